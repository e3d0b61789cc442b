namespace velnoVel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PictureBox picLogo;
        private Label lbTitle;
        private Button btnCheck;
        private TextBox txtCheckResult;
        private Button btnRepair;
        private TabControl tabProblems;
        private TabPage tbpCert;
        private TabPage tbpVsto;
        private TabPage tbpCheck;
        private Button btnRepairCert;
        private PictureBox picCert;
        private Button btnRepairVsto;
        private PictureBox picVsto;
        private Label lbVersion;
        private TabPage tbpVstoLink;
        private PictureBox pictureBox1;
        private Button btnDownloadVstoLocal;
        private Button btnDownloadMS;
        private TabPage tbpAddinInvisble;
        private Button btnRepaireInvisible;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TabPage tbpNDPLink;
        private PictureBox picNDP;
        private Label label5;
        private Button btnDownloadNDPMS;
        private Button btnDownloadNDPLocal;
        private Label label6;
        private PictureBox pictureBox2;
        private TabPage tbpIESetting;
        private Label label7;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private Button btnRepairIE;
        private TabPage tbpTLS;
        private PictureBox pictureBox5;
        private Label label8;
        private Button btnTLS;
        private TabPage tbpUninstall;
        private Label label9;
        private Button btnUninstall;
        private PictureBox pictureBox6;
        private Button btnLoadComAddin;
        private Label label10;
        private TabPage tbpWPS;
        private PictureBox pictureBox7;
        private Button btnRemoveFromWps;
        private Button btnAddToWps;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.lbTitle = new System.Windows.Forms.Label();
            this.btnCheck = new System.Windows.Forms.Button();
            this.txtCheckResult = new System.Windows.Forms.TextBox();
            this.btnRepair = new System.Windows.Forms.Button();
            this.tabProblems = new System.Windows.Forms.TabControl();
            this.tbpCheck = new System.Windows.Forms.TabPage();
            this.tbpCert = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.btnRepairCert = new System.Windows.Forms.Button();
            this.picCert = new System.Windows.Forms.PictureBox();
            this.tbpNDPLink = new System.Windows.Forms.TabPage();
            this.btnDownloadNDPMS = new System.Windows.Forms.Button();
            this.btnDownloadNDPLocal = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.picNDP = new System.Windows.Forms.PictureBox();
            this.tbpVstoLink = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.btnDownloadMS = new System.Windows.Forms.Button();
            this.btnDownloadVstoLocal = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbpVsto = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRepairVsto = new System.Windows.Forms.Button();
            this.picVsto = new System.Windows.Forms.PictureBox();
            this.tbpAddinInvisble = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.btnLoadComAddin = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRepaireInvisible = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tbpIESetting = new System.Windows.Forms.TabPage();
            this.btnRepairIE = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tbpTLS = new System.Windows.Forms.TabPage();
            this.btnTLS = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.tbpWPS = new System.Windows.Forms.TabPage();
            this.btnRemoveFromWps = new System.Windows.Forms.Button();
            this.btnAddToWps = new System.Windows.Forms.Button();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.tbpUninstall = new System.Windows.Forms.TabPage();
            this.btnUninstall = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.lbVersion = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.tabProblems.SuspendLayout();
            this.tbpCheck.SuspendLayout();
            this.tbpCert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCert)).BeginInit();
            this.tbpNDPLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNDP)).BeginInit();
            this.tbpVstoLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tbpVsto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVsto)).BeginInit();
            this.tbpAddinInvisble.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tbpIESetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tbpTLS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tbpWPS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.tbpUninstall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.ForeColor = System.Drawing.Color.Green;
            this.lbTitle.Location = new System.Drawing.Point(137, 12);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(483, 38);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "oblevo BI for Excel 插件安装助手";
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(5, 370);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(174, 33);
            this.btnCheck.TabIndex = 2;
            this.btnCheck.Text = " 开始检测安装环境...";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // txtCheckResult
            // 
            this.txtCheckResult.ForeColor = System.Drawing.Color.Blue;
            this.txtCheckResult.Location = new System.Drawing.Point(5, 6);
            this.txtCheckResult.Multiline = true;
            this.txtCheckResult.Name = "txtCheckResult";
            this.txtCheckResult.Size = new System.Drawing.Size(844, 344);
            this.txtCheckResult.TabIndex = 3;
            // 
            // btnRepair
            // 
            this.btnRepair.Location = new System.Drawing.Point(695, 370);
            this.btnRepair.Name = "btnRepair";
            this.btnRepair.Size = new System.Drawing.Size(134, 33);
            this.btnRepair.TabIndex = 4;
            this.btnRepair.Text = "一键修复";
            this.btnRepair.UseVisualStyleBackColor = true;
            this.btnRepair.Click += new System.EventHandler(this.btnRepair_Click);
            // 
            // tabProblems
            // 
            this.tabProblems.Controls.Add(this.tbpCheck);
            this.tabProblems.Controls.Add(this.tbpCert);
            this.tabProblems.Controls.Add(this.tbpNDPLink);
            this.tabProblems.Controls.Add(this.tbpVstoLink);
            this.tabProblems.Controls.Add(this.tbpVsto);
            this.tabProblems.Controls.Add(this.tbpAddinInvisble);
            this.tabProblems.Controls.Add(this.tbpIESetting);
            this.tabProblems.Controls.Add(this.tbpTLS);
            this.tabProblems.Controls.Add(this.tbpWPS);
            this.tabProblems.Controls.Add(this.tbpUninstall);
            this.tabProblems.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabProblems.Location = new System.Drawing.Point(36, 78);
            this.tabProblems.Name = "tabProblems";
            this.tabProblems.SelectedIndex = 0;
            this.tabProblems.Size = new System.Drawing.Size(858, 446);
            this.tabProblems.TabIndex = 5;
            this.tabProblems.SelectedIndexChanged += new System.EventHandler(this.tabProblems_SelectedIndexChanged);
            // 
            // tbpCheck
            // 
            this.tbpCheck.BackColor = System.Drawing.SystemColors.Control;
            this.tbpCheck.Controls.Add(this.btnRepair);
            this.tbpCheck.Controls.Add(this.txtCheckResult);
            this.tbpCheck.Controls.Add(this.btnCheck);
            this.tbpCheck.Location = new System.Drawing.Point(4, 26);
            this.tbpCheck.Name = "tbpCheck";
            this.tbpCheck.Size = new System.Drawing.Size(850, 416);
            this.tbpCheck.TabIndex = 2;
            this.tbpCheck.Text = "安装环境检测";
            // 
            // tbpCert
            // 
            this.tbpCert.BackColor = System.Drawing.SystemColors.Control;
            this.tbpCert.Controls.Add(this.label2);
            this.tbpCert.Controls.Add(this.btnRepairCert);
            this.tbpCert.Controls.Add(this.picCert);
            this.tbpCert.Location = new System.Drawing.Point(4, 22);
            this.tbpCert.Name = "tbpCert";
            this.tbpCert.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCert.Size = new System.Drawing.Size(850, 420);
            this.tbpCert.TabIndex = 0;
            this.tbpCert.Text = "证书问题";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(27, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(231, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "故障现象：安装过程中弹出如下窗口";
            // 
            // btnRepairCert
            // 
            this.btnRepairCert.Location = new System.Drawing.Point(331, 369);
            this.btnRepairCert.Name = "btnRepairCert";
            this.btnRepairCert.Size = new System.Drawing.Size(110, 33);
            this.btnRepairCert.TabIndex = 1;
            this.btnRepairCert.Text = "修复证书";
            this.btnRepairCert.UseVisualStyleBackColor = true;
            this.btnRepairCert.Click += new System.EventHandler(this.btnRepairCert_Click);
            // 
            // picCert
            // 
            this.picCert.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCert.Image = global::velnoVel.Properties.Resources.cert_error;
            this.picCert.Location = new System.Drawing.Point(94, 54);
            this.picCert.Name = "picCert";
            this.picCert.Size = new System.Drawing.Size(563, 296);
            this.picCert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCert.TabIndex = 0;
            this.picCert.TabStop = false;
            // 
            // tbpNDPLink
            // 
            this.tbpNDPLink.BackColor = System.Drawing.SystemColors.Control;
            this.tbpNDPLink.Controls.Add(this.btnDownloadNDPMS);
            this.tbpNDPLink.Controls.Add(this.btnDownloadNDPLocal);
            this.tbpNDPLink.Controls.Add(this.label5);
            this.tbpNDPLink.Controls.Add(this.picNDP);
            this.tbpNDPLink.Location = new System.Drawing.Point(4, 22);
            this.tbpNDPLink.Name = "tbpNDPLink";
            this.tbpNDPLink.Size = new System.Drawing.Size(850, 420);
            this.tbpNDPLink.TabIndex = 5;
            this.tbpNDPLink.Text = ".NET下载问题";
            // 
            // btnDownloadNDPMS
            // 
            this.btnDownloadNDPMS.Location = new System.Drawing.Point(522, 376);
            this.btnDownloadNDPMS.Name = "btnDownloadNDPMS";
            this.btnDownloadNDPMS.Size = new System.Drawing.Size(111, 27);
            this.btnDownloadNDPMS.TabIndex = 6;
            this.btnDownloadNDPMS.Text = "微软下载NDP";
            this.btnDownloadNDPMS.UseVisualStyleBackColor = true;
            this.btnDownloadNDPMS.Click += new System.EventHandler(this.btnDownloadNDPMS_Click);
            // 
            // btnDownloadNDPLocal
            // 
            this.btnDownloadNDPLocal.Location = new System.Drawing.Point(114, 376);
            this.btnDownloadNDPLocal.Name = "btnDownloadNDPLocal";
            this.btnDownloadNDPLocal.Size = new System.Drawing.Size(180, 28);
            this.btnDownloadNDPLocal.TabIndex = 5;
            this.btnDownloadNDPLocal.Text = "melroTor网站下载.NET";
            this.btnDownloadNDPLocal.UseVisualStyleBackColor = true;
            this.btnDownloadNDPLocal.Click += new System.EventHandler(this.btnDownloadNDPLocal_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(50, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(231, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "故障现象：安装过程中弹出如下窗口";
            // 
            // picNDP
            // 
            this.picNDP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picNDP.Image = global::velnoVel.Properties.Resources.ndp_pack_error;
            this.picNDP.Location = new System.Drawing.Point(114, 36);
            this.picNDP.Name = "picNDP";
            this.picNDP.Size = new System.Drawing.Size(519, 324);
            this.picNDP.TabIndex = 0;
            this.picNDP.TabStop = false;
            // 
            // tbpVstoLink
            // 
            this.tbpVstoLink.BackColor = System.Drawing.SystemColors.Control;
            this.tbpVstoLink.Controls.Add(this.label4);
            this.tbpVstoLink.Controls.Add(this.btnDownloadMS);
            this.tbpVstoLink.Controls.Add(this.btnDownloadVstoLocal);
            this.tbpVstoLink.Controls.Add(this.pictureBox1);
            this.tbpVstoLink.Location = new System.Drawing.Point(4, 22);
            this.tbpVstoLink.Name = "tbpVstoLink";
            this.tbpVstoLink.Size = new System.Drawing.Size(850, 420);
            this.tbpVstoLink.TabIndex = 3;
            this.tbpVstoLink.Text = "VSTO下载问题";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(65, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(231, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "故障现象：安装过程中弹出如下窗口";
            // 
            // btnDownloadMS
            // 
            this.btnDownloadMS.Location = new System.Drawing.Point(530, 393);
            this.btnDownloadMS.Name = "btnDownloadMS";
            this.btnDownloadMS.Size = new System.Drawing.Size(111, 27);
            this.btnDownloadMS.TabIndex = 2;
            this.btnDownloadMS.Text = "微软下载VSTO";
            this.btnDownloadMS.UseVisualStyleBackColor = true;
            this.btnDownloadMS.Click += new System.EventHandler(this.btnDownloadMS_Click);
            // 
            // btnDownloadVstoLocal
            // 
            this.btnDownloadVstoLocal.Location = new System.Drawing.Point(148, 393);
            this.btnDownloadVstoLocal.Name = "btnDownloadVstoLocal";
            this.btnDownloadVstoLocal.Size = new System.Drawing.Size(180, 28);
            this.btnDownloadVstoLocal.TabIndex = 1;
            this.btnDownloadVstoLocal.Text = "melroTor网站下载VSTO";
            this.btnDownloadVstoLocal.UseVisualStyleBackColor = true;
            this.btnDownloadVstoLocal.Click += new System.EventHandler(this.btnDownloadVstoLocal_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::velnoVel.Properties.Resources.vsto_pack_error;
            this.pictureBox1.Location = new System.Drawing.Point(148, 38);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(493, 357);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // tbpVsto
            // 
            this.tbpVsto.BackColor = System.Drawing.SystemColors.Control;
            this.tbpVsto.Controls.Add(this.label3);
            this.tbpVsto.Controls.Add(this.btnRepairVsto);
            this.tbpVsto.Controls.Add(this.picVsto);
            this.tbpVsto.Location = new System.Drawing.Point(4, 22);
            this.tbpVsto.Name = "tbpVsto";
            this.tbpVsto.Padding = new System.Windows.Forms.Padding(3);
            this.tbpVsto.Size = new System.Drawing.Size(850, 420);
            this.tbpVsto.TabIndex = 1;
            this.tbpVsto.Text = "VSTO问题";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(59, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(231, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "故障现象：安装过程中弹出如下窗口";
            // 
            // btnRepairVsto
            // 
            this.btnRepairVsto.Location = new System.Drawing.Point(326, 364);
            this.btnRepairVsto.Name = "btnRepairVsto";
            this.btnRepairVsto.Size = new System.Drawing.Size(104, 33);
            this.btnRepairVsto.TabIndex = 1;
            this.btnRepairVsto.Text = "修复VSTO";
            this.btnRepairVsto.UseVisualStyleBackColor = true;
            this.btnRepairVsto.Click += new System.EventHandler(this.btnRepairVsto_Click);
            // 
            // picVsto
            // 
            this.picVsto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picVsto.Image = global::velnoVel.Properties.Resources.vsto_error;
            this.picVsto.Location = new System.Drawing.Point(131, 63);
            this.picVsto.Name = "picVsto";
            this.picVsto.Size = new System.Drawing.Size(487, 259);
            this.picVsto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picVsto.TabIndex = 0;
            this.picVsto.TabStop = false;
            // 
            // tbpAddinInvisble
            // 
            this.tbpAddinInvisble.BackColor = System.Drawing.SystemColors.Control;
            this.tbpAddinInvisble.Controls.Add(this.label10);
            this.tbpAddinInvisble.Controls.Add(this.btnLoadComAddin);
            this.tbpAddinInvisble.Controls.Add(this.label6);
            this.tbpAddinInvisble.Controls.Add(this.label1);
            this.tbpAddinInvisble.Controls.Add(this.btnRepaireInvisible);
            this.tbpAddinInvisble.Controls.Add(this.pictureBox2);
            this.tbpAddinInvisble.Location = new System.Drawing.Point(4, 22);
            this.tbpAddinInvisble.Name = "tbpAddinInvisble";
            this.tbpAddinInvisble.Size = new System.Drawing.Size(850, 420);
            this.tbpAddinInvisble.TabIndex = 4;
            this.tbpAddinInvisble.Text = "正常安装后看不到插件";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(48, 53);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(273, 14);
            this.label10.TabIndex = 6;
            this.label10.Text = "故障现象(1)：安装完插件后，Excel无显示";
            // 
            // btnLoadComAddin
            // 
            this.btnLoadComAddin.Location = new System.Drawing.Point(327, 45);
            this.btnLoadComAddin.Name = "btnLoadComAddin";
            this.btnLoadComAddin.Size = new System.Drawing.Size(137, 32);
            this.btnLoadComAddin.TabIndex = 5;
            this.btnLoadComAddin.Text = "修复故障现象(1)";
            this.btnLoadComAddin.UseVisualStyleBackColor = true;
            this.btnLoadComAddin.Click += new System.EventHandler(this.btnLoadComAddin_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(48, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(630, 14);
            this.label6.TabIndex = 4;
            this.label6.Text = "故障现象(2)：跟机版的Office家庭和学生版安装完插件后，无法显示，且Excel的COM加载项中也没有";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(48, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(273, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "已安装成功并能使用，请勿用此修复！！！";
            // 
            // btnRepaireInvisible
            // 
            this.btnRepaireInvisible.Location = new System.Drawing.Point(327, 374);
            this.btnRepaireInvisible.Name = "btnRepaireInvisible";
            this.btnRepaireInvisible.Size = new System.Drawing.Size(119, 32);
            this.btnRepaireInvisible.TabIndex = 1;
            this.btnRepaireInvisible.Text = "修复故障现象(2)";
            this.btnRepaireInvisible.UseVisualStyleBackColor = true;
            this.btnRepaireInvisible.Click += new System.EventHandler(this.btnRepaireInvisible_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(69, 126);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(560, 232);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // tbpIESetting
            // 
            this.tbpIESetting.BackColor = System.Drawing.SystemColors.Control;
            this.tbpIESetting.Controls.Add(this.btnRepairIE);
            this.tbpIESetting.Controls.Add(this.label7);
            this.tbpIESetting.Controls.Add(this.pictureBox4);
            this.tbpIESetting.Controls.Add(this.pictureBox3);
            this.tbpIESetting.Location = new System.Drawing.Point(4, 22);
            this.tbpIESetting.Name = "tbpIESetting";
            this.tbpIESetting.Size = new System.Drawing.Size(850, 420);
            this.tbpIESetting.TabIndex = 6;
            this.tbpIESetting.Text = "登录问题";
            // 
            // btnRepairIE
            // 
            this.btnRepairIE.Location = new System.Drawing.Point(324, 351);
            this.btnRepairIE.Name = "btnRepairIE";
            this.btnRepairIE.Size = new System.Drawing.Size(107, 33);
            this.btnRepairIE.TabIndex = 8;
            this.btnRepairIE.Text = "修复";
            this.btnRepairIE.UseVisualStyleBackColor = true;
            this.btnRepairIE.Click += new System.EventHandler(this.btnRepairIE_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(3, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(343, 14);
            this.label7.TabIndex = 5;
            this.label7.Text = "故障现象：点击QQ或微信登录后，没有出现二维码页面";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Image = global::velnoVel.Properties.Resources.QQ_Login_Err;
            this.pictureBox4.Location = new System.Drawing.Point(393, 61);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(333, 260);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 7;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Image = global::velnoVel.Properties.Resources.WX_Login_err;
            this.pictureBox3.Location = new System.Drawing.Point(27, 61);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(337, 260);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 6;
            this.pictureBox3.TabStop = false;
            // 
            // tbpTLS
            // 
            this.tbpTLS.BackColor = System.Drawing.SystemColors.Control;
            this.tbpTLS.Controls.Add(this.btnTLS);
            this.tbpTLS.Controls.Add(this.label8);
            this.tbpTLS.Controls.Add(this.pictureBox5);
            this.tbpTLS.Location = new System.Drawing.Point(4, 22);
            this.tbpTLS.Name = "tbpTLS";
            this.tbpTLS.Size = new System.Drawing.Size(850, 420);
            this.tbpTLS.TabIndex = 7;
            this.tbpTLS.Text = "登录TLS问题";
            // 
            // btnTLS
            // 
            this.btnTLS.Location = new System.Drawing.Point(330, 372);
            this.btnTLS.Name = "btnTLS";
            this.btnTLS.Size = new System.Drawing.Size(89, 31);
            this.btnTLS.TabIndex = 7;
            this.btnTLS.Text = "修复";
            this.btnTLS.UseVisualStyleBackColor = true;
            this.btnTLS.Click += new System.EventHandler(this.btnTLS_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(17, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(427, 14);
            this.label8.TabIndex = 6;
            this.label8.Text = "故障现象：点击登录按钮后，登录窗体显示\"无法安全连接到此页面\"";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox5.Image = global::velnoVel.Properties.Resources.tls_error;
            this.pictureBox5.Location = new System.Drawing.Point(104, 46);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(579, 287);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            // 
            // tbpWPS
            // 
            this.tbpWPS.Controls.Add(this.btnRemoveFromWps);
            this.tbpWPS.Controls.Add(this.btnAddToWps);
            this.tbpWPS.Controls.Add(this.pictureBox7);
            this.tbpWPS.Location = new System.Drawing.Point(4, 22);
            this.tbpWPS.Name = "tbpWPS";
            this.tbpWPS.Size = new System.Drawing.Size(850, 420);
            this.tbpWPS.TabIndex = 9;
            this.tbpWPS.Text = "加载到WPS";
            this.tbpWPS.BackColor = System.Drawing.SystemColors.Control;
            // 
            // btnRemoveFromWps
            // 
            this.btnRemoveFromWps.Location = new System.Drawing.Point(469, 248);
            this.btnRemoveFromWps.Name = "btnRemoveFromWps";
            this.btnRemoveFromWps.Size = new System.Drawing.Size(198, 33);
            this.btnRemoveFromWps.TabIndex = 2;
            this.btnRemoveFromWps.Text = "从WPS表格取消加载插件";
            this.btnRemoveFromWps.UseVisualStyleBackColor = true;
            this.btnRemoveFromWps.Click += new System.EventHandler(this.btnRemoveFromWps_Click);
            // 
            // btnAddToWps
            // 
            this.btnAddToWps.Location = new System.Drawing.Point(211, 248);
            this.btnAddToWps.Name = "btnAddToWps";
            this.btnAddToWps.Size = new System.Drawing.Size(198, 33);
            this.btnAddToWps.TabIndex = 1;
            this.btnAddToWps.Text = "加载插件到WPS表格";
            this.btnAddToWps.UseVisualStyleBackColor = true;
            this.btnAddToWps.Click += new System.EventHandler(this.btnAddToWps_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox7.Image = global::velnoVel.Properties.Resources.wps_et_banner;
            this.pictureBox7.Location = new System.Drawing.Point(130, 52);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(592, 155);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabIndex = 0;
            this.pictureBox7.TabStop = false;
            // 
            // tbpUninstall
            // 
            this.tbpUninstall.BackColor = System.Drawing.SystemColors.Control;
            this.tbpUninstall.Controls.Add(this.btnUninstall);
            this.tbpUninstall.Controls.Add(this.label9);
            this.tbpUninstall.Controls.Add(this.pictureBox6);
            this.tbpUninstall.Location = new System.Drawing.Point(4, 22);
            this.tbpUninstall.Name = "tbpUninstall";
            this.tbpUninstall.Size = new System.Drawing.Size(850, 420);
            this.tbpUninstall.TabIndex = 8;
            this.tbpUninstall.Text = "卸载清理";
            // 
            // btnUninstall
            // 
            this.btnUninstall.Location = new System.Drawing.Point(320, 377);
            this.btnUninstall.Name = "btnUninstall";
            this.btnUninstall.Size = new System.Drawing.Size(104, 23);
            this.btnUninstall.TabIndex = 7;
            this.btnUninstall.Text = "一键清理";
            this.btnUninstall.UseVisualStyleBackColor = true;
            this.btnUninstall.Click += new System.EventHandler(this.btnUninstall_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(37, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(553, 14);
            this.label9.TabIndex = 5;
            this.label9.Text = "故障现象：曾经安装并正常使用后，因Office重装或者其他系统原因，导致再次安装失败";
            // 
            // pictureBox6
            // 
            this.pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox6.Image = global::velnoVel.Properties.Resources.Reinstall_Error;
            this.pictureBox6.Location = new System.Drawing.Point(88, 44);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(579, 315);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 6;
            this.pictureBox6.TabStop = false;
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbVersion.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbVersion.Location = new System.Drawing.Point(275, 52);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(59, 20);
            this.lbVersion.TabIndex = 6;
            this.lbVersion.Text = "Version";
            // 
            // picLogo
            // 
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Image = global::velnoVel.Properties.Resources.oblevoLogo;
            this.picLogo.Location = new System.Drawing.Point(36, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(59, 60);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 0;
            this.picLogo.TabStop = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 549);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.tabProblems);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.picLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "melroTor-插件安装助手";
            this.tabProblems.ResumeLayout(false);
            this.tbpCheck.ResumeLayout(false);
            this.tbpCheck.PerformLayout();
            this.tbpCert.ResumeLayout(false);
            this.tbpCert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCert)).EndInit();
            this.tbpNDPLink.ResumeLayout(false);
            this.tbpNDPLink.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNDP)).EndInit();
            this.tbpVstoLink.ResumeLayout(false);
            this.tbpVstoLink.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tbpVsto.ResumeLayout(false);
            this.tbpVsto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVsto)).EndInit();
            this.tbpAddinInvisble.ResumeLayout(false);
            this.tbpAddinInvisble.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tbpIESetting.ResumeLayout(false);
            this.tbpIESetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tbpTLS.ResumeLayout(false);
            this.tbpTLS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tbpWPS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.tbpUninstall.ResumeLayout(false);
            this.tbpUninstall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
