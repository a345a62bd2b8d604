/*
 * Launches the Windows Memory Diagnostic tool, MdSched.exe, without waiting for it.
 */
using System.Diagnostics;

namespace AMT.Hardware
{
	public static class SystemApplications
	{
		public static void RunWindowsMemoryCheckTool()
		{
			Process.Start("MdSched.exe");
		}
	}
}
