namespace SLUtility
{
    partial class ShellLauncher1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShellLauncher1));
            this.gbDefaultAction = new System.Windows.Forms.GroupBox();
            this.rbDoNothing = new System.Windows.Forms.RadioButton();
            this.rbShutdownDevice = new System.Windows.Forms.RadioButton();
            this.rbRestartDevice = new System.Windows.Forms.RadioButton();
            this.rbRestartApp = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDefaultShell = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.sslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnDisableSL = new System.Windows.Forms.Button();
            this.btnEnableSL = new System.Windows.Forms.Button();
            this.btnSetDefaultShell = new System.Windows.Forms.Button();
            this.txtSLStatus = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dgvDSDU = new System.Windows.Forms.DataGridView();
            this.AccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CShell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDiv1 = new System.Windows.Forms.Label();
            this.lblDiv2 = new System.Windows.Forms.Label();
            this.txtUserShell = new System.Windows.Forms.TextBox();
            this.gpbUserDefaultAction = new System.Windows.Forms.GroupBox();
            this.rbDoNothingUser = new System.Windows.Forms.RadioButton();
            this.rbShutdownUserDevice = new System.Windows.Forms.RadioButton();
            this.rbRestartUserDevice = new System.Windows.Forms.RadioButton();
            this.rbRestartUserApp = new System.Windows.Forms.RadioButton();
            this.btnOpenFileUserShell = new System.Windows.Forms.Button();
            this.txtUserAccount = new System.Windows.Forms.TextBox();
            this.btnAddUserShell = new System.Windows.Forms.Button();
            this.btnUserShellClear = new System.Windows.Forms.Button();
            this.lblUserShelllabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblUserAccountlable = new System.Windows.Forms.Label();
            this.lblFileVersion = new System.Windows.Forms.Label();
            this.lblAssemblyVersion = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pbIxnorel = new System.Windows.Forms.PictureBox();
            this.lnkIxnorel = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.gbDefaultAction.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDSDU)).BeginInit();
            this.gpbUserDefaultAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIxnorel)).BeginInit();
            this.SuspendLayout();
            // 
            // gbDefaultAction
            // 
            this.gbDefaultAction.Controls.Add(this.rbDoNothing);
            this.gbDefaultAction.Controls.Add(this.rbShutdownDevice);
            this.gbDefaultAction.Controls.Add(this.rbRestartDevice);
            this.gbDefaultAction.Controls.Add(this.rbRestartApp);
            this.gbDefaultAction.Location = new System.Drawing.Point(30, 123);
            this.gbDefaultAction.Name = "gbDefaultAction";
            this.gbDefaultAction.Size = new System.Drawing.Size(419, 55);
            this.gbDefaultAction.TabIndex = 13;
            this.gbDefaultAction.TabStop = false;
            this.gbDefaultAction.Text = "Default Shell Action";
            // 
            // rbDoNothing
            // 
            this.rbDoNothing.AutoSize = true;
            this.rbDoNothing.Location = new System.Drawing.Point(309, 19);
            this.rbDoNothing.Margin = new System.Windows.Forms.Padding(2);
            this.rbDoNothing.Name = "rbDoNothing";
            this.rbDoNothing.Size = new System.Drawing.Size(79, 17);
            this.rbDoNothing.TabIndex = 3;
            this.rbDoNothing.TabStop = true;
            this.rbDoNothing.Text = "Do Nothing";
            this.rbDoNothing.UseVisualStyleBackColor = true;
            // 
            // rbShutdownDevice
            // 
            this.rbShutdownDevice.AutoSize = true;
            this.rbShutdownDevice.Location = new System.Drawing.Point(199, 19);
            this.rbShutdownDevice.Name = "rbShutdownDevice";
            this.rbShutdownDevice.Size = new System.Drawing.Size(110, 17);
            this.rbShutdownDevice.TabIndex = 2;
            this.rbShutdownDevice.TabStop = true;
            this.rbShutdownDevice.Text = "Shutdown Device";
            this.rbShutdownDevice.UseVisualStyleBackColor = true;
            // 
            // rbRestartDevice
            // 
            this.rbRestartDevice.AutoSize = true;
            this.rbRestartDevice.Location = new System.Drawing.Point(101, 19);
            this.rbRestartDevice.Name = "rbRestartDevice";
            this.rbRestartDevice.Size = new System.Drawing.Size(96, 17);
            this.rbRestartDevice.TabIndex = 1;
            this.rbRestartDevice.TabStop = true;
            this.rbRestartDevice.Text = "Restart Device";
            this.rbRestartDevice.UseVisualStyleBackColor = true;
            // 
            // rbRestartApp
            // 
            this.rbRestartApp.AutoSize = true;
            this.rbRestartApp.Location = new System.Drawing.Point(12, 19);
            this.rbRestartApp.Name = "rbRestartApp";
            this.rbRestartApp.Size = new System.Drawing.Size(85, 17);
            this.rbRestartApp.TabIndex = 0;
            this.rbRestartApp.TabStop = true;
            this.rbRestartApp.Text = "Restart Shell";
            this.rbRestartApp.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(27, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "Default Shell:";
            // 
            // txtDefaultShell
            // 
            this.txtDefaultShell.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDefaultShell.Location = new System.Drawing.Point(30, 92);
            this.txtDefaultShell.Name = "txtDefaultShell";
            this.txtDefaultShell.Size = new System.Drawing.Size(510, 23);
            this.txtDefaultShell.TabIndex = 11;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sslStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 595);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(777, 22);
            this.statusStrip1.TabIndex = 19;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // sslStatus
            // 
            this.sslStatus.Name = "sslStatus";
            this.sslStatus.Size = new System.Drawing.Size(39, 17);
            this.sslStatus.Text = "Ready";
            // 
            // btnDisableSL
            // 
            this.btnDisableSL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisableSL.Location = new System.Drawing.Point(571, 10);
            this.btnDisableSL.Name = "btnDisableSL";
            this.btnDisableSL.Size = new System.Drawing.Size(131, 40);
            this.btnDisableSL.TabIndex = 18;
            this.btnDisableSL.Text = "Disable Shell Launcher";
            this.btnDisableSL.UseVisualStyleBackColor = true;
            this.btnDisableSL.Click += new System.EventHandler(this.btnDisableSL_Click_1);
            // 
            // btnEnableSL
            // 
            this.btnEnableSL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnableSL.Location = new System.Drawing.Point(428, 10);
            this.btnEnableSL.Name = "btnEnableSL";
            this.btnEnableSL.Size = new System.Drawing.Size(131, 40);
            this.btnEnableSL.TabIndex = 17;
            this.btnEnableSL.Text = "Enable Shell Launcher";
            this.btnEnableSL.UseVisualStyleBackColor = true;
            this.btnEnableSL.Click += new System.EventHandler(this.btnEnableSL_Click_1);
            // 
            // btnSetDefaultShell
            // 
            this.btnSetDefaultShell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetDefaultShell.Location = new System.Drawing.Point(571, 131);
            this.btnSetDefaultShell.Name = "btnSetDefaultShell";
            this.btnSetDefaultShell.Size = new System.Drawing.Size(131, 46);
            this.btnSetDefaultShell.TabIndex = 16;
            this.btnSetDefaultShell.Text = "Set Default Shell";
            this.btnSetDefaultShell.UseVisualStyleBackColor = true;
            this.btnSetDefaultShell.Click += new System.EventHandler(this.btnSetDefaultShell_Click_1);
            // 
            // txtSLStatus
            // 
            this.txtSLStatus.BackColor = System.Drawing.Color.White;
            this.txtSLStatus.Location = new System.Drawing.Point(219, 21);
            this.txtSLStatus.Name = "txtSLStatus";
            this.txtSLStatus.ReadOnly = true;
            this.txtSLStatus.Size = new System.Drawing.Size(109, 20);
            this.txtSLStatus.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(30, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 17);
            this.label2.TabIndex = 14;
            this.label2.Text = "Shell Launcher Status:";
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenFile.Location = new System.Drawing.Point(571, 71);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(131, 40);
            this.btnOpenFile.TabIndex = 20;
            this.btnOpenFile.Text = "OpenFile";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click_1);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // dgvDSDU
            // 
            this.dgvDSDU.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDSDU.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AccountName,
            this.CShell,
            this.DefaultAction});
            this.dgvDSDU.Location = new System.Drawing.Point(30, 227);
            this.dgvDSDU.Margin = new System.Windows.Forms.Padding(2);
            this.dgvDSDU.Name = "dgvDSDU";
            this.dgvDSDU.ReadOnly = true;
            this.dgvDSDU.RowTemplate.Height = 28;
            this.dgvDSDU.Size = new System.Drawing.Size(718, 116);
            this.dgvDSDU.TabIndex = 21;
            this.dgvDSDU.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDSDU_CellContentClick);
            // 
            // AccountName
            // 
            this.AccountName.HeaderText = "Account Name";
            this.AccountName.Name = "AccountName";
            this.AccountName.ReadOnly = true;
            this.AccountName.Width = 175;
            // 
            // CShell
            // 
            this.CShell.HeaderText = "Custom Shell";
            this.CShell.Name = "CShell";
            this.CShell.ReadOnly = true;
            this.CShell.Width = 400;
            // 
            // DefaultAction
            // 
            this.DefaultAction.HeaderText = "Default Action";
            this.DefaultAction.Name = "DefaultAction";
            this.DefaultAction.ReadOnly = true;
            // 
            // lblDiv1
            // 
            this.lblDiv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiv1.Location = new System.Drawing.Point(17, 62);
            this.lblDiv1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDiv1.Name = "lblDiv1";
            this.lblDiv1.Size = new System.Drawing.Size(745, 1);
            this.lblDiv1.TabIndex = 22;
            // 
            // lblDiv2
            // 
            this.lblDiv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiv2.Location = new System.Drawing.Point(17, 194);
            this.lblDiv2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDiv2.Name = "lblDiv2";
            this.lblDiv2.Size = new System.Drawing.Size(745, 1);
            this.lblDiv2.TabIndex = 23;
            // 
            // txtUserShell
            // 
            this.txtUserShell.Location = new System.Drawing.Point(30, 408);
            this.txtUserShell.Margin = new System.Windows.Forms.Padding(2);
            this.txtUserShell.Name = "txtUserShell";
            this.txtUserShell.Size = new System.Drawing.Size(510, 20);
            this.txtUserShell.TabIndex = 26;
            // 
            // gpbUserDefaultAction
            // 
            this.gpbUserDefaultAction.Controls.Add(this.rbDoNothingUser);
            this.gpbUserDefaultAction.Controls.Add(this.rbShutdownUserDevice);
            this.gpbUserDefaultAction.Controls.Add(this.rbRestartUserDevice);
            this.gpbUserDefaultAction.Controls.Add(this.rbRestartUserApp);
            this.gpbUserDefaultAction.Location = new System.Drawing.Point(30, 445);
            this.gpbUserDefaultAction.Name = "gpbUserDefaultAction";
            this.gpbUserDefaultAction.Size = new System.Drawing.Size(419, 55);
            this.gpbUserDefaultAction.TabIndex = 27;
            this.gpbUserDefaultAction.TabStop = false;
            this.gpbUserDefaultAction.Text = "Default Shell Action";
            // 
            // rbDoNothingUser
            // 
            this.rbDoNothingUser.AutoSize = true;
            this.rbDoNothingUser.Location = new System.Drawing.Point(309, 19);
            this.rbDoNothingUser.Margin = new System.Windows.Forms.Padding(2);
            this.rbDoNothingUser.Name = "rbDoNothingUser";
            this.rbDoNothingUser.Size = new System.Drawing.Size(79, 17);
            this.rbDoNothingUser.TabIndex = 3;
            this.rbDoNothingUser.TabStop = true;
            this.rbDoNothingUser.Text = "Do Nothing";
            this.rbDoNothingUser.UseVisualStyleBackColor = true;
            // 
            // rbShutdownUserDevice
            // 
            this.rbShutdownUserDevice.AutoSize = true;
            this.rbShutdownUserDevice.Location = new System.Drawing.Point(199, 19);
            this.rbShutdownUserDevice.Name = "rbShutdownUserDevice";
            this.rbShutdownUserDevice.Size = new System.Drawing.Size(110, 17);
            this.rbShutdownUserDevice.TabIndex = 2;
            this.rbShutdownUserDevice.TabStop = true;
            this.rbShutdownUserDevice.Text = "Shutdown Device";
            this.rbShutdownUserDevice.UseVisualStyleBackColor = true;
            // 
            // rbRestartUserDevice
            // 
            this.rbRestartUserDevice.AutoSize = true;
            this.rbRestartUserDevice.Location = new System.Drawing.Point(101, 19);
            this.rbRestartUserDevice.Name = "rbRestartUserDevice";
            this.rbRestartUserDevice.Size = new System.Drawing.Size(96, 17);
            this.rbRestartUserDevice.TabIndex = 1;
            this.rbRestartUserDevice.TabStop = true;
            this.rbRestartUserDevice.Text = "Restart Device";
            this.rbRestartUserDevice.UseVisualStyleBackColor = true;
            // 
            // rbRestartUserApp
            // 
            this.rbRestartUserApp.AutoSize = true;
            this.rbRestartUserApp.Location = new System.Drawing.Point(12, 19);
            this.rbRestartUserApp.Name = "rbRestartUserApp";
            this.rbRestartUserApp.Size = new System.Drawing.Size(85, 17);
            this.rbRestartUserApp.TabIndex = 0;
            this.rbRestartUserApp.TabStop = true;
            this.rbRestartUserApp.Text = "Restart Shell";
            this.rbRestartUserApp.UseVisualStyleBackColor = true;
            // 
            // btnOpenFileUserShell
            // 
            this.btnOpenFileUserShell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenFileUserShell.Location = new System.Drawing.Point(571, 397);
            this.btnOpenFileUserShell.Name = "btnOpenFileUserShell";
            this.btnOpenFileUserShell.Size = new System.Drawing.Size(131, 40);
            this.btnOpenFileUserShell.TabIndex = 28;
            this.btnOpenFileUserShell.Text = "OpenFile";
            this.btnOpenFileUserShell.UseVisualStyleBackColor = true;
            this.btnOpenFileUserShell.Click += new System.EventHandler(this.btnOpenFileUserShell_Click);
            // 
            // txtUserAccount
            // 
            this.txtUserAccount.Location = new System.Drawing.Point(30, 369);
            this.txtUserAccount.Margin = new System.Windows.Forms.Padding(2);
            this.txtUserAccount.Name = "txtUserAccount";
            this.txtUserAccount.Size = new System.Drawing.Size(187, 20);
            this.txtUserAccount.TabIndex = 29;
            // 
            // btnAddUserShell
            // 
            this.btnAddUserShell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddUserShell.Location = new System.Drawing.Point(475, 453);
            this.btnAddUserShell.Margin = new System.Windows.Forms.Padding(2);
            this.btnAddUserShell.Name = "btnAddUserShell";
            this.btnAddUserShell.Size = new System.Drawing.Size(131, 40);
            this.btnAddUserShell.TabIndex = 30;
            this.btnAddUserShell.Text = "Set User Shell";
            this.btnAddUserShell.UseVisualStyleBackColor = true;
            this.btnAddUserShell.Click += new System.EventHandler(this.btnAddUserShell_Click);
            // 
            // btnUserShellClear
            // 
            this.btnUserShellClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUserShellClear.Location = new System.Drawing.Point(625, 454);
            this.btnUserShellClear.Name = "btnUserShellClear";
            this.btnUserShellClear.Size = new System.Drawing.Size(128, 40);
            this.btnUserShellClear.TabIndex = 31;
            this.btnUserShellClear.Text = "Remove User Shell";
            this.btnUserShellClear.UseVisualStyleBackColor = true;
            this.btnUserShellClear.Click += new System.EventHandler(this.btnUserShellClear_Click);
            // 
            // lblUserShelllabel
            // 
            this.lblUserShelllabel.AutoSize = true;
            this.lblUserShelllabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserShelllabel.Location = new System.Drawing.Point(30, 389);
            this.lblUserShelllabel.Name = "lblUserShelllabel";
            this.lblUserShelllabel.Size = new System.Drawing.Size(88, 17);
            this.lblUserShelllabel.TabIndex = 32;
            this.lblUserShelllabel.Text = "User Shell:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(34, 209);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(163, 16);
            this.label4.TabIndex = 33;
            this.label4.Text = "Custom User Shell List";
            // 
            // lblUserAccountlable
            // 
            this.lblUserAccountlable.AutoSize = true;
            this.lblUserAccountlable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserAccountlable.Location = new System.Drawing.Point(30, 348);
            this.lblUserAccountlable.Name = "lblUserAccountlable";
            this.lblUserAccountlable.Size = new System.Drawing.Size(149, 16);
            this.lblUserAccountlable.TabIndex = 34;
            this.lblUserAccountlable.Text = "User Account Name:";
            // 
            // lblFileVersion
            // 
            this.lblFileVersion.AutoSize = true;
            this.lblFileVersion.Location = new System.Drawing.Point(542, 547);
            this.lblFileVersion.Name = "lblFileVersion";
            this.lblFileVersion.Size = new System.Drawing.Size(64, 13);
            this.lblFileVersion.TabIndex = 35;
            this.lblFileVersion.Text = "File Version:";
            // 
            // lblAssemblyVersion
            // 
            this.lblAssemblyVersion.AutoSize = true;
            this.lblAssemblyVersion.Location = new System.Drawing.Point(543, 564);
            this.lblAssemblyVersion.Name = "lblAssemblyVersion";
            this.lblAssemblyVersion.Size = new System.Drawing.Size(92, 13);
            this.lblAssemblyVersion.TabIndex = 36;
            this.lblAssemblyVersion.Text = "Assembly Version:";
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(16, 527);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(745, 1);
            this.label3.TabIndex = 37;
            // 
            // pbIxnorel
            // 
            this.pbIxnorel.Image = ((System.Drawing.Image)(resources.GetObject("pbIxnorel.Image")));
            this.pbIxnorel.Location = new System.Drawing.Point(16, 536);
            this.pbIxnorel.Name = "pbIxnorel";
            this.pbIxnorel.Size = new System.Drawing.Size(117, 29);
            this.pbIxnorel.TabIndex = 38;
            this.pbIxnorel.TabStop = false;
            this.pbIxnorel.Click += new System.EventHandler(this.pbIxnorel_Click);
            // 
            // lnkIxnorel
            // 
            this.lnkIxnorel.AutoSize = true;
            this.lnkIxnorel.Location = new System.Drawing.Point(18, 568);
            this.lnkIxnorel.Name = "lnkIxnorel";
            this.lnkIxnorel.Size = new System.Drawing.Size(110, 13);
            this.lnkIxnorel.TabIndex = 39;
            this.lnkIxnorel.TabStop = true;
            this.lnkIxnorel.Text = "www.ixnorel.example";
            this.lnkIxnorel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkIxnorel_LinkClicked);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(161, 535);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(355, 57);
            this.label5.TabIndex = 40;
            this.label5.Text = resources.GetString("label5.Text");
            // 
            // ShellLauncher1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 617);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lnkIxnorel);
            this.Controls.Add(this.pbIxnorel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblAssemblyVersion);
            this.Controls.Add(this.lblFileVersion);
            this.Controls.Add(this.lblUserAccountlable);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblUserShelllabel);
            this.Controls.Add(this.btnUserShellClear);
            this.Controls.Add(this.btnAddUserShell);
            this.Controls.Add(this.txtUserAccount);
            this.Controls.Add(this.btnOpenFileUserShell);
            this.Controls.Add(this.gpbUserDefaultAction);
            this.Controls.Add(this.txtUserShell);
            this.Controls.Add(this.lblDiv2);
            this.Controls.Add(this.lblDiv1);
            this.Controls.Add(this.dgvDSDU);
            this.Controls.Add(this.gbDefaultAction);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDefaultShell);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnDisableSL);
            this.Controls.Add(this.btnEnableSL);
            this.Controls.Add(this.btnSetDefaultShell);
            this.Controls.Add(this.txtSLStatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnOpenFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ShellLauncher1";
            this.Text = "Ixnorel Shell Launcher Utility";
            this.gbDefaultAction.ResumeLayout(false);
            this.gbDefaultAction.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDSDU)).EndInit();
            this.gpbUserDefaultAction.ResumeLayout(false);
            this.gpbUserDefaultAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIxnorel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbDefaultAction;
        private System.Windows.Forms.RadioButton rbShutdownDevice;
        private System.Windows.Forms.RadioButton rbRestartDevice;
        private System.Windows.Forms.RadioButton rbRestartApp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDefaultShell;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel sslStatus;
        private System.Windows.Forms.Button btnDisableSL;
        private System.Windows.Forms.Button btnEnableSL;
        private System.Windows.Forms.Button btnSetDefaultShell;
        private System.Windows.Forms.TextBox txtSLStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOpenFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.RadioButton rbDoNothing;
        private System.Windows.Forms.DataGridView dgvDSDU;
        private System.Windows.Forms.Label lblDiv1;
        private System.Windows.Forms.Label lblDiv2;
        private System.Windows.Forms.TextBox txtUserShell;
        private System.Windows.Forms.GroupBox gpbUserDefaultAction;
        private System.Windows.Forms.RadioButton rbDoNothingUser;
        private System.Windows.Forms.RadioButton rbShutdownUserDevice;
        private System.Windows.Forms.RadioButton rbRestartUserDevice;
        private System.Windows.Forms.RadioButton rbRestartUserApp;
        private System.Windows.Forms.Button btnOpenFileUserShell;
        private System.Windows.Forms.TextBox txtUserAccount;
        private System.Windows.Forms.Button btnAddUserShell;
        private System.Windows.Forms.Button btnUserShellClear;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CShell;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultAction;
        private System.Windows.Forms.Label lblUserShelllabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblUserAccountlable;
        private System.Windows.Forms.Label lblFileVersion;
        private System.Windows.Forms.Label lblAssemblyVersion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbIxnorel;
        private System.Windows.Forms.LinkLabel lnkIxnorel;
        private System.Windows.Forms.Label label5;
    }
}
