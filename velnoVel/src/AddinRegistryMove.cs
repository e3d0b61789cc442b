using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace velnoVel
{
	class AddinRegistryMove
	{
		private const string AddinPath = "SOFTWARE\\Microsoft\\Office\\Excel\\Addins\\melroTor";

		// The machine keys that LoadBehavior creates, native and WOW6432Node.
		private static readonly string[] MachineAddinPaths = { AddinPath, "SOFTWARE\\WOW6432Node\\Microsoft\\Office\\Excel\\Addins\\melroTor" };

		private Action<string> Output
		{
			set;
			get;
		}

		public AddinRegistryMove(Action<string> funcOutput)
		{
			this.Output = funcOutput;
		}

		/// <summary>
		/// When the per-user key exists, the machine keys duplicate it and are deleted.
		/// </summary>
		public void RemoveDuplicatedRegistry()
		{
			try
			{
				RegistryKey currentUser_addin = Registry.CurrentUser.OpenSubKey(AddinPath);
				if (currentUser_addin == null)
				{
					return;
				}
				currentUser_addin.Close();
				RegistryKey localMachine = Registry.LocalMachine;
				foreach (string machineAddinPath in MachineAddinPaths)
				{
					RegistryKey localMachine_addin = localMachine.OpenSubKey(machineAddinPath);
					if (localMachine_addin != null)
					{
						localMachine_addin.Close();
						localMachine.DeleteSubKeyTree(machineAddinPath);
						Output("删除重复的注册表项：" + localMachine.Name + "\\" + machineAddinPath);
					}
				}
				localMachine.Flush();
			}
			catch (Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Copies every value of the per-user key to both machine keys, which needs elevation, then
		/// deletes the per-user key.
		/// </summary>
		public void MoveAddinRegistry()
		{
			try
			{
				RegistryKey currentUser = Registry.CurrentUser;
				RegistryKey currentUser_addin = currentUser.OpenSubKey(AddinPath);
				if (currentUser_addin == null)
				{
					Output("未找到当前用户的插件注册表项：" + currentUser.Name + "\\" + AddinPath);
				}
				else
				{
					RegistryKey localMachine = Registry.LocalMachine;
					foreach (string machineAddinPath in MachineAddinPaths)
					{
						RegistryKey localMachine_addin = localMachine.CreateSubKey(machineAddinPath, RegistryKeyPermissionCheck.ReadWriteSubTree);
						foreach (string valueName in currentUser_addin.GetValueNames())
						{
							localMachine_addin.SetValue(valueName, currentUser_addin.GetValue(valueName), currentUser_addin.GetValueKind(valueName));
							Output("移动 " + valueName + " 到 " + localMachine.Name + "\\" + machineAddinPath);
						}
						localMachine_addin.Close();
					}
					localMachine.Flush();
					currentUser_addin.Close();
					currentUser.DeleteSubKeyTree(AddinPath);
					currentUser.Flush();
				}
				System.Windows.Forms.MessageBox.Show("尝试修复完毕，请启动excel查看插件是否显示。");
			}
			catch (Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}
	}
}
