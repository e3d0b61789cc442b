using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace velnoVel.Tests
{
    public class MainFormTests : IDisposable
    {
        private const string Addin = "SOFTWARE\\Microsoft\\Office\\Excel\\Addins\\melroTor";
        private const string WowAddin = "SOFTWARE\\WOW6432Node\\Microsoft\\Office\\Excel\\Addins\\melroTor";
        private const string PromptingLevel = "SOFTWARE\\Microsoft\\.NETFramework\\Security\\TrustManager\\PromptingLevel";
        private static readonly string[] Zones = { "MyComputer", "LocalIntranet", "Internet", "TrustedSites", "UntrustedSites" };
        private static readonly string AppsCache = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Apps", "2.0");

        private readonly MainForm form = new MainForm();

        public MainFormTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Control<T>(string sName)
        {
            return (T)typeof(MainForm).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private string Log
        {
            get { return Control<TextBox>("txtCheckResult").Text; }
        }

        // Selects the button's tab, as a user would, and clicks it; a timer closes each message box
        // that the click shows.
        private void Click(string sButton)
        {
            Button button = Control<Button>(sButton);
            Control<TabControl>("tabProblems").SelectedTab = (TabPage)button.Parent;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        open.Close();
                    }
                };
                timer.Start();
                button.PerformClick();
            }
        }

        [Fact]
        public void RepairCertInstallsTheCertificateIntoTheMachineStores()
        {
            Click("btnRepairCert");
            X509Certificate2 cert = new X509Certificate2(Properties.Resources.melroTor_cer);
            foreach (StoreName name in new[] { StoreName.Root, StoreName.TrustedPublisher, StoreName.AuthRoot })
            {
                X509Store store = new X509Store(name, StoreLocation.LocalMachine);
                store.Open(OpenFlags.ReadOnly);
                Assert.NotEmpty(store.Certificates.Find(X509FindType.FindByThumbprint, cert.Thumbprint, false));
                store.Close();
            }
            Assert.Contains("测试安装证书：OK", Log);
        }

        [Fact]
        public void LoadComAddinSetsLoadBehaviorThreeForTheUserAndTheMachine()
        {
            Registry.CurrentUser.CreateSubKey(Addin).SetValue("LoadBehavior", 0);
            Click("btnLoadComAddin");
            Assert.Equal(3, Registry.CurrentUser.OpenSubKey(Addin).GetValue("LoadBehavior"));
            Assert.Equal(3, Registry.LocalMachine.OpenSubKey(Addin).GetValue("LoadBehavior"));
            Assert.Equal(3, Registry.LocalMachine.OpenSubKey(WowAddin).GetValue("LoadBehavior"));
        }

        [Fact]
        public void RepairIEPutsBothLoginDomainsIntoTrustedSites()
        {
            const string Domains = "SOFTWARE\\MICROSOFT\\WINDOWS\\CURRENTVERSION\\INTERNET SETTINGS\\ZONEMAP\\Domains";
            Registry.CurrentUser.CreateSubKey(Domains);
            Click("btnRepairIE");
            Assert.Equal(2, Registry.CurrentUser.OpenSubKey(Domains + "\\qq.com").GetValue("https"));
            Assert.Equal(2, Registry.CurrentUser.OpenSubKey(Domains + "\\melrotor.com").GetValue("http"));
        }

        [Fact]
        public void CheckShowsOnlyTheRegistryCertificateAndVstoResults()
        {
            Control<TextBox>("txtCheckResult").Text = "earlier line\r\n";
            Click("btnCheck");
            Assert.StartsWith("===== 注册表权限检查 =====\r\n写入注册表 HKEY_CURRENT_USER：OK\r\n写入注册表 HKEY_LOCAL_MACHINE：OK\r\n===== 安装证书权限检查 =====", Log);
            Assert.Contains("测试安装证书：OK\r\n===== VSTO环境检查 =====\r\nVSTO运行时：", Log);
            Assert.DoesNotContain("earlier line", Log);
        }

        [Fact]
        public void RepairVstoEnablesTheTrustPromptOfEveryZone()
        {
            Registry.LocalMachine.DeleteSubKeyTree(PromptingLevel, false);
            Click("btnRepairVsto");
            RegistryKey promptingLevel = Registry.LocalMachine.OpenSubKey(PromptingLevel);
            Assert.All(Zones, zone => Assert.Equal("Enabled", promptingLevel.GetValue(zone)));
            Click("btnCheck");
            Assert.All(Zones, zone => Assert.Contains("信任提示 " + zone + "：OK", Log));
        }

        [Fact]
        public void VstoCheckTellsWhetherTheRuntimeIsInstalled()
        {
            const string Runtime = "SOFTWARE\\Microsoft\\VSTO Runtime Setup\\v4R";
            const string WowRuntime = "SOFTWARE\\WOW6432Node\\Microsoft\\VSTO Runtime Setup\\v4R";
            Registry.LocalMachine.DeleteSubKeyTree(Runtime, false);
            Registry.LocalMachine.DeleteSubKeyTree(WowRuntime, false);
            List<string> lines = new List<string>();
            new VstoChecker(lines.Add).Run();
            Assert.Contains("VSTO运行时：Fail 未安装", lines);
            Registry.LocalMachine.CreateSubKey(WowRuntime).SetValue("Version", "10.0.60910");
            lines.Clear();
            new VstoChecker(lines.Add).Run();
            Assert.Contains("VSTO运行时：OK 10.0.60910", lines);
        }

        [Fact]
        public void RepairInvisibleMovesThePerUserAddinToTheMachine()
        {
            Registry.LocalMachine.DeleteSubKeyTree(Addin, false);
            Registry.LocalMachine.DeleteSubKeyTree(WowAddin, false);
            RegistryKey user = Registry.CurrentUser.CreateSubKey(Addin);
            user.SetValue("LoadBehavior", 3, RegistryValueKind.DWord);
            user.SetValue("FriendlyName", "melroTor");
            Click("btnRepaireInvisible");
            Assert.Null(Registry.CurrentUser.OpenSubKey(Addin));
            foreach (string path in new[] { Addin, WowAddin })
            {
                RegistryKey machine = Registry.LocalMachine.OpenSubKey(path);
                Assert.Equal(3, machine.GetValue("LoadBehavior"));
                Assert.Equal("melroTor", machine.GetValue("FriendlyName"));
            }
        }

        [Fact]
        public void WithoutAPerUserAddinNothingIsRemovedOrMoved()
        {
            Registry.CurrentUser.DeleteSubKeyTree(Addin, false);
            Registry.LocalMachine.CreateSubKey(Addin);
            new AddinRegistryMove(line => { }).RemoveDuplicatedRegistry();
            Assert.NotNull(Registry.LocalMachine.OpenSubKey(Addin));
            Click("btnRepaireInvisible");
            Assert.Contains("未找到当前用户的插件注册表项", Log);
        }

        [Fact]
        public void RepairRemovesDuplicatesEnablesPromptsClearsTheCacheAndChecksAgain()
        {
            Registry.CurrentUser.CreateSubKey(Addin).SetValue("LoadBehavior", 3);
            Registry.LocalMachine.CreateSubKey(Addin);
            Registry.LocalMachine.CreateSubKey(WowAddin);
            Registry.LocalMachine.DeleteSubKeyTree(PromptingLevel, false);
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "melroTor");
            File.Delete(Path.Combine(folder, "mage40.exe"));
            File.Delete(Path.Combine(folder, "mage48.exe"));
            Directory.CreateDirectory(AppsCache);
            Click("btnRepair");
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(Addin));
            Assert.Null(Registry.LocalMachine.OpenSubKey(Addin));
            Assert.Null(Registry.LocalMachine.OpenSubKey(WowAddin));
            Assert.True(File.Exists(Path.Combine(folder, "mage40.exe")));
            Assert.True(File.Exists(Path.Combine(folder, "mage48.exe")));
            Assert.StartsWith("===== 注册表权限检查 =====", Log);
            Assert.All(Zones, zone => Assert.Contains("信任提示 " + zone + "：OK", Log));
            Assert.EndsWith("信任提示 UntrustedSites：OK\r\n", Log);
            Assert.True(SpinWait.SpinUntil(() => !Directory.Exists(AppsCache), 20000));
        }

        [Fact]
        public void UninstallRemovesTheAddinsRegistryAndCachedDeployment()
        {
            const string Vsta = "SOFTWARE\\Microsoft\\VSTA\\Solutions\\";
            const string Vsto = "SOFTWARE\\Microsoft\\VSTO\\SolutionMetadata\\";
            Registry.CurrentUser.CreateSubKey(Addin);
            Registry.CurrentUser.CreateSubKey(WowAddin);
            Click("btnLoadComAddin");
            Registry.CurrentUser.CreateSubKey(Vsta + "a").SetValue("addInName", "melroTor");
            Registry.CurrentUser.CreateSubKey(Vsta + "b").SetValue("addInName", "other");
            Registry.CurrentUser.CreateSubKey(Vsto + "c").SetValue("ProductName", "melroTor");
            Registry.CurrentUser.CreateSubKey(Vsto + "d").SetValue("ProductName", "other");
            string deployment = Path.Combine(AppsCache, "A", "B", "app_x");
            Directory.CreateDirectory(deployment);
            File.WriteAllText(Path.Combine(deployment, "melroTor.dll"), "");
            Click("btnUninstall");
            foreach (RegistryKey hive in new[] { Registry.CurrentUser, Registry.LocalMachine })
            {
                Assert.Null(hive.OpenSubKey(Addin));
                Assert.Null(hive.OpenSubKey(WowAddin));
            }
            Assert.Null(Registry.CurrentUser.OpenSubKey(Vsta + "a"));
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(Vsta + "b"));
            Assert.Null(Registry.CurrentUser.OpenSubKey(Vsto + "c"));
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(Vsto + "d"));
            Assert.False(Directory.Exists(Path.Combine(AppsCache, "A")));
        }

        [Fact]
        public void EnableTlsTurnsOnTls10To12AndKeepsTheOtherProtocols()
        {
            const string InternetSettings = "Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings";
            Registry.CurrentUser.CreateSubKey(InternetSettings).SetValue("SecureProtocols", 0x8, RegistryValueKind.DWord);
            Click("btnTLS");
            Assert.Equal(0xA88, Registry.CurrentUser.OpenSubKey(InternetSettings).GetValue("SecureProtocols"));
        }

        [Fact]
        public void WpsTabEnablesOnlyTheButtonThatApplies()
        {
            const string AddinsWL = "Software\\Kingsoft\\Office\\ET\\AddinsWL";
            Button add = Control<Button>("btnAddToWps");
            Button remove = Control<Button>("btnRemoveFromWps");
            TabControl tabs = Control<TabControl>("tabProblems");
            Action selectWps = () =>
            {
                tabs.SelectedIndex = 0;
                tabs.SelectedTab = Control<TabPage>("tbpWPS");
            };
            Registry.CurrentUser.DeleteSubKeyTree("Software\\Kingsoft", false);
            selectWps();
            Assert.False(add.Enabled || remove.Enabled);
            Registry.CurrentUser.CreateSubKey("Software\\Kingsoft\\Office");
            selectWps();
            Assert.True(add.Enabled && !remove.Enabled);
            Click("btnAddToWps");
            Assert.Equal("", Registry.CurrentUser.OpenSubKey(AddinsWL).GetValue("melroTor"));
            Assert.True(!add.Enabled && remove.Enabled);
            Click("btnRemoveFromWps");
            Assert.Null(Registry.CurrentUser.OpenSubKey(AddinsWL).GetValue("melroTor"));
            Assert.True(add.Enabled && !remove.Enabled);
        }
    }
}
