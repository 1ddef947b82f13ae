/*
 * Drives Form1 end to end by clicking its buttons and pumping messages until the label reaches an
 * expected text. It then checks the label, the buttons, the copied files and the registry value.
 * Module1's statics and the ProgramFiles variable are reset for each test, so every run starts in
 * state 0 with its own folder.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Setup_exe
{
	public class Form1Tests
	{
		/// <summary>
		/// DoEvents lets timer ticks and the worker's completion callback run on this thread. After
		/// 30 seconds the current label is returned anyway, so a failing assertion shows what was
		/// reached.
		/// </summary>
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
			// Reset because static state persists between tests in the same process.
			Module1.g_nInstallState = 0;
			Module1.g_nProgress = 0;
			Environment.SetEnvironmentVariable("ProgramFiles", strProgramFiles);
			Form1 form = new Form1(nFunc, bDriver);
			form.Show();
			return form;
		}

		private static string NewFolder()
		{
			return System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
		}

		[Fact]
		public void InstallCopiesTheFilesAndWritesThePanelType()
		{
			// Deleting the key first ensures the asserted PanelType comes from this run.
			Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\VelteVik", false);
			string strProgramFiles = Form1Tests.NewFolder();
			Form1 form = Form1Tests.Show(0, true, strProgramFiles);
			Assert.Equal("Installation success!\nInstalling completed. Press OK to exit.", Form1Tests.Click(form, "btnYes", "Press OK"));
			Assert.True(System.IO.File.Exists(System.IO.Path.Combine(strProgramFiles, "VelteVik Touch Controller", "Setup.exe")));
			Assert.Equal("Default", Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\VelteVik\\Touch Controller", "PanelType", null));
			Assert.False(form.Controls["btnYes"].Visible);
			Assert.Equal("OK", form.Controls["btnNo"].Text);
			((Button)form.Controls["btnNo"]).PerformClick();
			Assert.True(form.IsDisposed);
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void InstallFailureShowsTheErrorCodeAndOk(bool bRegistry)
		{
			// Without bRegistry, ProgramFiles names a plain file, so CreateDirectory fails and
			// MyInstall returns a code. With bRegistry, that file is moved to the Mono registry
			// path for the key, so SetRegistry throws and the message comes from e.Error. Both
			// give the same layout.
			string strProgramFiles = System.IO.Path.GetTempFileName();
			string strKey = "/etc/mono/registry/LocalMachine/software/veltevik";
			if (bRegistry)
			{
				Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\VelteVik", false);
				System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(strKey));
				System.IO.File.Move(strProgramFiles, strKey);
				strProgramFiles = Form1Tests.NewFolder();
			}
			Form1 form = Form1Tests.Show(0, true, strProgramFiles);
			string strLabel = Form1Tests.Click(form, "btnYes", "Administrator");
			if (bRegistry)
			{
				// Removed before the asserts so that a failure does not leave it behind for later
				// runs.
				System.IO.File.Delete(strKey);
			}
			Assert.StartsWith("Installation failure!\nError code : ", strLabel);
			Assert.DoesNotContain("Error code : 0\n", strLabel);
			Assert.EndsWith("\nPlease Run Setup.exe as an Administrator!", strLabel);
			Assert.False(form.Controls["btnYes"].Visible);
			Assert.Equal("OK", form.Controls["btnNo"].Text);
			((Button)form.Controls["btnNo"]).PerformClick();
			Assert.True(form.IsDisposed);
		}

		[Theory]
		[InlineData(1, "Uninstallation success!", "btnYes")]
		[InlineData(2, "It's finished!", "btnNo")]
		public void UninstallAndAssessmentAskForARestart(int nFunc, string strRet, string strClose)
		{
			// Modes 1 and 2 both end in state 1, where Yes and No each close the form.
			Form1 form = Form1Tests.Show(nFunc, true, Form1Tests.NewFolder());
			Assert.Equal(strRet + "\nDo you want to restart your computer to take effect?", Form1Tests.Click(form, "btnYes", "restart"));
			Assert.True(form.Controls["btnYes"].Visible && form.Controls["btnNo"].Visible);
			((Button)form.Controls[strClose]).PerformClick();
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void NoClosesAndCopiesNothing()
		{
			string strProgramFiles = Form1Tests.NewFolder();
			Form1 form = Form1Tests.Show(0, true, strProgramFiles);
			((Button)form.Controls["btnNo"]).PerformClick();
			Assert.True(form.IsDisposed);
			// No in state 0 closes before any work starts, so the folder is never created.
			Assert.False(System.IO.Directory.Exists(strProgramFiles));
		}

		[Theory]
		[InlineData("/uninstall /utilities", "Do you want to uninstall VelteVik Touch Controller utilities?")]
		[InlineData("/winsat", "Do you want to run Windows System Assessment Tool?")]
		public void MainOpensOnTheSwitchesQuestion(string strArgs, string strQuestion)
		{
			Module1.g_nInstallState = 0;
			string strLabel = null;
			// A WinForms Timer ticks inside the loop that Application.Run starts, so it can read
			// the label and close the form, letting Main return.
			Timer timer = new Timer();
			timer.Tick += delegate
			{
				timer.Stop();
				strLabel = Application.OpenForms[0].Controls["label1"].Text;
				Application.OpenForms[0].Close();
			};
			timer.Start();
			Module1.Main(strArgs.Split(' '));
			Assert.Equal(strQuestion, strLabel);
		}
	}
}
