using System.Runtime.InteropServices;

namespace AbUpdater
{
	internal static class NativeMethods
	{
		/// <summary>
		/// Whether this machine has a connection to the internet (wininet.dll).
		/// </summary>
		[DllImport("wininet.dll")]
		internal static extern bool InternetGetConnectedState(out int lpdwFlags, int dwReserved);
	}
}
