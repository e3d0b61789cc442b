/*
 * A troubleshooting form in which each button builds a helper that checks or fixes one install
 * problem. Every helper is given WriteLog, so all of them write into the same result text box.
 * DoCheck runs the registry, certificate and VSTO checks in that order. The one-click repair runs
 * several fixes, re-checks, and can then launch an elevated setup. The WPS buttons are enabled or
 * disabled from the current WPS state each time the WPS tab is selected, and again after each add
 * or remove.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace velnoVel
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
			lbVersion.Text = "Version: 2026.06.04.01";
        }

        /// <summary>
        /// The box is emptied first so that each run shows only its own output, with the three
        /// checks logged one after another.
        /// </summary>
        private void DoCheck()
        {
            txtCheckResult.Text = "";
            RegistryChecker r = new RegistryChecker(WriteLog);
            r.Run();
            CertChecker cc = new CertChecker(Application.StartupPath, WriteLog);
            cc.Run();
            VstoChecker vc = new VstoChecker(WriteLog);
            vc.Run();
        }

        /// <summary>
        /// Runs only the certificate and VSTO repairs, without the duplicate-registry removal, the
        /// MageCC clear or the re-check that btnRepair_Click adds.
        /// </summary>
        private void DoRepair()
        {
            CertChecker cc = new CertChecker(Application.StartupPath, WriteLog);
            cc.Repair();
            VstoChecker vc = new VstoChecker(WriteLog);
            vc.Repair();
        }

        /// <summary>
        /// Appends the line with a CRLF, then moves the selection to the end of the text so the
        /// caret sits after the newest entry.
        /// </summary>
        private void WriteLog(string sLine)
        {
            txtCheckResult.Text += sLine + "\r\n";
            txtCheckResult.Select(txtCheckResult.Text.Length, 1);

        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            DoCheck();
        }

        /// <summary>
        /// Fixes run in this order: certificate, duplicate add-in registry entries, VSTO, then
        /// MageCC.Clear. DoCheck then re-runs the checks, so the box shows the state after the
        /// repair.
        /// </summary>
        private void btnRepair_Click(object sender, EventArgs e)
        {
            var cc = new CertChecker(Application.StartupPath, WriteLog);
            cc.Repair();

            var addinRegMove = new AddinRegistryMove(WriteLog);
            addinRegMove.RemoveDuplicatedRegistry();

            var vc = new VstoChecker(WriteLog);
            vc.Repair();

            var mcc = new MageCC();
            mcc.Clear();

            DoCheck();
            MessageBox.Show(this, "问题已修复，请继续尝试安装 oblevo BI 插件！");
            string sFile = Application.StartupPath + "\\setup.exe";
            // If there is no setup.exe beside the executable, the handler stops here and the
            // helper stays open.
            if (File.Exists(sFile) == false) { return; }
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.UseShellExecute = true;
            // This is the process's current directory, which need not be the startup folder that
            // holds setup.exe.
            psi.WorkingDirectory = Environment.CurrentDirectory;
            psi.FileName = sFile;
            // The "runas" verb asks Windows for elevation. If the user declines, Process.Start
            // throws, and the catch below returns without exiting.
            psi.Verb = "runas";
            try
            {
                System.Diagnostics.Process.Start(psi);
            }
            catch
            {
                return;
            }
            // Reached only after setup has started, so the helper closes and does not run
            // alongside the installer.
            Application.Exit();
        }

        private void btnRepairCert_Click(object sender, EventArgs e)
        {
            CertChecker cc = new CertChecker(Application.StartupPath, WriteLog);
            cc.Repair();
            MessageBox.Show(this, "证书问题已修复，请继续尝试安装 oblevo BI 插件！");
        }

        private void btnRepairVsto_Click(object sender, EventArgs e)
        {
            VstoChecker vc = new VstoChecker(WriteLog);
            vc.Repair();
            MessageBox.Show(this, "Vsto题已修复，请继续尝试安装 oblevo BI 插件！");
        }

        private void btnDownloadVstoLocal_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://www.addin-vendor.example/download.aspx");
        }

        private void btnDownloadMS_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://go.microsoft.com/fwlink/?LinkID=158918");
        }


        private void btnDownloadNDPLocal_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://www.addin-vendor.example/download.aspx");
        }

        private void btnDownloadNDPMS_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"https://www.microsoft.com/zh-CN/download/details.aspx?id=42642");
        }

        private void btnRepaireInvisible_Click(object sender, EventArgs e)
        {
            var addinRegMove = new AddinRegistryMove(WriteLog);
            addinRegMove.MoveAddinRegistry();
        }

        private void btnRepairIE_Click(object sender, EventArgs e)
        {
            var ieSetting = new IESetting(WriteLog);
            ieSetting.AddTrustWebSite();

        }

        private void btnTLS_Click(object sender, EventArgs e)
        {
            var tlsSetting = new TLSSetting(WriteLog);
            tlsSetting.EnableTLS();

        }

        /// <summary>
        /// The VSTO repair runs before the add-in files and registry are cleared. Any exception
        /// from these steps is shown in a message box and does not propagate.
        /// </summary>
        private void btnUninstall_Click(object sender, EventArgs e)
        {
            try
            {
                VstoChecker vc = new VstoChecker(WriteLog);
                vc.Repair();
                var clearAddin = new ClearAddin(WriteLog);
                clearAddin.ClearFile();
                clearAddin.ClearRegistry();
                MessageBox.Show("尝试卸载清理完毕，请继续安装。");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnLoadComAddin_Click(object sender, EventArgs e)
        {
            var loadBehavior = new LoadBehavior(WriteLog);
            loadBehavior.SetLoadBehavior();
        }

        private void btnAddToWps_Click(object sender, EventArgs e)
        {
            var wpsRegist = new WpsRegist(WriteLog);
            wpsRegist.AddToWps();
            InitWpsPage();
        }

        private void btnRemoveFromWps_Click(object sender, EventArgs e)
        {
            var wpsRegist = new WpsRegist(WriteLog);
            wpsRegist.RemoveFromWps();
            InitWpsPage();
        }

        /// <summary>
        /// No WPS disables both buttons. WPS without the add-in enables only Add, and WPS with the
        /// add-in enables only Remove.
        /// </summary>
        private void InitWpsPage()
        {
            bool isExistWps = WpsRegist.CheckExistWps();
            bool isInstalled = WpsRegist.CheckInstalledMelroTorToWps();
            this.btnAddToWps.Enabled = isExistWps && !isInstalled;
            this.btnRemoveFromWps.Enabled = isExistWps && isInstalled;
        }

        private void tabProblems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This compares against the tab's Name string, so it must match the Name set in the
            // designer.
            if (tabProblems.SelectedTab.Name == "tbpWPS")
            {
                InitWpsPage();
            }
        }
    }
}
