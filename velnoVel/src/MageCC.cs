using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;


namespace velnoVel
{
	/// <summary>
	/// Clears the ClickOnce application cache by running "mage -cc" with both bundled copies of
	/// mage, one for each .NET version.
	/// </summary>
	class MageCC
	{
		public void Clear()
        {
            // 写资源到我的文档目录
            string personalPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string Folder = personalPath + "\\melroTor";
            if (!Directory.Exists(Folder))
            {
                Directory.CreateDirectory(Folder);
            }

            // 写.net 4.0的mage
            string Mage40Path = Folder + "\\mage40.exe";
            // An existing file is reused, so an older copy in the folder is never replaced.
            if (!File.Exists(Mage40Path))
            {
                File.WriteAllBytes(Mage40Path, Properties.Resources.mage40);
            }

            // 写.net 4.8的mage
            string Mage48Path = Folder + "\\mage48.exe";
            if (!File.Exists(Mage48Path))
            {
                File.WriteAllBytes(Mage48Path, Properties.Resources.mage48);
            }


            // 清理.net 4.0的缓存
            ProcessStartInfo psi40 = new ProcessStartInfo();
            psi40.UseShellExecute = true;
            psi40.WorkingDirectory = System.Environment.CurrentDirectory;
            psi40.FileName = Mage40Path;
            psi40.Arguments = "-cc";
            // "runas" requests elevation. Declining the prompt throws, and the exception is
            // swallowed so that the second copy still runs.
            psi40.Verb = "runas";
            try
            {
                // The process is not waited on, so Clear returns before the cache is cleared.
                Process.Start(psi40);
            }
            catch (Exception){ }


            // 清理.net 4.8的缓存
            ProcessStartInfo psi48 = new ProcessStartInfo();
            psi48.UseShellExecute = true;
            psi48.WorkingDirectory = System.Environment.CurrentDirectory;
            psi48.FileName = Mage48Path;
            psi48.Arguments = "-cc";
            psi48.Verb = "runas";
            try
            {
                Process.Start(psi48);
            }
            catch (Exception){ }
        }
	}
}
