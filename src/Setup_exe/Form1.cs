/*
 * Drives a one-window installer dialog. The constructor picks a question from the mode (0 install,
 * 1 uninstall, 2 assessment run) and from whether the driver or the utilities are the target. Yes
 * starts a BackgroundWorker while a timer fills the progress bar. The worker records its outcome
 * in Module1.g_nInstallState and m_strRet, and the completion handler, back on the UI thread,
 * turns that state into the final message and buttons. Both click handlers read the same shared
 * state to decide whether a press starts work, resets the question, opens a readme or closes the
 * form.
 */
using System;
using System.Windows.Forms;

namespace Setup_exe
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Mode set by the caller: 0 installs, 1 uninstalls, 2 runs the assessment; btnYes_Click
		/// switches it to 1 when the state is 3.
		/// </summary>
		private int m_nFunc;

		/// <summary>
		/// True targets the driver, false the utilities; it selects the question text in the
		/// constructor and in btnNo_Click.
		/// </summary>
		private bool m_bDriver;

		private bool m_bPreVersion;

		private System.Windows.Forms.BindingSource form1BindingSource;

		private System.Windows.Forms.BindingSource form1BindingSource1;

		private System.Windows.Forms.RadioButton Panel_cpt_d_116;

		private System.Windows.Forms.RadioButton Panel_cpt101;

		private System.Windows.Forms.RadioButton Panel_cpt_s_116;

		private System.Windows.Forms.GroupBox groupPanelType;

		private System.Windows.Forms.RadioButton Panel_default;

		/// <summary>
		/// Outcome message written by backgroundWorker1_DoWork on the worker thread and read by the
		/// completion handler only after the worker has ended.
		/// </summary>
		private string m_strRet;

		private Label label1;

		private Button btnYes;

		private Button btnNo;

		private System.Windows.Forms.Timer timer1;

		private ProgressBar progressBar1;

		private System.ComponentModel.IContainer components;

		private System.ComponentModel.BackgroundWorker backgroundWorker1;

		/// <summary>
		/// Any m_nFunc other than 0, 1 or 2 leaves the label showing the window title text.
		/// </summary>
		public Form1(int nFunc, bool bDriver)
		{
			try
			{
				this.m_nFunc = nFunc;
				this.m_bDriver = bDriver;
				this.m_bPreVersion = false;
				this.InitializeComponent();
				string text = "VelteVik Touch Controller Installer";
				this.Text = text;
				if (this.m_nFunc == 0)
				{
					if (this.m_bDriver)
					{
						this.m_bPreVersion = false;
						text = "Do you want to install VelteVik Touch Controller driver?";
						this.groupPanelType.Visible = false;
					}
					else
					{
						text = "Do you want to install VelteVik Touch Controller utilities?";
					}
				}
				else
				{
					if (this.m_nFunc == 1)
					{
						if (bDriver)
						{
							text = "Do you want to uninstall VelteVik Touch Controller driver?";
							this.timer1.Interval = 2000;
						}
						else
						{
							text = "Do you want to uninstall VelteVik Touch Controller utilities?";
						}
					}
					else
					{
						if (this.m_nFunc == 2)
						{
							text = "Do you want to run Windows System Assessment Tool?";
							// Assessment mode uses a marquee, which animates by itself rather than
							// showing the timer's Value.
							this.progressBar1.Style = ProgressBarStyle.Marquee;
							this.progressBar1.MarqueeAnimationSpeed = 20;
						}
					}
				}
				this.label1.Text = text;
				this.btnYes.Text = "Yes";
				this.btnNo.Text = "No";
			}
			catch
			{
				// A half-built form is disposed before the exception is rethrown, so its component
				// container and controls are released.
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// The finally block ensures the base form is disposed even if disposing the component
		/// container throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (this.components != null)
					{
						this.components.Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		/// <summary>
		/// timer1 and both binding sources join this.components, so Dispose releases them with it;
		/// progressBar1 sits where btnYes is, taking its place once the buttons are hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Setup_exe.Form1));
			this.Panel_default = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.btnYes = new System.Windows.Forms.Button();
			this.btnNo = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.Panel_cpt_d_116 = new System.Windows.Forms.RadioButton();
			this.Panel_cpt101 = new System.Windows.Forms.RadioButton();
			this.Panel_cpt_s_116 = new System.Windows.Forms.RadioButton();
			this.groupPanelType = new System.Windows.Forms.GroupBox();
			this.form1BindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.form1BindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.groupPanelType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.form1BindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.form1BindingSource1).BeginInit();
			base.SuspendLayout();
			this.Panel_default.AutoSize = true;
			this.Panel_default.Checked = true;
			this.Panel_default.Location = new System.Drawing.Point(6, 24);
			this.Panel_default.Name = "Panel_default";
			this.Panel_default.Size = new System.Drawing.Size(70, 19);
			this.Panel_default.TabIndex = 6;
			this.Panel_default.TabStop = true;
			this.Panel_default.Text = "Default";
			this.Panel_default.UseVisualStyleBackColor = true;
			this.Panel_default.CheckedChanged += new System.EventHandler(this.Panel_default_CheckedChanged);
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
			this.label1.Location = new System.Drawing.Point(211, 187);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(427, 84);
			this.label1.TabIndex = 0;
			this.label1.Text = "Do you want to install VelteVik Touch Controller driver?";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnYes.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnYes.Location = new System.Drawing.Point(211, 297);
			this.btnYes.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btnYes.Name = "btnYes";
			this.btnYes.Size = new System.Drawing.Size(152, 32);
			this.btnYes.TabIndex = 1;
			this.btnYes.Text = "Yes";
			this.btnYes.UseVisualStyleBackColor = true;
			this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
			this.btnNo.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnNo.Location = new System.Drawing.Point(485, 297);
			this.btnNo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btnNo.Name = "btnNo";
			this.btnNo.Size = new System.Drawing.Size(152, 32);
			this.btnNo.TabIndex = 1;
			this.btnNo.Text = "No";
			this.btnNo.UseVisualStyleBackColor = true;
			this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
			this.timer1.Interval = 2000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			this.progressBar1.Location = new System.Drawing.Point(211, 297);
			this.progressBar1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(427, 23);
			this.progressBar1.TabIndex = 2;
			this.progressBar1.Visible = false;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			this.Panel_cpt_d_116.AutoSize = true;
			this.Panel_cpt_d_116.Location = new System.Drawing.Point(216, 24);
			this.Panel_cpt_d_116.Name = "Panel_cpt_d_116";
			this.Panel_cpt_d_116.Size = new System.Drawing.Size(109, 19);
			this.Panel_cpt_d_116.TabIndex = 4;
			this.Panel_cpt_d_116.Text = "CPT_D_11.6''";
			this.Panel_cpt_d_116.UseVisualStyleBackColor = true;
			this.Panel_cpt_d_116.CheckedChanged += new System.EventHandler(this.cpt_d_116_CheckedChanged);
			this.Panel_cpt101.AutoSize = true;
			this.Panel_cpt101.Location = new System.Drawing.Point(344, 24);
			this.Panel_cpt101.Name = "Panel_cpt101";
			this.Panel_cpt101.Size = new System.Drawing.Size(92, 19);
			this.Panel_cpt101.TabIndex = 5;
			this.Panel_cpt101.Text = "CPT_10.1''";
			this.Panel_cpt101.UseVisualStyleBackColor = true;
			this.Panel_cpt_s_116.AutoSize = true;
			this.Panel_cpt_s_116.Location = new System.Drawing.Point(92, 24);
			this.Panel_cpt_s_116.Name = "Panel_cpt_s_116";
			this.Panel_cpt_s_116.Size = new System.Drawing.Size(107, 19);
			this.Panel_cpt_s_116.TabIndex = 3;
			this.Panel_cpt_s_116.Text = "CPT_S_11.6''";
			this.Panel_cpt_s_116.UseVisualStyleBackColor = true;
			this.groupPanelType.BackColor = System.Drawing.Color.Transparent;
			this.groupPanelType.Controls.Add(this.Panel_default);
			this.groupPanelType.Controls.Add(this.Panel_cpt_s_116);
			this.groupPanelType.Controls.Add(this.Panel_cpt101);
			this.groupPanelType.Controls.Add(this.Panel_cpt_d_116);
			this.groupPanelType.Location = new System.Drawing.Point(201, 241);
			this.groupPanelType.Name = "groupPanelType";
			this.groupPanelType.Size = new System.Drawing.Size(449, 50);
			this.groupPanelType.TabIndex = 6;
			this.groupPanelType.TabStop = false;
			this.groupPanelType.Text = "Select Panel Type";
			this.groupPanelType.Visible = false;
			this.form1BindingSource.DataSource = typeof(Setup_exe.Form1);
			this.form1BindingSource1.DataSource = typeof(Setup_exe.Form1);
			base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("$this.BackgroundImage");
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			base.ClientSize = new System.Drawing.Size(845, 526);
			base.Controls.Add(this.groupPanelType);
			base.Controls.Add(this.progressBar1);
			base.Controls.Add(this.btnNo);
			base.Controls.Add(this.btnYes);
			base.Controls.Add(this.label1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			base.Name = "Form1";
			this.Text = "VelteVik Touch Controller Installer";
			this.groupPanelType.ResumeLayout(false);
			this.groupPanelType.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.form1BindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)this.form1BindingSource1).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// In state 3, No does not close: it resets the state to 0 and restores the install
		/// question. In every other state it closes the form, which is how the OK button shown
		/// after success or failure exits.
		/// </summary>
		private void btnNo_Click(object sender, EventArgs e)
		{
			int installState = Module1.g_nInstallState;
			switch (installState)
			{
			case 3:
			{
				string text;
				if (this.m_bDriver)
				{
					text = "Do you want to install VelteVik Touch Controller driver?";
				}
				else
				{
					text = "Do you want to install VelteVik Touch Controller utilities?";
				}
				this.label1.Text = text;
				Module1.g_nInstallState = 0;
				break;
			}
			default:
				this.Close();
				break;
			}
		}

		/// <summary>
		/// State 0 or 3 starts the work, 1 closes, 4 asks about a restart and opens a readme; state
		/// 2 does nothing here.
		/// </summary>
		private void btnYes_Click(object sender, EventArgs e)
		{
			string text = null;
			int installState = Module1.g_nInstallState;
			if (installState == 3)
			{
				// State 3 turns the run into an uninstall whatever mode the form was opened in.
				this.m_nFunc = 1;
			}
			if (installState == 0 || installState == 3)
			{
				// Hiding both buttons first prevents a second click from calling RunWorkerAsync
				// while the worker is busy, which would throw.
				this.btnYes.Visible = false;
				this.btnNo.Visible = false;
				this.groupPanelType.Visible = false;
				this.progressBar1.Visible = true;
				int func = this.m_nFunc;
				if (func != 0)
				{
					if (func != 1)
					{
						if (func == 2)
						{
							text = "Runing";
						}
					}
					else
					{
						text = "Uninstalling";
					}
				}
				else
				{
					text = "Installing";
				}
				// For example, mode 1 shows "Uninstalling . . ."; an unknown mode leaves text
				// null, giving " . . .".
				this.label1.Text = text + " . . .";
				// The timer starts first so the bar moves while the worker runs; the completion
				// handler stops it.
				this.timer1.Enabled = true;
				this.backgroundWorker1.RunWorkerAsync();
			}
			else if (installState == 1)
			{
				this.Close();
			}
			else if (installState == 4)
			{
				text = "Do you want to restart your computer to take effect?";
				this.label1.Text = text;
				// Moving to state 1 means the next Yes closes the form.
				Module1.g_nInstallState = 1;
				ushort systemDefaultLangID = Module1.GetSystemDefaultLangID();
				// Only the low byte of the language ID picks the readme: 2052 (0x0804) gives 4,
				// and 1033 (0x0409) gives 9. Each branch opens its RTF from the current directory
				// in WordPad if it exists, else ReadME.rtf. A value with no branch opens nothing.
				int num = systemDefaultLangID & 255;
				if (num == 9)
				{
					System.Diagnostics.Process.Start("wordpad.exe", "ReadME.rtf");
				}
				else
				{
					if (num == 19)
					{
						if (System.IO.File.Exists("Vista_ReadME_DUT.rtf"))
						{
							System.Diagnostics.Process.Start("wordpad.exe", "Vista_ReadME_DUT.rtf");
						}
						else
						{
							System.Diagnostics.Process.Start("wordpad.exe", "ReadME.rtf");
						}
					}
					else
					{
						if (num == 12)
						{
							if (System.IO.File.Exists("Vista_ReadME_FR.rtf"))
							{
								System.Diagnostics.Process.Start("wordpad.exe", "Vista_ReadME_FR.rtf");
							}
							else
							{
								System.Diagnostics.Process.Start("wordpad.exe", "ReadME.rtf");
							}
						}
						else
						{
							if (num == 16)
							{
								if (System.IO.File.Exists("Vista_ReadME_ITY.rtf"))
								{
									System.Diagnostics.Process.Start("wordpad.exe", "Vista_ReadME_ITY.rtf");
								}
								else
								{
									System.Diagnostics.Process.Start("wordpad.exe", "ReadME.rtf");
								}
							}
							else
							{
								if (num == 17)
								{
									if (System.IO.File.Exists("Vista_ReadME_JP.rtf"))
									{
										System.Diagnostics.Process.Start("wordpad.exe", "Vista_ReadME_JP.rtf");
									}
									else
									{
										System.Diagnostics.Process.Start("wordpad.exe", "ReadME.rtf");
									}
								}
								else
								{
									if (num == 18)
									{
										if (System.IO.File.Exists("Vista_ReadME_KO.rtf"))
										{
											System.Diagnostics.Process.Start("wordpad.exe", "Vista_ReadME_KO.rtf");
										}
										else
										{
											System.Diagnostics.Process.Start("wordpad.exe", "ReadME.rtf");
										}
									}
									else
									{
										if (num == 10)
										{
											if (System.IO.File.Exists("Vista_ReadME_SPN.rtf"))
											{
												System.Diagnostics.Process.Start("wordpad.exe", "Vista_ReadME_SPN.rtf");
											}
											else
											{
												System.Diagnostics.Process.Start("wordpad.exe", "ReadME.rtf");
											}
										}
										else
										{
											if (num == 29)
											{
												if (System.IO.File.Exists("Vista_ReadME_SWV.rtf"))
												{
													System.Diagnostics.Process.Start("wordpad.exe", "Vista_ReadME_SWV.rtf");
												}
												else
												{
													System.Diagnostics.Process.Start("wordpad.exe", "ReadME.rtf");
												}
											}
											else
											{
												if (num == 7)
												{
													if (System.IO.File.Exists("Vista_ReadMe_Ger.rtf"))
													{
														System.Diagnostics.Process.Start("wordpad.exe", "Vista_ReadMe_Ger.rtf");
													}
													else
													{
														System.Diagnostics.Process.Start("wordpad.exe", "ReadME.rtf");
													}
												}
												else
												{
													// Low byte 4 covers more than one ID, so the full ID
													// decides: exactly 2052 opens the CS file, and any
													// other ID with that low byte opens the CT file.
													if (num == 4)
													{
														bool flag5 = systemDefaultLangID == 2052;
														if (flag5)
														{
															if (System.IO.File.Exists("Vista_ReadME_CS.rtf"))
															{
																System.Diagnostics.Process.Start("wordpad.exe", "Vista_ReadME_CS.rtf");
															}
															else
															{
																System.Diagnostics.Process.Start("wordpad.exe", "ReadME.rtf");
															}
														}
														else
														{
															if (System.IO.File.Exists("Vista_ReadME_CT.rtf"))
															{
																System.Diagnostics.Process.Start("wordpad.exe", "Vista_ReadME_CT.rtf");
															}
															else
															{
																System.Diagnostics.Process.Start("wordpad.exe", "ReadME.rtf");
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Each tick adds 4, so from 0 the bar reaches 100 after 25 ticks, about 50 seconds at 2000
		/// ms; the next tick turns the timer off.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			if (Module1.g_nProgress < 100)
			{
				Module1.g_nProgress += 4;
				this.progressBar1.Value = Module1.g_nProgress;
			}
			else
			{
				this.timer1.Enabled = false;
			}
		}

		/// <summary>
		/// Any exception thrown here, for example from SetRegistry, ends the worker and arrives as
		/// e.Error in backgroundWorker1_RunWorkerCompleted.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// Cleared so that a message from an earlier run is never carried over.
			this.m_strRet = "";
			bool flag = this.m_nFunc == 0;
			if (flag)
			{
				// The panel type is written before any file is copied, so a registry failure stops
				// the install with nothing copied.
				this.SetRegistry();
			}
			int func;
			bool flag2 = this.m_nFunc == 0;
			if (flag2)
			{
				// MyInstall returns 0 on success; any other code makes this a failure in state 2.
				int num = Module1.MyInstall();
				bool flag3 = num != 0;
				if (flag3)
				{
					Module1.g_nInstallState = 2;
					bool flag4 = false;
					bool flag5 = false;
					func = this.m_nFunc;
					bool flag6 = func == 0;
					if (flag6)
					{
						string strRet = null;
						bool flag7 = strRet == null;
						if (flag7)
						{
							this.m_strRet = "Installation failure!";
						}
						flag4 = true;
					}
					else
					{
						bool flag8 = func == 1;
						if (flag8)
						{
							string strRet = null;
							bool flag9 = strRet == null;
							if (flag9)
							{
								this.m_strRet = "Uninstallation failure!";
							}
							flag5 = true;
						}
						else
						{
							bool flag10 = func == 2;
							if (flag10)
							{
								string strRet = null;
								bool flag11 = strRet == null;
								if (flag11)
								{
									this.m_strRet = "It's failed!";
								}
							}
						}
					}
					string text = null;
					bool flag12 = text == null;
					if (flag12)
					{
						text = "Error code";
					}
					// For example, code 5 gives "Installation failure!", then a line "Error code :
					// 5", then the administrator hint. This is the same layout the completion
					// handler builds from an exception.
					string str = this.m_strRet + string.Format("\n{0} : {1}\n", text, num);
					this.m_strRet = str;
					bool flag13 = flag4 || flag5;
					if (flag13)
					{
						this.m_strRet = str + "\nPlease Run Setup.exe as an Administrator!";
					}
					// Returning skips the success branch below and leaves state 2 in place.
					return;
				}
			}
			// Reached on success: install moves to state 4, while uninstall and assessment move to
			// state 1, the restart question; for modes 1 and 2 nothing else runs before the
			// message is set.
			func = this.m_nFunc;
			if (func != 0)
			{
				if (func != 1)
				{
					if (func == 2)
					{
						Module1.g_nInstallState = 1;
						string strRet = null;
						bool flag14 = strRet == null;
						if (flag14)
						{
							this.m_strRet = "It's finished!";
						}
					}
				}
				else
				{
					Module1.g_nInstallState = 1;
					string strRet = null;
					bool flag15 = strRet == null;
					if (flag15)
					{
						this.m_strRet = "Uninstallation success!";
					}
				}
			}
			else
			{
				Module1.g_nInstallState = 4;
				string strRet = null;
				bool flag16 = strRet == null;
				if (flag16)
				{
					this.m_strRet = "Installation success!";
				}
			}
		}

		/// <summary>
		/// Runs on the UI thread after DoWork ends, so it can safely update the controls.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			this.timer1.Enabled = false;
			if (e.Error != null)
			{
				Module1.g_nInstallState = 2;
				// Keeps the low 16 bits of the HResult: 0x80070005 becomes 5.
				this.m_strRet = string.Format("Installation failure!\nError code : {0}\n\nPlease Run Setup.exe as an Administrator!", e.Error.HResult & 65535);
			}
			int installState = Module1.g_nInstallState;
			// State 4 leaves only an OK button, which closes through btnNo_Click. State 2 does the
			// same without filling the bar. State 1 shows Yes and No, and both close the form. Any
			// other state changes nothing.
			if (installState != 1)
			{
				if (installState != 2)
				{
					if (installState == 4)
					{
						this.progressBar1.Value = 100;
						this.progressBar1.Visible = false;
						this.btnYes.Visible = false;
						this.btnNo.Visible = true;
						string text = "OK";
						this.btnNo.Text = text;
						text = "Installing completed. Press OK to exit.";
						this.label1.Text = this.m_strRet + "\n" + text;
					}
				}
				else
				{
					this.progressBar1.Visible = false;
					this.btnNo.Visible = true;
					this.label1.Text = this.m_strRet;
					string text = "OK";
					this.btnNo.Text = text;
				}
			}
			else
			{
				this.progressBar1.Value = 100;
				this.progressBar1.Visible = false;
				this.btnYes.Visible = true;
				this.btnNo.Visible = true;
				string text = "Do you want to restart your computer to take effect?";
				this.label1.Text = this.m_strRet + "\n" + text;
			}
		}

		private void cpt_d_116_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void Panel_default_CheckedChanged(object sender, EventArgs e)
		{
		}
	}
}
