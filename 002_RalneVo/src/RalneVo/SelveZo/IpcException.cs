using System;

namespace RalneVo.SelveZo
{
	/// <summary>
	/// IpcException is the custom exception used by PRINEFEN-SIMUL3D
	/// when sending and receiving commands from IPCSIMUL3D
	/// </summary>
	/// <version>3.0</version>
	public class IpcException : Exception
	{
		// fields
		private string command;

		
		// properties
		/// <summary>
		/// Gets the IPC command that was sent to PRINEFEN-IPCSIMUL3D
		/// </summary>
		public string Command
		{
			get { return command; }
		}

		
		// constructor
		/// <summary>
		/// Creates a new instance of IpcException
		/// </summary>
		/// <param name="command">IPC command</param>
		/// <param name="inner">Inner exception</param>
		public IpcException (string command, Exception inner) : base (command, inner)
		{
			// The command text is also passed to the base constructor as the message, so Message
			// and Command hold the same string and the failing command shows up in any log of the
			// message.
			this.command = command;
		}
	}
}
