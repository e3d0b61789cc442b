using System;
using Microsoft.Win32;

namespace velnoVel
{
	/// <summary>
	/// Checks the VSTO runtime and the ClickOnce trust prompt of each zone, and lets every zone
	/// prompt again.
	/// </summary>
	class VstoChecker
	{
		private const string PromptingLevelPath = "SOFTWARE\\Microsoft\\.NETFramework\\Security\\TrustManager\\PromptingLevel";

		private static readonly string[] Zones = { "MyComputer", "LocalIntranet", "Internet", "TrustedSites", "UntrustedSites" };

		private static readonly string[] RuntimePaths = { "SOFTWARE\\Microsoft\\VSTO Runtime Setup\\v4R", "SOFTWARE\\WOW6432Node\\Microsoft\\VSTO Runtime Setup\\v4R" };

		private Action<string> Output
		{
			set;
			get;
		}

		public VstoChecker(Action<string> funcOutput)
		{
			Output = funcOutput;
		}

		public void Run()
		{
			Output("===== VSTO环境检查 =====");
			object version = null;
			foreach (string runtimePath in RuntimePaths)
			{
				RegistryKey runtime = Registry.LocalMachine.OpenSubKey(runtimePath);
				if (runtime != null && version == null)
				{
					version = runtime.GetValue("Version");
				}
			}
			Output("VSTO运行时：" + (version != null ? "OK " + version : "Fail 未安装"));
			RegistryKey promptingLevel = Registry.LocalMachine.OpenSubKey(PromptingLevelPath);
			foreach (string zone in Zones)
			{
				// "Enabled" lets the install ask for trust; any other level blocks it.
				object level = promptingLevel == null ? null : promptingLevel.GetValue(zone);
				Output("信任提示 " + zone + "：" + ("Enabled".Equals(level) ? "OK" : "Fail"));
			}
		}

		public void Repair()
		{
			try
			{
				RegistryKey promptingLevel = Registry.LocalMachine.CreateSubKey(PromptingLevelPath, RegistryKeyPermissionCheck.ReadWriteSubTree);
				foreach (string zone in Zones)
				{
					promptingLevel.SetValue(zone, "Enabled", RegistryValueKind.String);
					Output("设置信任提示 " + zone + "：Enabled");
				}
				promptingLevel.Close();
			}
			catch (Exception ex)
			{
				Output(ex.Message);
				Output("修复VSTO：Fail");
			}
		}
	}
}
