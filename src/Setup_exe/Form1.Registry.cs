/*
 * Writes the checked panel-type radio button's text as PanelType under a fixed HKLM key; with none
 * checked, nothing is written.
 */
using System.Windows.Forms;

namespace Setup_exe
{
	public partial class Form1
	{
		private void SetRegistry()
		{
			foreach (RadioButton radioButton in new RadioButton[] { this.Panel_default, this.Panel_cpt_s_116, this.Panel_cpt101, this.Panel_cpt_d_116 })
			{
				if (radioButton.Checked)
				{
					Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\VelteVik\\Touch Controller", "PanelType", radioButton.Text);
				}
			}
		}
	}
}
