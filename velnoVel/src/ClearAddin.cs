using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using Microsoft.Win32;

namespace velnoVel
{
	/// <summary>
	/// Removes every registry and cached-file trace of the melroTor add-in so that a later install
	/// starts fresh.
	/// </summary>
	class ClearAddin
	{
		private Action<string> Output
		{
			set;
			get;
		}
		
		protected ClearAddin()
		{
		}
		
		public ClearAddin(Action<string> funcOutput)
		{
			this.Output = funcOutput;
		}
		
		public void ClearRegistry()
		{
			try
			{
				RegistryKey currentUser = Registry.CurrentUser;
				RegistryKey currentUserAddins = currentUser.OpenSubKey("SOFTWARE\\Microsoft\\Office\\Excel\\Addins", RegistryKeyPermissionCheck.ReadWriteSubTree);
				// Each hive is tried under both the native and the WOW6432Node view. A key that
				// does not exist comes back null, and that location is skipped.
				if (currentUserAddins != null)
				{
					// Passing false means a missing melroTor subkey is not treated as an error.
					currentUserAddins.DeleteSubKeyTree("melroTor", false);
				}
				RegistryKey currentUserWowAddins = currentUser.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Office\\Excel\\Addins", RegistryKeyPermissionCheck.ReadWriteSubTree);
				if (currentUserWowAddins != null)
				{
					currentUserWowAddins.DeleteSubKeyTree("melroTor", false);
				}
				RegistryKey localMachine = Registry.LocalMachine;
				// Opening LocalMachine for writing needs an elevated process. Without it this call
				// throws, and the method rethrows before the VSTA and VSTO passes run.
				RegistryKey localMachineAddins = localMachine.OpenSubKey("SOFTWARE\\Microsoft\\Office\\Excel\\Addins", RegistryKeyPermissionCheck.ReadWriteSubTree);
				if (localMachineAddins != null)
				{
					localMachineAddins.DeleteSubKeyTree("melroTor", false);
				}
				RegistryKey localMachineWowAddins = localMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Office\\Excel\\Addins", RegistryKeyPermissionCheck.ReadWriteSubTree);
				if (localMachineWowAddins != null)
				{
					localMachineWowAddins.DeleteSubKeyTree("melroTor", false);
				}
				RegistryKey vstaSolutions = currentUser.OpenSubKey("SOFTWARE\\Microsoft\\VSTA\\Solutions", RegistryKeyPermissionCheck.ReadWriteSubTree);
				if (vstaSolutions != null)
				{
					// Solution subkeys have generated names, so each one is opened and matched on
					// its addInName or ProductName value.
					string[] subKeyNames = vstaSolutions.GetSubKeyNames();
					if (subKeyNames != null && subKeyNames.Length != 0)
					{
						foreach (string subKeyPath in subKeyNames)
						{
							// This key is opened read-only, so deletion goes through the writable
							// parent.
							RegistryKey vstaSolution = vstaSolutions.OpenSubKey(subKeyPath);
							object value = vstaSolution.GetValue("addInName");
							if (value != null && value.ToString() == "melroTor")
							{
								vstaSolutions.DeleteSubKeyTree(subKeyPath, false);
							}
							value = vstaSolution.GetValue("ProductName");
							if (value != null && value.ToString() == "melroTor")
							{
								vstaSolutions.DeleteSubKeyTree(subKeyPath, false);
							}
						}
					}
				}
				// The same matching rule is applied to the VSTO solution metadata.
				RegistryKey vstoMetadata = currentUser.OpenSubKey("SOFTWARE\\Microsoft\\VSTO\\SolutionMetadata", RegistryKeyPermissionCheck.ReadWriteSubTree);
				if (vstoMetadata != null)
				{
					string[] metadataSubKeyNames = vstoMetadata.GetSubKeyNames();
					if (metadataSubKeyNames != null && metadataSubKeyNames.Length != 0)
					{
						foreach (string metadataSubKeyPath in metadataSubKeyNames)
						{
							RegistryKey vstoSolution = vstoMetadata.OpenSubKey(metadataSubKeyPath);
							object metadataValue = vstoSolution.GetValue("addInName");
							if (metadataValue != null && metadataValue.ToString() == "melroTor")
							{
								vstoMetadata.DeleteSubKeyTree(metadataSubKeyPath, false);
							}
							metadataValue = vstoSolution.GetValue("ProductName");
							if (metadataValue != null && metadataValue.ToString() == "melroTor")
							{
								vstoMetadata.DeleteSubKeyTree(metadataSubKeyPath, false);
							}
						}
					}
				}
				// Flushing writes the deletions to disk before the handles are released.
				localMachine.Flush();
				localMachine.Close();
				currentUser.Flush();
				currentUser.Close();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Deletes the cached deployment folders that contain melroTor.dll. If the Apps\2.0 cache
		/// folder is absent, it does nothing.
		/// </summary>
		public void ClearFile()
		{
			string location = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Apps\\2.0";
			if (!Directory.Exists(location))
			{
				return;
			}
			IEnumerable<string> files = Directory.EnumerateFiles(location, "melroTor.dll", SearchOption.AllDirectories);
			foreach (string path in files)
			{
				// The DLL sits three levels below the folder that gets removed. For example, for
				// 2.0\A\B\app_x\melroTor.dll, the deleted tree is 2.0\A.
				Directory.Delete(Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(path))), true);
			}
		}
	}
}
