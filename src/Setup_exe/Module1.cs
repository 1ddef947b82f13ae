/*
 * Holds the process-wide state shared by the form and the tests, plus the entry point: Main turns
 * switches into a mode and target, and MyInstall copies the program folder under ProgramFiles.
 */
using System;
using System.Windows.Forms;

namespace Setup_exe
{
	internal static class Module1
	{
		public static int g_nInstallState;

		public static int g_nProgress;

		[System.Runtime.InteropServices.DllImport("kernel32")]
		public static extern ushort GetSystemDefaultLangID();

		/// <summary>
		/// Copies every file in the base directory into the target folder, overwriting; any
		/// exception becomes its low 16-bit HResult, with 0 meaning success.
		/// </summary>
		public static int MyInstall()
		{
			try
			{
				string strFolder = System.IO.Path.Combine(Environment.GetEnvironmentVariable("ProgramFiles"), "VelteVik Touch Controller");
				System.IO.Directory.CreateDirectory(strFolder);
				foreach (string strFile in System.IO.Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
				{
					System.IO.File.Copy(strFile, System.IO.Path.Combine(strFolder, System.IO.Path.GetFileName(strFile)), true);
				}
				return 0;
			}
			catch (Exception ex)
			{
				return ex.HResult & 65535;
			}
		}

		[STAThread]
		public static void Main(string[] args)
		{
			int nFunc = 0;
			bool bDriver = true;
			// Later switches win: "/uninstall /winsat" gives mode 2, and unknown switches are
			// ignored.
			foreach (string strArg in args)
			{
				if (strArg == "/uninstall")
				{
					nFunc = 1;
				}
				else if (strArg == "/winsat")
				{
					nFunc = 2;
				}
				else if (strArg == "/utilities")
				{
					bDriver = false;
				}
			}
			Application.Run(new Form1(nFunc, bDriver));
		}
	}
}
