using System;
using Microsoft.Win32;

namespace velnoVel
{
	/// <summary>
	/// Checks that the add-in's registry keys can be written for the current user and for the
	/// machine, creating the Addins key where it is absent.
	/// </summary>
	class RegistryChecker
	{
		private Action<string> Output
		{
			set;
			get;
		}

		public RegistryChecker(Action<string> funcOutput)
		{
			Output = funcOutput;
		}

		public void Run()
		{
			Output("===== 注册表权限检查 =====");
			bool canWriteUser = CanWriteAddins(Registry.CurrentUser);
			bool canWriteMachine = CanWriteAddins(Registry.LocalMachine);
			// LocalMachine accepts writes only from an elevated process.
			if (!canWriteUser || !canWriteMachine)
			{
				Output("请使用管理员身份运行安装助手");
			}
		}

		private bool CanWriteAddins(RegistryKey hive)
		{
			bool canWrite = false;
			try
			{
				RegistryKey addins = hive.CreateSubKey("SOFTWARE\\Microsoft\\Office\\Excel\\Addins", RegistryKeyPermissionCheck.ReadWriteSubTree);
				addins.Close();
				canWrite = true;
			}
			catch (Exception ex)
			{
				Output(ex.Message);
			}
			Output("写入注册表 " + hive.Name + "：" + (canWrite ? "OK" : "Fail"));
			return canWrite;
		}
	}
}
