/*
 * Holds two strings, a host and a token, each in a private field behind an internal property whose
 * getter and setter pass the value through unchanged, with no checks.
 */
namespace App.Config
{
    internal class ServerConfig
    {
        private string host;
        private string token;

        internal string Host
        {
            get
            {
                return this.host;
            }
            set
            {
                this.host = value;
            }
        }

        internal string Token
        {
            get
            {
                return this.token;
            }
            set
            {
                this.token = value;
            }
        }
    }
}
