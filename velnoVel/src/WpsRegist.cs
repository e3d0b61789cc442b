using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace velnoVel
{
	/// <summary>
	/// WPS spreadsheets load a COM add-in registered under Excel\Addins only when its name is a
	/// value of the AddinsWL key.
	/// </summary>
	class WpsRegist
	{
		private const string WpsPath = "Software\\Kingsoft\\Office";

		private const string AddinsWLPath = WpsPath + "\\ET\\AddinsWL";

		private const string AddinName = "melroTor";

		private Action<string> Output
		{
			set;
			get;
		}

		public WpsRegist(Action<string> funcOutput)
		{
			this.Output = funcOutput;
		}

		public static bool CheckExistWps()
		{
			RegistryKey wps = Registry.CurrentUser.OpenSubKey(WpsPath);
			if (wps == null)
			{
				return false;
			}
			wps.Close();
			return true;
		}

		public static bool CheckInstalledMelroTorToWps()
		{
			RegistryKey addinsWL = Registry.CurrentUser.OpenSubKey(AddinsWLPath);
			if (addinsWL == null)
			{
				return false;
			}
			bool isInstalled = addinsWL.GetValue(AddinName) != null;
			addinsWL.Close();
			return isInstalled;
		}

		public void AddToWps()
		{
			try
			{
				RegistryKey addinsWL = Registry.CurrentUser.CreateSubKey(AddinsWLPath);
				addinsWL.SetValue(AddinName, "", RegistryValueKind.String);
				addinsWL.Close();
				Output("已加载插件到WPS表格");
			}
			catch (Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}

		public void RemoveFromWps()
		{
			try
			{
				RegistryKey addinsWL = Registry.CurrentUser.OpenSubKey(AddinsWLPath, true);
				if (addinsWL != null)
				{
					addinsWL.DeleteValue(AddinName, false);
					addinsWL.Close();
				}
				Output("已从WPS表格取消加载插件");
			}
			catch (Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}
	}
}
