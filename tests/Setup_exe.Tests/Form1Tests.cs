using System;
using System.Windows.Forms;
using Xunit;

namespace Setup_exe
{
	public class Form1Tests
	{
		private static string Click(Form1 form, string strButton, string strUntil)
		{
			((Button)form.Controls[strButton]).PerformClick();
			DateTime deadline = DateTime.Now.AddSeconds(30.0);
			while (!form.Controls["label1"].Text.Contains(strUntil) && DateTime.Now < deadline)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			return form.Controls["label1"].Text;
		}

		private static Form1 Show(int nFunc, bool bDriver, string strProgramFiles)
		{
			Module1.g_nInstallState = 0;
			Module1.g_nProgress = 0;
			Environment.SetEnvironmentVariable("ProgramFiles", strProgramFiles);
			Form1 form = new Form1(nFunc, bDriver);
			form.Show();
			return form;
		}

		[Fact]
		public void InstallCopiesTheFilesAndWritesThePanelType()
		{
			Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\VelteVik", false);
			string text = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
			Form1 form = Form1Tests.Show(0, true, text);
			Assert.Equal("Installation success!\nInstalling completed. Press OK to exit.", Form1Tests.Click(form, "btnYes", "Press OK"));
			Assert.True(System.IO.File.Exists(System.IO.Path.Combine(text, "VelteVik Touch Controller", "Setup.exe")));
			Assert.Equal("Default", Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\VelteVik\\Touch Controller", "PanelType", null));
			Assert.False(form.Controls["btnYes"].Visible);
			Assert.Equal("OK", form.Controls["btnNo"].Text);
			((Button)form.Controls["btnNo"]).PerformClick();
			Assert.True(form.IsDisposed);
		}
	}
}
