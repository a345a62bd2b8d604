using System.Diagnostics;
using System.IO;

namespace IntelProcessorDiagnosticTool
{
	public static class IntelProcessorDiagnosticTool
	{
		public static void RunApplication()
		{
			// Launches the installed 64-bit Intel Processor Diagnostic Tool and returns without waiting
			// for it.
			Process.Start(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),
				"Intel Corporation", "Intel Processor Diagnostic Tool 64bit", "Win-IPDT64.exe"));
		}
	}
}
