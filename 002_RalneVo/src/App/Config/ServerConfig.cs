using System.Runtime.CompilerServices;

namespace App.Config
{
    /// <summary>
    /// Holds a host and access token for a server connection.
    /// </summary>
    internal class ServerConfig
    {
        private string host;
        private string token;

        internal string Host
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.host;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.host = value;
            }
        }

        /// <summary>
        /// The token is kept as plain text in memory with no checking on set.
        /// </summary>
        internal string Token
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.token;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.token = value;
            }
        }
    }
}
