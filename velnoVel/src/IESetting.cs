using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace velnoVel
{
	class IESetting
	{
		private Action<string> Output
		{
			set;
			get;
		}
		public IESetting(Action<string> funcOutput)
		{
			this.Output = funcOutput;
		}

		/// <summary>
		/// Adds two login domains to the current user's Trusted Sites zone (zone 2). The first uses
		/// https and the second uses http. The success message appears only if the Domains key
		/// exists.
		/// </summary>
		public void AddTrustWebSite()
		{
			try
			{
				RegistryKey currentUser = Registry.CurrentUser;
				RegistryKey sourceSubKey = currentUser.OpenSubKey("SOFTWARE\\MICROSOFT\\WINDOWS\\CURRENTVERSION\\INTERNET SETTINGS\\ZONEMAP\\Domains", true);
				if (sourceSubKey != null)
				{
					RegistryKey newSubKey = sourceSubKey.CreateSubKey("qq.com");
					newSubKey.SetValue("https", 2, RegistryValueKind.DWord);
					newSubKey = sourceSubKey.CreateSubKey("melrotor.com");
					newSubKey.SetValue("http", 2, RegistryValueKind.DWord);

					System.Windows.Forms.MessageBox.Show("尝试修复完毕，请重新使用插件进行登录。");
				}
				currentUser.Close();
			}

			catch (Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}
	}
}
