using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace velnoVel
{
	class LoadBehavior
	{
		private Action<string> Output
		{
			set;
			get;
		}

		public LoadBehavior(Action<string> funcOutput)
		{
			this.Output = funcOutput;
		}

		/// <summary>
		/// LoadBehavior 3 makes Excel load the add-in at startup. The per-user key is changed only
		/// if it already exists. The machine keys are created when absent, which needs elevation. A
		/// failure there shows the error after the per-user change is already saved.
		/// </summary>
		public void SetLoadBehavior()
		{
			try
			{
				RegistryKey currentUser = Registry.CurrentUser;
				RegistryKey currentUser_addin = currentUser.OpenSubKey("SOFTWARE\\Microsoft\\Office\\Excel\\Addins\\melroTor", RegistryKeyPermissionCheck.ReadWriteSubTree);
				if (currentUser_addin != null)
				{
					currentUser_addin.SetValue("LoadBehavior", 3, RegistryValueKind.DWord);
				}
				currentUser.Flush();
				currentUser.Close();
				RegistryKey localMachine = Registry.LocalMachine;
				RegistryKey localMachine_addin = localMachine.CreateSubKey("SOFTWARE\\Microsoft\\Office\\Excel\\Addins\\melroTor", RegistryKeyPermissionCheck.ReadWriteSubTree);
				if (localMachine_addin != null)
				{
					localMachine_addin.SetValue("LoadBehavior", 3, RegistryValueKind.DWord);
				}
				RegistryKey localMachine_wow_addin = localMachine.CreateSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Office\\Excel\\Addins\\melroTor", RegistryKeyPermissionCheck.ReadWriteSubTree);
				if (localMachine_wow_addin != null)
				{
					localMachine_wow_addin.SetValue("LoadBehavior", 3, RegistryValueKind.DWord);
				}
				localMachine.Flush();
				localMachine.Close();
				System.Windows.Forms.MessageBox.Show("尝试修复完毕，请启动excel查看插件是否显示。");
			}
			catch (Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}
	}
}
