using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Windows.Forms;


namespace velnoVel
{
	/// <summary>
	/// Installs the embedded certificate into the machine-wide Root, TrustedPublisher and AuthRoot
	/// stores, then reports whether this succeeded.
	/// </summary>
	class CertChecker
	{
		private bool CanInstallCert
		{
			set;
			get;
		}

		private string ApplicationStartupPath
		{
			set;
			get;
		}

		private Action<string> Output
		{
			set;
			get;
		}
		
		protected CertChecker()
		{
		}
		
		public CertChecker(string sApplicationStartupPath, Action<string> funcOutput)
		{
			ApplicationStartupPath = sApplicationStartupPath;
			Output = funcOutput;
			// Stays false until all three store writes succeed, so any failure leaves it false.
			CanInstallCert = false;
		}
		
		public void Run()
		{
			Output("===== 安装证书权限检查 =====");
			InstallCert();
			// LocalMachine stores accept writes only from an elevated process, so a false flag
			// here prompts the user to run as administrator.
			if (!CanInstallCert)
			{
				Output("请使用管理员身份安装证书");
			}
		}
		
		/// <summary>
		/// Looks for an exact, case-sensitive subject-name match in the machine's Personal store.
		/// </summary>
		private bool CheckCert(Action<string> WriteLogFunc)
		{
			bool result = false;
			X509Store x509Store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
			try
			{
				x509Store.Open(OpenFlags.ReadWrite);
				X509Certificate2Enumerator enumerator = x509Store.Certificates.GetEnumerator();
				while (enumerator.MoveNext())
				{
					if (enumerator.Current.SubjectName.Name == "CN=Client.IOGS.PribeRa.BQH")
					{
						result = true;
					}
				}
			}
			finally
			{
				x509Store.Close();
			}
			return result;
		}
		
		private void InstallCert()
		{
			string personalPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			string folder = personalPath + "\\melroTor";
			if (!Directory.Exists(folder))
			{
				Directory.CreateDirectory(folder);
			}
			string certFile = folder + "\\melroTor.cer";
			// The file is rewritten on every call, replacing any earlier copy.
			File.WriteAllBytes(certFile, Properties.Resources.melroTor_cer);
			try
			{
				X509Certificate2 x509Certificate = new X509Certificate2(certFile);
				X509Store root = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
				root.Open(OpenFlags.ReadWrite);
				// Removing before adding lets the install be repeated without error.
				root.Remove(x509Certificate);
				root.Add(x509Certificate);
				root.Close();
				X509Store trustedPublisher = new X509Store(StoreName.TrustedPublisher, StoreLocation.LocalMachine);
				trustedPublisher.Open(OpenFlags.ReadWrite);
				trustedPublisher.Remove(x509Certificate);
				trustedPublisher.Add(x509Certificate);
				trustedPublisher.Close();
				X509Store authRoot = new X509Store(StoreName.AuthRoot, StoreLocation.LocalMachine);
				authRoot.Open(OpenFlags.ReadWrite);
				authRoot.Remove(x509Certificate);
				authRoot.Add(x509Certificate);
				authRoot.Close();
				CanInstallCert = true;
			}
			catch (Exception ex)
			{
				Output(ex.Message);
			}
			finally
			{
				// This runs on both success and failure, so the OK or Fail line always follows any
				// error message.
				Output("测试安装证书：" + (CanInstallCert ? "OK" : "Fail"));
			}
		}
		
		public void Repair()
		{
			InstallCert();
		}
	}
}
