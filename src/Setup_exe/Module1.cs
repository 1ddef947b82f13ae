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

		public static int MyInstall()
		{
			try
			{
				string text = System.IO.Path.Combine(Environment.GetEnvironmentVariable("ProgramFiles"), "VelteVik Touch Controller");
				System.IO.Directory.CreateDirectory(text);
				foreach (string text2 in System.IO.Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
				{
					System.IO.File.Copy(text2, System.IO.Path.Combine(text, System.IO.Path.GetFileName(text2)), true);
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
			foreach (string text in args)
			{
				if (text == "/uninstall")
				{
					nFunc = 1;
				}
				else if (text == "/winsat")
				{
					nFunc = 2;
				}
				else if (text == "/utilities")
				{
					bDriver = false;
				}
			}
			Application.Run(new Form1(nFunc, bDriver));
		}
	}
}
