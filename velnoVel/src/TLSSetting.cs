using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace velnoVel
{
	class TLSSetting
	{
		// SecureProtocols bits: TLS 1.0, TLS 1.1 and TLS 1.2.
		private const int Tls10 = 0x80;
		private const int Tls11 = 0x200;
		private const int Tls12 = 0x800;

		private Action<string> Output
		{
			set;
			get;
		}

		public TLSSetting(Action<string> funcOutput)
		{
			this.Output = funcOutput;
		}

		/// <summary>
		/// Turns on TLS 1.0, 1.1 and 1.2 for the current user's Internet settings, keeping the
		/// protocols that are already on.
		/// </summary>
		public void EnableTLS()
		{
			try
			{
				RegistryKey currentUser = Registry.CurrentUser;
				RegistryKey internetSettings = currentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings");
				int secureProtocols = (int)internetSettings.GetValue("SecureProtocols", 0) | Tls10 | Tls11 | Tls12;
				internetSettings.SetValue("SecureProtocols", secureProtocols, RegistryValueKind.DWord);
				Output("SecureProtocols：0x" + secureProtocols.ToString("X"));
				currentUser.Flush();
				System.Windows.Forms.MessageBox.Show("尝试修复完毕，请重新使用插件进行登录。");
			}
			catch (Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
		}
	}
}
