namespace KBFUtility64
{
    partial class Form1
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnDisable = new System.Windows.Forms.Button();
            this.btnEnable = new System.Windows.Forms.Button();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.chkBoxDisableKeyboardFilterForAdministrators = new System.Windows.Forms.CheckBox();
            this.chkBoxForceOffAccessibility = new System.Windows.Forms.CheckBox();
            this.txtBoxBreakOut = new System.Windows.Forms.TextBox();
            this.lblBreakoutKeyScanCode = new System.Windows.Forms.Label();
            this.chkBoxAlt = new System.Windows.Forms.CheckBox();
            this.chkBoxAltF4 = new System.Windows.Forms.CheckBox();
            this.chkBoxAltTab = new System.Windows.Forms.CheckBox();
            this.chkBoxAltSpacebar = new System.Windows.Forms.CheckBox();
            this.chkBoxCtrlTab = new System.Windows.Forms.CheckBox();
            this.chkBoxCtrlEsc = new System.Windows.Forms.CheckBox();
            this.chkBoxCtrlAltDelete = new System.Windows.Forms.CheckBox();
            this.chkBoxAltWin = new System.Windows.Forms.CheckBox();
            this.chkBoxCtrlWindows = new System.Windows.Forms.CheckBox();
            this.chkBoxCtrlF4 = new System.Windows.Forms.CheckBox();
            this.chkBoxCtrl = new System.Windows.Forms.CheckBox();
            this.chkBoxCtrlWindowsF = new System.Windows.Forms.CheckBox();
            this.chkBoxLeftAltLeftShiftPrintScreen = new System.Windows.Forms.CheckBox();
            this.chkBoxF21 = new System.Windows.Forms.CheckBox();
            this.chkBoxEscape = new System.Windows.Forms.CheckBox();
            this.chkBoxBrowserRefresh = new System.Windows.Forms.CheckBox();
            this.chkBoxBrowserForward = new System.Windows.Forms.CheckBox();
            this.chkBoxBrowserBack = new System.Windows.Forms.CheckBox();
            this.chkBoxLaunchMediaSelect = new System.Windows.Forms.CheckBox();
            this.chkBoxLaunchMail = new System.Windows.Forms.CheckBox();
            this.chkBoxLaunchApp2 = new System.Windows.Forms.CheckBox();
            this.chkBoxLaunchApp1 = new System.Windows.Forms.CheckBox();
            this.chkBoxApplication = new System.Windows.Forms.CheckBox();
            this.chkBoxShiftWin = new System.Windows.Forms.CheckBox();
            this.chkBoxShiftCtrlEsc = new System.Windows.Forms.CheckBox();
            this.chkBoxShift = new System.Windows.Forms.CheckBox();
            this.chkBoxMediaStop = new System.Windows.Forms.CheckBox();
            this.chkBoxMediaPrev = new System.Windows.Forms.CheckBox();
            this.chkBoxMediaPlayPause = new System.Windows.Forms.CheckBox();
            this.chkBoxMediaNext = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsEsc = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsEnter = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsE = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsDownArrow = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsD = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsComma = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsC = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsBreak = new System.Windows.Forms.CheckBox();
            this.chkBoxWindows = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsB = new System.Windows.Forms.CheckBox();
            this.chkBoxVolumeUp = new System.Windows.Forms.CheckBox();
            this.chkBoxVolumeDown = new System.Windows.Forms.CheckBox();
            this.chkBoxVolumeMute = new System.Windows.Forms.CheckBox();
            this.chkBoxBrowserHome = new System.Windows.Forms.CheckBox();
            this.chkBoxBrowserFavorites = new System.Windows.Forms.CheckBox();
            this.chkBoxLeftAltLeftShiftNumLock = new System.Windows.Forms.CheckBox();
            this.chkBoxBrowserSearch = new System.Windows.Forms.CheckBox();
            this.chkBoxBrowserStop = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsF1 = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsF = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsK = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsJ = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsI = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsHome = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsH = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsM = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsLeftArrow = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsL = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsUpArrow = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsU = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsTab = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsT = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsSpacebar = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsSlash = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsShiftUpArrow = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsShiftRightArrow = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsShiftLeftArrow = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsShiftDownArrow = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsRightArrow = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsR = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsQ = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsPlusSign = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsPeriod = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsPageUp = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsPageDown = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsP = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsMinusSign = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsO = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsV = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsW = new System.Windows.Forms.CheckBox();
            this.chkBoxWindowsZ = new System.Windows.Forms.CheckBox();
            this.btnSaveChanges = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.lnkIxnorel = new System.Windows.Forms.LinkLabel();
            this.pbIxnorel = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblAssemblyVersion = new System.Windows.Forms.Label();
            this.lblFileVersion = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIxnorel)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDisable
            // 
            this.btnDisable.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisable.Location = new System.Drawing.Point(479, 12);
            this.btnDisable.Margin = new System.Windows.Forms.Padding(2);
            this.btnDisable.Name = "btnDisable";
            this.btnDisable.Size = new System.Drawing.Size(153, 40);
            this.btnDisable.TabIndex = 7;
            this.btnDisable.Text = "Stop Keyboard Filter";
            this.btnDisable.UseVisualStyleBackColor = true;
            this.btnDisable.Click += new System.EventHandler(this.btnDisable_Click);
            // 
            // btnEnable
            // 
            this.btnEnable.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnable.Location = new System.Drawing.Point(300, 12);
            this.btnEnable.Margin = new System.Windows.Forms.Padding(2);
            this.btnEnable.Name = "btnEnable";
            this.btnEnable.Size = new System.Drawing.Size(153, 40);
            this.btnEnable.TabIndex = 6;
            this.btnEnable.Text = "Start Keyboard Filter";
            this.btnEnable.UseVisualStyleBackColor = true;
            this.btnEnable.Click += new System.EventHandler(this.btnEnable_Click);
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(113, 24);
            this.txtStatus.Margin = new System.Windows.Forms.Padding(2);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(167, 20);
            this.txtStatus.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 25);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "Service Status:";
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 555);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 9, 0);
            this.statusStrip1.Size = new System.Drawing.Size(881, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(39, 17);
            this.lblStatus.Text = "Ready";
            // 
            // chkBoxDisableKeyboardFilterForAdministrators
            // 
            this.chkBoxDisableKeyboardFilterForAdministrators.AutoSize = true;
            this.chkBoxDisableKeyboardFilterForAdministrators.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBoxDisableKeyboardFilterForAdministrators.Location = new System.Drawing.Point(33, 71);
            this.chkBoxDisableKeyboardFilterForAdministrators.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxDisableKeyboardFilterForAdministrators.Name = "chkBoxDisableKeyboardFilterForAdministrators";
            this.chkBoxDisableKeyboardFilterForAdministrators.Size = new System.Drawing.Size(263, 21);
            this.chkBoxDisableKeyboardFilterForAdministrators.TabIndex = 9;
            this.chkBoxDisableKeyboardFilterForAdministrators.Text = "DisableKeyboardFilterForAdministrators";
            this.chkBoxDisableKeyboardFilterForAdministrators.UseVisualStyleBackColor = true;
            // 
            // chkBoxForceOffAccessibility
            // 
            this.chkBoxForceOffAccessibility.AutoSize = true;
            this.chkBoxForceOffAccessibility.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBoxForceOffAccessibility.Location = new System.Drawing.Point(321, 73);
            this.chkBoxForceOffAccessibility.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxForceOffAccessibility.Name = "chkBoxForceOffAccessibility";
            this.chkBoxForceOffAccessibility.Size = new System.Drawing.Size(149, 21);
            this.chkBoxForceOffAccessibility.TabIndex = 10;
            this.chkBoxForceOffAccessibility.Text = "ForceOffAccessibility";
            this.chkBoxForceOffAccessibility.UseVisualStyleBackColor = true;
            // 
            // txtBoxBreakOut
            // 
            this.txtBoxBreakOut.Location = new System.Drawing.Point(515, 74);
            this.txtBoxBreakOut.Margin = new System.Windows.Forms.Padding(2);
            this.txtBoxBreakOut.Name = "txtBoxBreakOut";
            this.txtBoxBreakOut.Size = new System.Drawing.Size(68, 20);
            this.txtBoxBreakOut.TabIndex = 11;
            // 
            // lblBreakoutKeyScanCode
            // 
            this.lblBreakoutKeyScanCode.AutoSize = true;
            this.lblBreakoutKeyScanCode.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBreakoutKeyScanCode.Location = new System.Drawing.Point(585, 74);
            this.lblBreakoutKeyScanCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBreakoutKeyScanCode.Name = "lblBreakoutKeyScanCode";
            this.lblBreakoutKeyScanCode.Size = new System.Drawing.Size(209, 17);
            this.lblBreakoutKeyScanCode.TabIndex = 12;
            this.lblBreakoutKeyScanCode.Text = "BreakoutKeyScanCode (Decimal)";
            // 
            // chkBoxAlt
            // 
            this.chkBoxAlt.AutoSize = true;
            this.chkBoxAlt.Location = new System.Drawing.Point(33, 106);
            this.chkBoxAlt.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxAlt.Name = "chkBoxAlt";
            this.chkBoxAlt.Size = new System.Drawing.Size(38, 17);
            this.chkBoxAlt.TabIndex = 13;
            this.chkBoxAlt.Text = "Alt";
            this.chkBoxAlt.UseVisualStyleBackColor = true;
            // 
            // chkBoxAltF4
            // 
            this.chkBoxAltF4.AutoSize = true;
            this.chkBoxAltF4.Location = new System.Drawing.Point(33, 123);
            this.chkBoxAltF4.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxAltF4.Name = "chkBoxAltF4";
            this.chkBoxAltF4.Size = new System.Drawing.Size(56, 17);
            this.chkBoxAltF4.TabIndex = 14;
            this.chkBoxAltF4.Text = "Alt+F4";
            this.chkBoxAltF4.UseVisualStyleBackColor = true;
            // 
            // chkBoxAltTab
            // 
            this.chkBoxAltTab.AutoSize = true;
            this.chkBoxAltTab.Location = new System.Drawing.Point(33, 159);
            this.chkBoxAltTab.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxAltTab.Name = "chkBoxAltTab";
            this.chkBoxAltTab.Size = new System.Drawing.Size(63, 17);
            this.chkBoxAltTab.TabIndex = 16;
            this.chkBoxAltTab.Text = "Alt+Tab";
            this.chkBoxAltTab.UseVisualStyleBackColor = true;
            // 
            // chkBoxAltSpacebar
            // 
            this.chkBoxAltSpacebar.AutoSize = true;
            this.chkBoxAltSpacebar.Location = new System.Drawing.Point(33, 141);
            this.chkBoxAltSpacebar.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxAltSpacebar.Name = "chkBoxAltSpacebar";
            this.chkBoxAltSpacebar.Size = new System.Drawing.Size(90, 17);
            this.chkBoxAltSpacebar.TabIndex = 15;
            this.chkBoxAltSpacebar.Text = "Alt+Spacebar";
            this.chkBoxAltSpacebar.UseVisualStyleBackColor = true;
            // 
            // chkBoxCtrlTab
            // 
            this.chkBoxCtrlTab.AutoSize = true;
            this.chkBoxCtrlTab.Location = new System.Drawing.Point(33, 229);
            this.chkBoxCtrlTab.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxCtrlTab.Name = "chkBoxCtrlTab";
            this.chkBoxCtrlTab.Size = new System.Drawing.Size(66, 17);
            this.chkBoxCtrlTab.TabIndex = 20;
            this.chkBoxCtrlTab.Text = "Ctrl+Tab";
            this.chkBoxCtrlTab.UseVisualStyleBackColor = true;
            // 
            // chkBoxCtrlEsc
            // 
            this.chkBoxCtrlEsc.AutoSize = true;
            this.chkBoxCtrlEsc.Location = new System.Drawing.Point(33, 211);
            this.chkBoxCtrlEsc.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxCtrlEsc.Name = "chkBoxCtrlEsc";
            this.chkBoxCtrlEsc.Size = new System.Drawing.Size(65, 17);
            this.chkBoxCtrlEsc.TabIndex = 19;
            this.chkBoxCtrlEsc.Text = "Ctrl+Esc";
            this.chkBoxCtrlEsc.UseVisualStyleBackColor = true;
            // 
            // chkBoxCtrlAltDelete
            // 
            this.chkBoxCtrlAltDelete.AutoSize = true;
            this.chkBoxCtrlAltDelete.Location = new System.Drawing.Point(33, 194);
            this.chkBoxCtrlAltDelete.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxCtrlAltDelete.Name = "chkBoxCtrlAltDelete";
            this.chkBoxCtrlAltDelete.Size = new System.Drawing.Size(96, 17);
            this.chkBoxCtrlAltDelete.TabIndex = 18;
            this.chkBoxCtrlAltDelete.Text = "Ctrl+Alt+Delete";
            this.chkBoxCtrlAltDelete.UseVisualStyleBackColor = true;
            // 
            // chkBoxAltWin
            // 
            this.chkBoxAltWin.AutoSize = true;
            this.chkBoxAltWin.Location = new System.Drawing.Point(33, 176);
            this.chkBoxAltWin.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxAltWin.Name = "chkBoxAltWin";
            this.chkBoxAltWin.Size = new System.Drawing.Size(63, 17);
            this.chkBoxAltWin.TabIndex = 17;
            this.chkBoxAltWin.Text = "Alt+Win";
            this.chkBoxAltWin.UseVisualStyleBackColor = true;
            // 
            // chkBoxCtrlWindows
            // 
            this.chkBoxCtrlWindows.AutoSize = true;
            this.chkBoxCtrlWindows.Location = new System.Drawing.Point(33, 299);
            this.chkBoxCtrlWindows.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxCtrlWindows.Name = "chkBoxCtrlWindows";
            this.chkBoxCtrlWindows.Size = new System.Drawing.Size(91, 17);
            this.chkBoxCtrlWindows.TabIndex = 24;
            this.chkBoxCtrlWindows.Text = "Ctrl+Windows";
            this.chkBoxCtrlWindows.UseVisualStyleBackColor = true;
            // 
            // chkBoxCtrlF4
            // 
            this.chkBoxCtrlF4.AutoSize = true;
            this.chkBoxCtrlF4.Location = new System.Drawing.Point(33, 281);
            this.chkBoxCtrlF4.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxCtrlF4.Name = "chkBoxCtrlF4";
            this.chkBoxCtrlF4.Size = new System.Drawing.Size(59, 17);
            this.chkBoxCtrlF4.TabIndex = 23;
            this.chkBoxCtrlF4.Text = "Ctrl+F4";
            this.chkBoxCtrlF4.UseVisualStyleBackColor = true;
            // 
            // chkBoxCtrl
            // 
            this.chkBoxCtrl.AutoSize = true;
            this.chkBoxCtrl.Location = new System.Drawing.Point(33, 264);
            this.chkBoxCtrl.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxCtrl.Name = "chkBoxCtrl";
            this.chkBoxCtrl.Size = new System.Drawing.Size(41, 17);
            this.chkBoxCtrl.TabIndex = 22;
            this.chkBoxCtrl.Text = "Ctrl";
            this.chkBoxCtrl.UseVisualStyleBackColor = true;
            // 
            // chkBoxCtrlWindowsF
            // 
            this.chkBoxCtrlWindowsF.AutoSize = true;
            this.chkBoxCtrlWindowsF.Location = new System.Drawing.Point(33, 246);
            this.chkBoxCtrlWindowsF.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxCtrlWindowsF.Name = "chkBoxCtrlWindowsF";
            this.chkBoxCtrlWindowsF.Size = new System.Drawing.Size(103, 17);
            this.chkBoxCtrlWindowsF.TabIndex = 21;
            this.chkBoxCtrlWindowsF.Text = "Ctrl+Windows+F";
            this.chkBoxCtrlWindowsF.UseVisualStyleBackColor = true;
            // 
            // chkBoxLeftAltLeftShiftPrintScreen
            // 
            this.chkBoxLeftAltLeftShiftPrintScreen.AutoSize = true;
            this.chkBoxLeftAltLeftShiftPrintScreen.Location = new System.Drawing.Point(33, 352);
            this.chkBoxLeftAltLeftShiftPrintScreen.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxLeftAltLeftShiftPrintScreen.Name = "chkBoxLeftAltLeftShiftPrintScreen";
            this.chkBoxLeftAltLeftShiftPrintScreen.Size = new System.Drawing.Size(171, 17);
            this.chkBoxLeftAltLeftShiftPrintScreen.TabIndex = 27;
            this.chkBoxLeftAltLeftShiftPrintScreen.Text = "Left Alt+Left Shift+Print Screen";
            this.chkBoxLeftAltLeftShiftPrintScreen.UseVisualStyleBackColor = true;
            // 
            // chkBoxF21
            // 
            this.chkBoxF21.AutoSize = true;
            this.chkBoxF21.Location = new System.Drawing.Point(33, 334);
            this.chkBoxF21.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxF21.Name = "chkBoxF21";
            this.chkBoxF21.Size = new System.Drawing.Size(44, 17);
            this.chkBoxF21.TabIndex = 26;
            this.chkBoxF21.Text = "F21";
            this.chkBoxF21.UseVisualStyleBackColor = true;
            // 
            // chkBoxEscape
            // 
            this.chkBoxEscape.AutoSize = true;
            this.chkBoxEscape.Location = new System.Drawing.Point(33, 317);
            this.chkBoxEscape.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxEscape.Name = "chkBoxEscape";
            this.chkBoxEscape.Size = new System.Drawing.Size(62, 17);
            this.chkBoxEscape.TabIndex = 25;
            this.chkBoxEscape.Text = "Escape";
            this.chkBoxEscape.UseVisualStyleBackColor = true;
            // 
            // chkBoxBrowserRefresh
            // 
            this.chkBoxBrowserRefresh.AutoSize = true;
            this.chkBoxBrowserRefresh.Location = new System.Drawing.Point(223, 285);
            this.chkBoxBrowserRefresh.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxBrowserRefresh.Name = "chkBoxBrowserRefresh";
            this.chkBoxBrowserRefresh.Size = new System.Drawing.Size(101, 17);
            this.chkBoxBrowserRefresh.TabIndex = 42;
            this.chkBoxBrowserRefresh.Text = "BrowserRefresh";
            this.chkBoxBrowserRefresh.UseVisualStyleBackColor = true;
            // 
            // chkBoxBrowserForward
            // 
            this.chkBoxBrowserForward.AutoSize = true;
            this.chkBoxBrowserForward.Location = new System.Drawing.Point(223, 267);
            this.chkBoxBrowserForward.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxBrowserForward.Name = "chkBoxBrowserForward";
            this.chkBoxBrowserForward.Size = new System.Drawing.Size(102, 17);
            this.chkBoxBrowserForward.TabIndex = 41;
            this.chkBoxBrowserForward.Text = "BrowserForward";
            this.chkBoxBrowserForward.UseVisualStyleBackColor = true;
            // 
            // chkBoxBrowserBack
            // 
            this.chkBoxBrowserBack.AutoSize = true;
            this.chkBoxBrowserBack.Location = new System.Drawing.Point(223, 249);
            this.chkBoxBrowserBack.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxBrowserBack.Name = "chkBoxBrowserBack";
            this.chkBoxBrowserBack.Size = new System.Drawing.Size(89, 17);
            this.chkBoxBrowserBack.TabIndex = 40;
            this.chkBoxBrowserBack.Text = "BrowserBack";
            this.chkBoxBrowserBack.UseVisualStyleBackColor = true;
            // 
            // chkBoxLaunchMediaSelect
            // 
            this.chkBoxLaunchMediaSelect.AutoSize = true;
            this.chkBoxLaunchMediaSelect.Location = new System.Drawing.Point(223, 231);
            this.chkBoxLaunchMediaSelect.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxLaunchMediaSelect.Name = "chkBoxLaunchMediaSelect";
            this.chkBoxLaunchMediaSelect.Size = new System.Drawing.Size(121, 17);
            this.chkBoxLaunchMediaSelect.TabIndex = 39;
            this.chkBoxLaunchMediaSelect.Text = "LaunchMediaSelect";
            this.chkBoxLaunchMediaSelect.UseVisualStyleBackColor = true;
            // 
            // chkBoxLaunchMail
            // 
            this.chkBoxLaunchMail.AutoSize = true;
            this.chkBoxLaunchMail.Location = new System.Drawing.Point(223, 213);
            this.chkBoxLaunchMail.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxLaunchMail.Name = "chkBoxLaunchMail";
            this.chkBoxLaunchMail.Size = new System.Drawing.Size(81, 17);
            this.chkBoxLaunchMail.TabIndex = 38;
            this.chkBoxLaunchMail.Text = "LaunchMail";
            this.chkBoxLaunchMail.UseVisualStyleBackColor = true;
            // 
            // chkBoxLaunchApp2
            // 
            this.chkBoxLaunchApp2.AutoSize = true;
            this.chkBoxLaunchApp2.Location = new System.Drawing.Point(223, 194);
            this.chkBoxLaunchApp2.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxLaunchApp2.Name = "chkBoxLaunchApp2";
            this.chkBoxLaunchApp2.Size = new System.Drawing.Size(87, 17);
            this.chkBoxLaunchApp2.TabIndex = 37;
            this.chkBoxLaunchApp2.Text = "LaunchApp2";
            this.chkBoxLaunchApp2.UseVisualStyleBackColor = true;
            // 
            // chkBoxLaunchApp1
            // 
            this.chkBoxLaunchApp1.AutoSize = true;
            this.chkBoxLaunchApp1.Location = new System.Drawing.Point(223, 176);
            this.chkBoxLaunchApp1.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxLaunchApp1.Name = "chkBoxLaunchApp1";
            this.chkBoxLaunchApp1.Size = new System.Drawing.Size(87, 17);
            this.chkBoxLaunchApp1.TabIndex = 36;
            this.chkBoxLaunchApp1.Text = "LaunchApp1";
            this.chkBoxLaunchApp1.UseVisualStyleBackColor = true;
            // 
            // chkBoxApplication
            // 
            this.chkBoxApplication.AutoSize = true;
            this.chkBoxApplication.Location = new System.Drawing.Point(223, 158);
            this.chkBoxApplication.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxApplication.Name = "chkBoxApplication";
            this.chkBoxApplication.Size = new System.Drawing.Size(78, 17);
            this.chkBoxApplication.TabIndex = 35;
            this.chkBoxApplication.Text = "Application";
            this.chkBoxApplication.UseVisualStyleBackColor = true;
            // 
            // chkBoxShiftWin
            // 
            this.chkBoxShiftWin.AutoSize = true;
            this.chkBoxShiftWin.Location = new System.Drawing.Point(223, 140);
            this.chkBoxShiftWin.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxShiftWin.Name = "chkBoxShiftWin";
            this.chkBoxShiftWin.Size = new System.Drawing.Size(72, 17);
            this.chkBoxShiftWin.TabIndex = 34;
            this.chkBoxShiftWin.Text = "Shift+Win";
            this.chkBoxShiftWin.UseVisualStyleBackColor = true;
            // 
            // chkBoxShiftCtrlEsc
            // 
            this.chkBoxShiftCtrlEsc.AutoSize = true;
            this.chkBoxShiftCtrlEsc.Location = new System.Drawing.Point(223, 122);
            this.chkBoxShiftCtrlEsc.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxShiftCtrlEsc.Name = "chkBoxShiftCtrlEsc";
            this.chkBoxShiftCtrlEsc.Size = new System.Drawing.Size(92, 17);
            this.chkBoxShiftCtrlEsc.TabIndex = 33;
            this.chkBoxShiftCtrlEsc.Text = "Shift+Ctrl+Esc";
            this.chkBoxShiftCtrlEsc.UseVisualStyleBackColor = true;
            // 
            // chkBoxShift
            // 
            this.chkBoxShift.AutoSize = true;
            this.chkBoxShift.Location = new System.Drawing.Point(223, 103);
            this.chkBoxShift.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxShift.Name = "chkBoxShift";
            this.chkBoxShift.Size = new System.Drawing.Size(47, 17);
            this.chkBoxShift.TabIndex = 32;
            this.chkBoxShift.Text = "Shift";
            this.chkBoxShift.UseVisualStyleBackColor = true;
            // 
            // chkBoxMediaStop
            // 
            this.chkBoxMediaStop.AutoSize = true;
            this.chkBoxMediaStop.Location = new System.Drawing.Point(33, 439);
            this.chkBoxMediaStop.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxMediaStop.Name = "chkBoxMediaStop";
            this.chkBoxMediaStop.Size = new System.Drawing.Size(77, 17);
            this.chkBoxMediaStop.TabIndex = 31;
            this.chkBoxMediaStop.Text = "MediaStop";
            this.chkBoxMediaStop.UseVisualStyleBackColor = true;
            // 
            // chkBoxMediaPrev
            // 
            this.chkBoxMediaPrev.AutoSize = true;
            this.chkBoxMediaPrev.Location = new System.Drawing.Point(33, 422);
            this.chkBoxMediaPrev.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxMediaPrev.Name = "chkBoxMediaPrev";
            this.chkBoxMediaPrev.Size = new System.Drawing.Size(77, 17);
            this.chkBoxMediaPrev.TabIndex = 30;
            this.chkBoxMediaPrev.Text = "MediaPrev";
            this.chkBoxMediaPrev.UseVisualStyleBackColor = true;
            // 
            // chkBoxMediaPlayPause
            // 
            this.chkBoxMediaPlayPause.AutoSize = true;
            this.chkBoxMediaPlayPause.Location = new System.Drawing.Point(33, 404);
            this.chkBoxMediaPlayPause.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxMediaPlayPause.Name = "chkBoxMediaPlayPause";
            this.chkBoxMediaPlayPause.Size = new System.Drawing.Size(105, 17);
            this.chkBoxMediaPlayPause.TabIndex = 29;
            this.chkBoxMediaPlayPause.Text = "MediaPlayPause";
            this.chkBoxMediaPlayPause.UseVisualStyleBackColor = true;
            // 
            // chkBoxMediaNext
            // 
            this.chkBoxMediaNext.AutoSize = true;
            this.chkBoxMediaNext.Location = new System.Drawing.Point(33, 387);
            this.chkBoxMediaNext.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxMediaNext.Name = "chkBoxMediaNext";
            this.chkBoxMediaNext.Size = new System.Drawing.Size(77, 17);
            this.chkBoxMediaNext.TabIndex = 28;
            this.chkBoxMediaNext.Text = "MediaNext";
            this.chkBoxMediaNext.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsEsc
            // 
            this.chkBoxWindowsEsc.AutoSize = true;
            this.chkBoxWindowsEsc.Location = new System.Drawing.Point(357, 265);
            this.chkBoxWindowsEsc.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsEsc.Name = "chkBoxWindowsEsc";
            this.chkBoxWindowsEsc.Size = new System.Drawing.Size(94, 17);
            this.chkBoxWindowsEsc.TabIndex = 57;
            this.chkBoxWindowsEsc.Text = "Windows+Esc";
            this.chkBoxWindowsEsc.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsEnter
            // 
            this.chkBoxWindowsEnter.AutoSize = true;
            this.chkBoxWindowsEnter.Location = new System.Drawing.Point(357, 246);
            this.chkBoxWindowsEnter.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsEnter.Name = "chkBoxWindowsEnter";
            this.chkBoxWindowsEnter.Size = new System.Drawing.Size(101, 17);
            this.chkBoxWindowsEnter.TabIndex = 56;
            this.chkBoxWindowsEnter.Text = "Windows+Enter";
            this.chkBoxWindowsEnter.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsE
            // 
            this.chkBoxWindowsE.AutoSize = true;
            this.chkBoxWindowsE.Location = new System.Drawing.Point(357, 228);
            this.chkBoxWindowsE.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsE.Name = "chkBoxWindowsE";
            this.chkBoxWindowsE.Size = new System.Drawing.Size(83, 17);
            this.chkBoxWindowsE.TabIndex = 55;
            this.chkBoxWindowsE.Text = "Windows+E";
            this.chkBoxWindowsE.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsDownArrow
            // 
            this.chkBoxWindowsDownArrow.AutoSize = true;
            this.chkBoxWindowsDownArrow.Location = new System.Drawing.Point(357, 210);
            this.chkBoxWindowsDownArrow.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsDownArrow.Name = "chkBoxWindowsDownArrow";
            this.chkBoxWindowsDownArrow.Size = new System.Drawing.Size(134, 17);
            this.chkBoxWindowsDownArrow.TabIndex = 54;
            this.chkBoxWindowsDownArrow.Text = "Windows+Down Arrow";
            this.chkBoxWindowsDownArrow.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsD
            // 
            this.chkBoxWindowsD.AutoSize = true;
            this.chkBoxWindowsD.Location = new System.Drawing.Point(357, 192);
            this.chkBoxWindowsD.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsD.Name = "chkBoxWindowsD";
            this.chkBoxWindowsD.Size = new System.Drawing.Size(84, 17);
            this.chkBoxWindowsD.TabIndex = 53;
            this.chkBoxWindowsD.Text = "Windows+D";
            this.chkBoxWindowsD.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsComma
            // 
            this.chkBoxWindowsComma.AutoSize = true;
            this.chkBoxWindowsComma.Location = new System.Drawing.Point(357, 174);
            this.chkBoxWindowsComma.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsComma.Name = "chkBoxWindowsComma";
            this.chkBoxWindowsComma.Size = new System.Drawing.Size(111, 17);
            this.chkBoxWindowsComma.TabIndex = 52;
            this.chkBoxWindowsComma.Text = "Windows+Comma";
            this.chkBoxWindowsComma.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsC
            // 
            this.chkBoxWindowsC.AutoSize = true;
            this.chkBoxWindowsC.Location = new System.Drawing.Point(357, 155);
            this.chkBoxWindowsC.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsC.Name = "chkBoxWindowsC";
            this.chkBoxWindowsC.Size = new System.Drawing.Size(83, 17);
            this.chkBoxWindowsC.TabIndex = 51;
            this.chkBoxWindowsC.Text = "Windows+C";
            this.chkBoxWindowsC.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsBreak
            // 
            this.chkBoxWindowsBreak.AutoSize = true;
            this.chkBoxWindowsBreak.Location = new System.Drawing.Point(357, 137);
            this.chkBoxWindowsBreak.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsBreak.Name = "chkBoxWindowsBreak";
            this.chkBoxWindowsBreak.Size = new System.Drawing.Size(104, 17);
            this.chkBoxWindowsBreak.TabIndex = 50;
            this.chkBoxWindowsBreak.Text = "Windows+Break";
            this.chkBoxWindowsBreak.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindows
            // 
            this.chkBoxWindows.AutoSize = true;
            this.chkBoxWindows.Location = new System.Drawing.Point(357, 101);
            this.chkBoxWindows.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindows.Name = "chkBoxWindows";
            this.chkBoxWindows.Size = new System.Drawing.Size(70, 17);
            this.chkBoxWindows.TabIndex = 49;
            this.chkBoxWindows.Text = "Windows";
            this.chkBoxWindows.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsB
            // 
            this.chkBoxWindowsB.AutoSize = true;
            this.chkBoxWindowsB.Location = new System.Drawing.Point(357, 119);
            this.chkBoxWindowsB.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsB.Name = "chkBoxWindowsB";
            this.chkBoxWindowsB.Size = new System.Drawing.Size(83, 17);
            this.chkBoxWindowsB.TabIndex = 48;
            this.chkBoxWindowsB.Text = "Windows+B";
            this.chkBoxWindowsB.UseVisualStyleBackColor = true;
            // 
            // chkBoxVolumeUp
            // 
            this.chkBoxVolumeUp.AutoSize = true;
            this.chkBoxVolumeUp.Location = new System.Drawing.Point(223, 413);
            this.chkBoxVolumeUp.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxVolumeUp.Name = "chkBoxVolumeUp";
            this.chkBoxVolumeUp.Size = new System.Drawing.Size(75, 17);
            this.chkBoxVolumeUp.TabIndex = 47;
            this.chkBoxVolumeUp.Text = "VolumeUp";
            this.chkBoxVolumeUp.UseVisualStyleBackColor = true;
            // 
            // chkBoxVolumeDown
            // 
            this.chkBoxVolumeDown.AutoSize = true;
            this.chkBoxVolumeDown.Location = new System.Drawing.Point(223, 395);
            this.chkBoxVolumeDown.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxVolumeDown.Name = "chkBoxVolumeDown";
            this.chkBoxVolumeDown.Size = new System.Drawing.Size(89, 17);
            this.chkBoxVolumeDown.TabIndex = 46;
            this.chkBoxVolumeDown.Text = "VolumeDown";
            this.chkBoxVolumeDown.UseVisualStyleBackColor = true;
            // 
            // chkBoxVolumeMute
            // 
            this.chkBoxVolumeMute.AutoSize = true;
            this.chkBoxVolumeMute.Location = new System.Drawing.Point(223, 376);
            this.chkBoxVolumeMute.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxVolumeMute.Name = "chkBoxVolumeMute";
            this.chkBoxVolumeMute.Size = new System.Drawing.Size(85, 17);
            this.chkBoxVolumeMute.TabIndex = 45;
            this.chkBoxVolumeMute.Text = "VolumeMute";
            this.chkBoxVolumeMute.UseVisualStyleBackColor = true;
            // 
            // chkBoxBrowserHome
            // 
            this.chkBoxBrowserHome.AutoSize = true;
            this.chkBoxBrowserHome.Location = new System.Drawing.Point(223, 358);
            this.chkBoxBrowserHome.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxBrowserHome.Name = "chkBoxBrowserHome";
            this.chkBoxBrowserHome.Size = new System.Drawing.Size(92, 17);
            this.chkBoxBrowserHome.TabIndex = 44;
            this.chkBoxBrowserHome.Text = "BrowserHome";
            this.chkBoxBrowserHome.UseVisualStyleBackColor = true;
            // 
            // chkBoxBrowserFavorites
            // 
            this.chkBoxBrowserFavorites.AutoSize = true;
            this.chkBoxBrowserFavorites.Location = new System.Drawing.Point(223, 340);
            this.chkBoxBrowserFavorites.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxBrowserFavorites.Name = "chkBoxBrowserFavorites";
            this.chkBoxBrowserFavorites.Size = new System.Drawing.Size(107, 17);
            this.chkBoxBrowserFavorites.TabIndex = 43;
            this.chkBoxBrowserFavorites.Text = "BrowserFavorites";
            this.chkBoxBrowserFavorites.UseVisualStyleBackColor = true;
            // 
            // chkBoxLeftAltLeftShiftNumLock
            // 
            this.chkBoxLeftAltLeftShiftNumLock.AutoSize = true;
            this.chkBoxLeftAltLeftShiftNumLock.Location = new System.Drawing.Point(33, 369);
            this.chkBoxLeftAltLeftShiftNumLock.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxLeftAltLeftShiftNumLock.Name = "chkBoxLeftAltLeftShiftNumLock";
            this.chkBoxLeftAltLeftShiftNumLock.Size = new System.Drawing.Size(162, 17);
            this.chkBoxLeftAltLeftShiftNumLock.TabIndex = 58;
            this.chkBoxLeftAltLeftShiftNumLock.Text = "Left Alt+Left Shift+Num Lock";
            this.chkBoxLeftAltLeftShiftNumLock.UseVisualStyleBackColor = true;
            // 
            // chkBoxBrowserSearch
            // 
            this.chkBoxBrowserSearch.AutoSize = true;
            this.chkBoxBrowserSearch.Location = new System.Drawing.Point(223, 322);
            this.chkBoxBrowserSearch.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxBrowserSearch.Name = "chkBoxBrowserSearch";
            this.chkBoxBrowserSearch.Size = new System.Drawing.Size(98, 17);
            this.chkBoxBrowserSearch.TabIndex = 61;
            this.chkBoxBrowserSearch.Text = "BrowserSearch";
            this.chkBoxBrowserSearch.UseVisualStyleBackColor = true;
            // 
            // chkBoxBrowserStop
            // 
            this.chkBoxBrowserStop.AutoSize = true;
            this.chkBoxBrowserStop.Location = new System.Drawing.Point(223, 304);
            this.chkBoxBrowserStop.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxBrowserStop.Name = "chkBoxBrowserStop";
            this.chkBoxBrowserStop.Size = new System.Drawing.Size(86, 17);
            this.chkBoxBrowserStop.TabIndex = 60;
            this.chkBoxBrowserStop.Text = "BrowserStop";
            this.chkBoxBrowserStop.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsF1
            // 
            this.chkBoxWindowsF1.AutoSize = true;
            this.chkBoxWindowsF1.Location = new System.Drawing.Point(357, 301);
            this.chkBoxWindowsF1.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsF1.Name = "chkBoxWindowsF1";
            this.chkBoxWindowsF1.Size = new System.Drawing.Size(88, 17);
            this.chkBoxWindowsF1.TabIndex = 63;
            this.chkBoxWindowsF1.Text = "Windows+F1";
            this.chkBoxWindowsF1.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsF
            // 
            this.chkBoxWindowsF.AutoSize = true;
            this.chkBoxWindowsF.Location = new System.Drawing.Point(357, 283);
            this.chkBoxWindowsF.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsF.Name = "chkBoxWindowsF";
            this.chkBoxWindowsF.Size = new System.Drawing.Size(82, 17);
            this.chkBoxWindowsF.TabIndex = 62;
            this.chkBoxWindowsF.Text = "Windows+F";
            this.chkBoxWindowsF.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsK
            // 
            this.chkBoxWindowsK.AutoSize = true;
            this.chkBoxWindowsK.Location = new System.Drawing.Point(357, 392);
            this.chkBoxWindowsK.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsK.Name = "chkBoxWindowsK";
            this.chkBoxWindowsK.Size = new System.Drawing.Size(83, 17);
            this.chkBoxWindowsK.TabIndex = 68;
            this.chkBoxWindowsK.Text = "Windows+K";
            this.chkBoxWindowsK.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsJ
            // 
            this.chkBoxWindowsJ.AutoSize = true;
            this.chkBoxWindowsJ.Location = new System.Drawing.Point(357, 374);
            this.chkBoxWindowsJ.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsJ.Name = "chkBoxWindowsJ";
            this.chkBoxWindowsJ.Size = new System.Drawing.Size(81, 17);
            this.chkBoxWindowsJ.TabIndex = 67;
            this.chkBoxWindowsJ.Text = "Windows+J";
            this.chkBoxWindowsJ.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsI
            // 
            this.chkBoxWindowsI.AutoSize = true;
            this.chkBoxWindowsI.Location = new System.Drawing.Point(357, 356);
            this.chkBoxWindowsI.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsI.Name = "chkBoxWindowsI";
            this.chkBoxWindowsI.Size = new System.Drawing.Size(79, 17);
            this.chkBoxWindowsI.TabIndex = 66;
            this.chkBoxWindowsI.Text = "Windows+I";
            this.chkBoxWindowsI.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsHome
            // 
            this.chkBoxWindowsHome.AutoSize = true;
            this.chkBoxWindowsHome.Location = new System.Drawing.Point(357, 337);
            this.chkBoxWindowsHome.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsHome.Name = "chkBoxWindowsHome";
            this.chkBoxWindowsHome.Size = new System.Drawing.Size(104, 17);
            this.chkBoxWindowsHome.TabIndex = 65;
            this.chkBoxWindowsHome.Text = "Windows+Home";
            this.chkBoxWindowsHome.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsH
            // 
            this.chkBoxWindowsH.AutoSize = true;
            this.chkBoxWindowsH.Location = new System.Drawing.Point(357, 319);
            this.chkBoxWindowsH.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsH.Name = "chkBoxWindowsH";
            this.chkBoxWindowsH.Size = new System.Drawing.Size(84, 17);
            this.chkBoxWindowsH.TabIndex = 64;
            this.chkBoxWindowsH.Text = "Windows+H";
            this.chkBoxWindowsH.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsM
            // 
            this.chkBoxWindowsM.AutoSize = true;
            this.chkBoxWindowsM.Location = new System.Drawing.Point(357, 447);
            this.chkBoxWindowsM.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsM.Name = "chkBoxWindowsM";
            this.chkBoxWindowsM.Size = new System.Drawing.Size(85, 17);
            this.chkBoxWindowsM.TabIndex = 71;
            this.chkBoxWindowsM.Text = "Windows+M";
            this.chkBoxWindowsM.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsLeftArrow
            // 
            this.chkBoxWindowsLeftArrow.AutoSize = true;
            this.chkBoxWindowsLeftArrow.Location = new System.Drawing.Point(357, 428);
            this.chkBoxWindowsLeftArrow.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsLeftArrow.Name = "chkBoxWindowsLeftArrow";
            this.chkBoxWindowsLeftArrow.Size = new System.Drawing.Size(124, 17);
            this.chkBoxWindowsLeftArrow.TabIndex = 70;
            this.chkBoxWindowsLeftArrow.Text = "Windows+Left Arrow";
            this.chkBoxWindowsLeftArrow.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsL
            // 
            this.chkBoxWindowsL.AutoSize = true;
            this.chkBoxWindowsL.Location = new System.Drawing.Point(357, 410);
            this.chkBoxWindowsL.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsL.Name = "chkBoxWindowsL";
            this.chkBoxWindowsL.Size = new System.Drawing.Size(82, 17);
            this.chkBoxWindowsL.TabIndex = 69;
            this.chkBoxWindowsL.Text = "Windows+L";
            this.chkBoxWindowsL.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsUpArrow
            // 
            this.chkBoxWindowsUpArrow.AutoSize = true;
            this.chkBoxWindowsUpArrow.Location = new System.Drawing.Point(515, 447);
            this.chkBoxWindowsUpArrow.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsUpArrow.Name = "chkBoxWindowsUpArrow";
            this.chkBoxWindowsUpArrow.Size = new System.Drawing.Size(120, 17);
            this.chkBoxWindowsUpArrow.TabIndex = 91;
            this.chkBoxWindowsUpArrow.Text = "Windows+Up Arrow";
            this.chkBoxWindowsUpArrow.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsU
            // 
            this.chkBoxWindowsU.AutoSize = true;
            this.chkBoxWindowsU.Location = new System.Drawing.Point(515, 428);
            this.chkBoxWindowsU.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsU.Name = "chkBoxWindowsU";
            this.chkBoxWindowsU.Size = new System.Drawing.Size(84, 17);
            this.chkBoxWindowsU.TabIndex = 90;
            this.chkBoxWindowsU.Text = "Windows+U";
            this.chkBoxWindowsU.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsTab
            // 
            this.chkBoxWindowsTab.AutoSize = true;
            this.chkBoxWindowsTab.Location = new System.Drawing.Point(515, 410);
            this.chkBoxWindowsTab.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsTab.Name = "chkBoxWindowsTab";
            this.chkBoxWindowsTab.Size = new System.Drawing.Size(95, 17);
            this.chkBoxWindowsTab.TabIndex = 89;
            this.chkBoxWindowsTab.Text = "Windows+Tab";
            this.chkBoxWindowsTab.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsT
            // 
            this.chkBoxWindowsT.AutoSize = true;
            this.chkBoxWindowsT.Location = new System.Drawing.Point(515, 392);
            this.chkBoxWindowsT.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsT.Name = "chkBoxWindowsT";
            this.chkBoxWindowsT.Size = new System.Drawing.Size(83, 17);
            this.chkBoxWindowsT.TabIndex = 88;
            this.chkBoxWindowsT.Text = "Windows+T";
            this.chkBoxWindowsT.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsSpacebar
            // 
            this.chkBoxWindowsSpacebar.AutoSize = true;
            this.chkBoxWindowsSpacebar.Location = new System.Drawing.Point(515, 374);
            this.chkBoxWindowsSpacebar.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsSpacebar.Name = "chkBoxWindowsSpacebar";
            this.chkBoxWindowsSpacebar.Size = new System.Drawing.Size(122, 17);
            this.chkBoxWindowsSpacebar.TabIndex = 87;
            this.chkBoxWindowsSpacebar.Text = "Windows+Spacebar";
            this.chkBoxWindowsSpacebar.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsSlash
            // 
            this.chkBoxWindowsSlash.AutoSize = true;
            this.chkBoxWindowsSlash.Location = new System.Drawing.Point(515, 356);
            this.chkBoxWindowsSlash.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsSlash.Name = "chkBoxWindowsSlash";
            this.chkBoxWindowsSlash.Size = new System.Drawing.Size(116, 17);
            this.chkBoxWindowsSlash.TabIndex = 86;
            this.chkBoxWindowsSlash.Text = "Windows+Slash (/)";
            this.chkBoxWindowsSlash.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsShiftUpArrow
            // 
            this.chkBoxWindowsShiftUpArrow.AutoSize = true;
            this.chkBoxWindowsShiftUpArrow.Location = new System.Drawing.Point(515, 337);
            this.chkBoxWindowsShiftUpArrow.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsShiftUpArrow.Name = "chkBoxWindowsShiftUpArrow";
            this.chkBoxWindowsShiftUpArrow.Size = new System.Drawing.Size(147, 17);
            this.chkBoxWindowsShiftUpArrow.TabIndex = 85;
            this.chkBoxWindowsShiftUpArrow.Text = "Windows+Shift+Up Arrow";
            this.chkBoxWindowsShiftUpArrow.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsShiftRightArrow
            // 
            this.chkBoxWindowsShiftRightArrow.AutoSize = true;
            this.chkBoxWindowsShiftRightArrow.Location = new System.Drawing.Point(515, 319);
            this.chkBoxWindowsShiftRightArrow.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsShiftRightArrow.Name = "chkBoxWindowsShiftRightArrow";
            this.chkBoxWindowsShiftRightArrow.Size = new System.Drawing.Size(158, 17);
            this.chkBoxWindowsShiftRightArrow.TabIndex = 84;
            this.chkBoxWindowsShiftRightArrow.Text = "Windows+Shift+Right Arrow";
            this.chkBoxWindowsShiftRightArrow.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsShiftLeftArrow
            // 
            this.chkBoxWindowsShiftLeftArrow.AutoSize = true;
            this.chkBoxWindowsShiftLeftArrow.Location = new System.Drawing.Point(515, 301);
            this.chkBoxWindowsShiftLeftArrow.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsShiftLeftArrow.Name = "chkBoxWindowsShiftLeftArrow";
            this.chkBoxWindowsShiftLeftArrow.Size = new System.Drawing.Size(151, 17);
            this.chkBoxWindowsShiftLeftArrow.TabIndex = 83;
            this.chkBoxWindowsShiftLeftArrow.Text = "Windows+Shift+Left Arrow";
            this.chkBoxWindowsShiftLeftArrow.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsShiftDownArrow
            // 
            this.chkBoxWindowsShiftDownArrow.AutoSize = true;
            this.chkBoxWindowsShiftDownArrow.Location = new System.Drawing.Point(515, 283);
            this.chkBoxWindowsShiftDownArrow.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsShiftDownArrow.Name = "chkBoxWindowsShiftDownArrow";
            this.chkBoxWindowsShiftDownArrow.Size = new System.Drawing.Size(161, 17);
            this.chkBoxWindowsShiftDownArrow.TabIndex = 82;
            this.chkBoxWindowsShiftDownArrow.Text = "Windows+Shift+Down Arrow";
            this.chkBoxWindowsShiftDownArrow.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsRightArrow
            // 
            this.chkBoxWindowsRightArrow.AutoSize = true;
            this.chkBoxWindowsRightArrow.Location = new System.Drawing.Point(515, 265);
            this.chkBoxWindowsRightArrow.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsRightArrow.Name = "chkBoxWindowsRightArrow";
            this.chkBoxWindowsRightArrow.Size = new System.Drawing.Size(131, 17);
            this.chkBoxWindowsRightArrow.TabIndex = 81;
            this.chkBoxWindowsRightArrow.Text = "Windows+Right Arrow";
            this.chkBoxWindowsRightArrow.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsR
            // 
            this.chkBoxWindowsR.AutoSize = true;
            this.chkBoxWindowsR.Location = new System.Drawing.Point(515, 246);
            this.chkBoxWindowsR.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsR.Name = "chkBoxWindowsR";
            this.chkBoxWindowsR.Size = new System.Drawing.Size(84, 17);
            this.chkBoxWindowsR.TabIndex = 80;
            this.chkBoxWindowsR.Text = "Windows+R";
            this.chkBoxWindowsR.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsQ
            // 
            this.chkBoxWindowsQ.AutoSize = true;
            this.chkBoxWindowsQ.Location = new System.Drawing.Point(515, 228);
            this.chkBoxWindowsQ.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsQ.Name = "chkBoxWindowsQ";
            this.chkBoxWindowsQ.Size = new System.Drawing.Size(84, 17);
            this.chkBoxWindowsQ.TabIndex = 79;
            this.chkBoxWindowsQ.Text = "Windows+Q";
            this.chkBoxWindowsQ.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsPlusSign
            // 
            this.chkBoxWindowsPlusSign.AutoSize = true;
            this.chkBoxWindowsPlusSign.Location = new System.Drawing.Point(515, 210);
            this.chkBoxWindowsPlusSign.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsPlusSign.Name = "chkBoxWindowsPlusSign";
            this.chkBoxWindowsPlusSign.Size = new System.Drawing.Size(120, 17);
            this.chkBoxWindowsPlusSign.TabIndex = 78;
            this.chkBoxWindowsPlusSign.Text = "Windows+Plus Sign";
            this.chkBoxWindowsPlusSign.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsPeriod
            // 
            this.chkBoxWindowsPeriod.AutoSize = true;
            this.chkBoxWindowsPeriod.Location = new System.Drawing.Point(515, 192);
            this.chkBoxWindowsPeriod.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsPeriod.Name = "chkBoxWindowsPeriod";
            this.chkBoxWindowsPeriod.Size = new System.Drawing.Size(106, 17);
            this.chkBoxWindowsPeriod.TabIndex = 77;
            this.chkBoxWindowsPeriod.Text = "Windows+Period";
            this.chkBoxWindowsPeriod.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsPageUp
            // 
            this.chkBoxWindowsPageUp.AutoSize = true;
            this.chkBoxWindowsPageUp.Location = new System.Drawing.Point(515, 174);
            this.chkBoxWindowsPageUp.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsPageUp.Name = "chkBoxWindowsPageUp";
            this.chkBoxWindowsPageUp.Size = new System.Drawing.Size(118, 17);
            this.chkBoxWindowsPageUp.TabIndex = 76;
            this.chkBoxWindowsPageUp.Text = "Windows+Page Up";
            this.chkBoxWindowsPageUp.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsPageDown
            // 
            this.chkBoxWindowsPageDown.AutoSize = true;
            this.chkBoxWindowsPageDown.Location = new System.Drawing.Point(515, 155);
            this.chkBoxWindowsPageDown.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsPageDown.Name = "chkBoxWindowsPageDown";
            this.chkBoxWindowsPageDown.Size = new System.Drawing.Size(132, 17);
            this.chkBoxWindowsPageDown.TabIndex = 75;
            this.chkBoxWindowsPageDown.Text = "Windows+Page Down";
            this.chkBoxWindowsPageDown.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsP
            // 
            this.chkBoxWindowsP.AutoSize = true;
            this.chkBoxWindowsP.Location = new System.Drawing.Point(515, 137);
            this.chkBoxWindowsP.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsP.Name = "chkBoxWindowsP";
            this.chkBoxWindowsP.Size = new System.Drawing.Size(83, 17);
            this.chkBoxWindowsP.TabIndex = 74;
            this.chkBoxWindowsP.Text = "Windows+P";
            this.chkBoxWindowsP.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsMinusSign
            // 
            this.chkBoxWindowsMinusSign.AutoSize = true;
            this.chkBoxWindowsMinusSign.Location = new System.Drawing.Point(515, 101);
            this.chkBoxWindowsMinusSign.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsMinusSign.Name = "chkBoxWindowsMinusSign";
            this.chkBoxWindowsMinusSign.Size = new System.Drawing.Size(128, 17);
            this.chkBoxWindowsMinusSign.TabIndex = 73;
            this.chkBoxWindowsMinusSign.Text = "Windows+Minus Sign";
            this.chkBoxWindowsMinusSign.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsO
            // 
            this.chkBoxWindowsO.AutoSize = true;
            this.chkBoxWindowsO.Location = new System.Drawing.Point(515, 119);
            this.chkBoxWindowsO.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsO.Name = "chkBoxWindowsO";
            this.chkBoxWindowsO.Size = new System.Drawing.Size(84, 17);
            this.chkBoxWindowsO.TabIndex = 72;
            this.chkBoxWindowsO.Text = "Windows+O";
            this.chkBoxWindowsO.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsV
            // 
            this.chkBoxWindowsV.AutoSize = true;
            this.chkBoxWindowsV.Location = new System.Drawing.Point(690, 104);
            this.chkBoxWindowsV.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsV.Name = "chkBoxWindowsV";
            this.chkBoxWindowsV.Size = new System.Drawing.Size(83, 17);
            this.chkBoxWindowsV.TabIndex = 92;
            this.chkBoxWindowsV.Text = "Windows+V";
            this.chkBoxWindowsV.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsW
            // 
            this.chkBoxWindowsW.AutoSize = true;
            this.chkBoxWindowsW.Location = new System.Drawing.Point(690, 123);
            this.chkBoxWindowsW.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsW.Name = "chkBoxWindowsW";
            this.chkBoxWindowsW.Size = new System.Drawing.Size(87, 17);
            this.chkBoxWindowsW.TabIndex = 93;
            this.chkBoxWindowsW.Text = "Windows+W";
            this.chkBoxWindowsW.UseVisualStyleBackColor = true;
            // 
            // chkBoxWindowsZ
            // 
            this.chkBoxWindowsZ.AutoSize = true;
            this.chkBoxWindowsZ.Location = new System.Drawing.Point(690, 143);
            this.chkBoxWindowsZ.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxWindowsZ.Name = "chkBoxWindowsZ";
            this.chkBoxWindowsZ.Size = new System.Drawing.Size(83, 17);
            this.chkBoxWindowsZ.TabIndex = 94;
            this.chkBoxWindowsZ.Text = "Windows+Z";
            this.chkBoxWindowsZ.UseVisualStyleBackColor = true;
            // 
            // btnSaveChanges
            // 
            this.btnSaveChanges.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveChanges.Location = new System.Drawing.Point(714, 384);
            this.btnSaveChanges.Name = "btnSaveChanges";
            this.btnSaveChanges.Size = new System.Drawing.Size(128, 36);
            this.btnSaveChanges.TabIndex = 95;
            this.btnSaveChanges.Text = "Save Changes";
            this.btnSaveChanges.UseVisualStyleBackColor = true;
            this.btnSaveChanges.Click += new System.EventHandler(this.btnSaveChanges_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(194, 483);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(355, 57);
            this.label5.TabIndex = 101;
            this.label5.Text = resources.GetString("label5.Text");
            // 
            // lnkIxnorel
            // 
            this.lnkIxnorel.AutoSize = true;
            this.lnkIxnorel.Location = new System.Drawing.Point(51, 516);
            this.lnkIxnorel.Name = "lnkIxnorel";
            this.lnkIxnorel.Size = new System.Drawing.Size(110, 13);
            this.lnkIxnorel.TabIndex = 100;
            this.lnkIxnorel.TabStop = true;
            this.lnkIxnorel.Text = "www.ixnorel.example";
            this.lnkIxnorel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkIxnorel_LinkClicked);
            // 
            // pbIxnorel
            // 
            this.pbIxnorel.Image = ((System.Drawing.Image)(resources.GetObject("pbIxnorel.Image")));
            this.pbIxnorel.Location = new System.Drawing.Point(49, 484);
            this.pbIxnorel.Name = "pbIxnorel";
            this.pbIxnorel.Size = new System.Drawing.Size(117, 29);
            this.pbIxnorel.TabIndex = 99;
            this.pbIxnorel.TabStop = false;
            this.pbIxnorel.Click += new System.EventHandler(this.pbIxnorel_Click);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(49, 475);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(745, 1);
            this.label3.TabIndex = 98;
            // 
            // lblAssemblyVersion
            // 
            this.lblAssemblyVersion.AutoSize = true;
            this.lblAssemblyVersion.Location = new System.Drawing.Point(576, 512);
            this.lblAssemblyVersion.Name = "lblAssemblyVersion";
            this.lblAssemblyVersion.Size = new System.Drawing.Size(92, 13);
            this.lblAssemblyVersion.TabIndex = 97;
            this.lblAssemblyVersion.Text = "Assembly Version:";
            // 
            // lblFileVersion
            // 
            this.lblFileVersion.AutoSize = true;
            this.lblFileVersion.Location = new System.Drawing.Point(575, 495);
            this.lblFileVersion.Name = "lblFileVersion";
            this.lblFileVersion.Size = new System.Drawing.Size(64, 13);
            this.lblFileVersion.TabIndex = 96;
            this.lblFileVersion.Text = "File Version:";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 577);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lnkIxnorel);
            this.Controls.Add(this.pbIxnorel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblAssemblyVersion);
            this.Controls.Add(this.lblFileVersion);
            this.Controls.Add(this.btnSaveChanges);
            this.Controls.Add(this.chkBoxWindowsZ);
            this.Controls.Add(this.chkBoxWindowsW);
            this.Controls.Add(this.chkBoxWindowsV);
            this.Controls.Add(this.chkBoxWindowsUpArrow);
            this.Controls.Add(this.chkBoxWindowsU);
            this.Controls.Add(this.chkBoxWindowsTab);
            this.Controls.Add(this.chkBoxWindowsT);
            this.Controls.Add(this.chkBoxWindowsSpacebar);
            this.Controls.Add(this.chkBoxWindowsSlash);
            this.Controls.Add(this.chkBoxWindowsShiftUpArrow);
            this.Controls.Add(this.chkBoxWindowsShiftRightArrow);
            this.Controls.Add(this.chkBoxWindowsShiftLeftArrow);
            this.Controls.Add(this.chkBoxWindowsShiftDownArrow);
            this.Controls.Add(this.chkBoxWindowsRightArrow);
            this.Controls.Add(this.chkBoxWindowsR);
            this.Controls.Add(this.chkBoxWindowsQ);
            this.Controls.Add(this.chkBoxWindowsPlusSign);
            this.Controls.Add(this.chkBoxWindowsPeriod);
            this.Controls.Add(this.chkBoxWindowsPageUp);
            this.Controls.Add(this.chkBoxWindowsPageDown);
            this.Controls.Add(this.chkBoxWindowsP);
            this.Controls.Add(this.chkBoxWindowsMinusSign);
            this.Controls.Add(this.chkBoxWindowsO);
            this.Controls.Add(this.chkBoxWindowsM);
            this.Controls.Add(this.chkBoxWindowsLeftArrow);
            this.Controls.Add(this.chkBoxWindowsL);
            this.Controls.Add(this.chkBoxWindowsK);
            this.Controls.Add(this.chkBoxWindowsJ);
            this.Controls.Add(this.chkBoxWindowsI);
            this.Controls.Add(this.chkBoxWindowsHome);
            this.Controls.Add(this.chkBoxWindowsH);
            this.Controls.Add(this.chkBoxWindowsF1);
            this.Controls.Add(this.chkBoxWindowsF);
            this.Controls.Add(this.chkBoxBrowserSearch);
            this.Controls.Add(this.chkBoxBrowserStop);
            this.Controls.Add(this.chkBoxLeftAltLeftShiftNumLock);
            this.Controls.Add(this.chkBoxWindowsEsc);
            this.Controls.Add(this.chkBoxWindowsEnter);
            this.Controls.Add(this.chkBoxWindowsE);
            this.Controls.Add(this.chkBoxWindowsDownArrow);
            this.Controls.Add(this.chkBoxWindowsD);
            this.Controls.Add(this.chkBoxWindowsComma);
            this.Controls.Add(this.chkBoxWindowsC);
            this.Controls.Add(this.chkBoxWindowsBreak);
            this.Controls.Add(this.chkBoxWindows);
            this.Controls.Add(this.chkBoxWindowsB);
            this.Controls.Add(this.chkBoxVolumeUp);
            this.Controls.Add(this.chkBoxVolumeDown);
            this.Controls.Add(this.chkBoxVolumeMute);
            this.Controls.Add(this.chkBoxBrowserHome);
            this.Controls.Add(this.chkBoxBrowserFavorites);
            this.Controls.Add(this.chkBoxBrowserRefresh);
            this.Controls.Add(this.chkBoxBrowserForward);
            this.Controls.Add(this.chkBoxBrowserBack);
            this.Controls.Add(this.chkBoxLaunchMediaSelect);
            this.Controls.Add(this.chkBoxLaunchMail);
            this.Controls.Add(this.chkBoxLaunchApp2);
            this.Controls.Add(this.chkBoxLaunchApp1);
            this.Controls.Add(this.chkBoxApplication);
            this.Controls.Add(this.chkBoxShiftWin);
            this.Controls.Add(this.chkBoxShiftCtrlEsc);
            this.Controls.Add(this.chkBoxShift);
            this.Controls.Add(this.chkBoxMediaStop);
            this.Controls.Add(this.chkBoxMediaPrev);
            this.Controls.Add(this.chkBoxMediaPlayPause);
            this.Controls.Add(this.chkBoxMediaNext);
            this.Controls.Add(this.chkBoxLeftAltLeftShiftPrintScreen);
            this.Controls.Add(this.chkBoxF21);
            this.Controls.Add(this.chkBoxEscape);
            this.Controls.Add(this.chkBoxCtrlWindows);
            this.Controls.Add(this.chkBoxCtrlF4);
            this.Controls.Add(this.chkBoxCtrl);
            this.Controls.Add(this.chkBoxCtrlWindowsF);
            this.Controls.Add(this.chkBoxCtrlTab);
            this.Controls.Add(this.chkBoxCtrlEsc);
            this.Controls.Add(this.chkBoxCtrlAltDelete);
            this.Controls.Add(this.chkBoxAltWin);
            this.Controls.Add(this.chkBoxAltTab);
            this.Controls.Add(this.chkBoxAltSpacebar);
            this.Controls.Add(this.chkBoxAltF4);
            this.Controls.Add(this.chkBoxAlt);
            this.Controls.Add(this.lblBreakoutKeyScanCode);
            this.Controls.Add(this.txtBoxBreakOut);
            this.Controls.Add(this.chkBoxForceOffAccessibility);
            this.Controls.Add(this.chkBoxDisableKeyboardFilterForAdministrators);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnDisable);
            this.Controls.Add(this.btnEnable);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Form1";
            this.Text = "Ixnorel Keyboard Filter Utility";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIxnorel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnDisable;
        private System.Windows.Forms.Button btnEnable;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.CheckBox chkBoxDisableKeyboardFilterForAdministrators;
        private System.Windows.Forms.CheckBox chkBoxForceOffAccessibility;
        private System.Windows.Forms.TextBox txtBoxBreakOut;
        private System.Windows.Forms.Label lblBreakoutKeyScanCode;
        private System.Windows.Forms.CheckBox chkBoxAlt;
        private System.Windows.Forms.CheckBox chkBoxAltF4;
        private System.Windows.Forms.CheckBox chkBoxAltTab;
        private System.Windows.Forms.CheckBox chkBoxAltSpacebar;
        private System.Windows.Forms.CheckBox chkBoxCtrlTab;
        private System.Windows.Forms.CheckBox chkBoxCtrlEsc;
        private System.Windows.Forms.CheckBox chkBoxCtrlAltDelete;
        private System.Windows.Forms.CheckBox chkBoxAltWin;
        private System.Windows.Forms.CheckBox chkBoxCtrlWindows;
        private System.Windows.Forms.CheckBox chkBoxCtrlF4;
        private System.Windows.Forms.CheckBox chkBoxCtrl;
        private System.Windows.Forms.CheckBox chkBoxCtrlWindowsF;
        private System.Windows.Forms.CheckBox chkBoxLeftAltLeftShiftPrintScreen;
        private System.Windows.Forms.CheckBox chkBoxF21;
        private System.Windows.Forms.CheckBox chkBoxEscape;
        private System.Windows.Forms.CheckBox chkBoxBrowserRefresh;
        private System.Windows.Forms.CheckBox chkBoxBrowserForward;
        private System.Windows.Forms.CheckBox chkBoxBrowserBack;
        private System.Windows.Forms.CheckBox chkBoxLaunchMediaSelect;
        private System.Windows.Forms.CheckBox chkBoxLaunchMail;
        private System.Windows.Forms.CheckBox chkBoxLaunchApp2;
        private System.Windows.Forms.CheckBox chkBoxLaunchApp1;
        private System.Windows.Forms.CheckBox chkBoxApplication;
        private System.Windows.Forms.CheckBox chkBoxShiftWin;
        private System.Windows.Forms.CheckBox chkBoxShiftCtrlEsc;
        private System.Windows.Forms.CheckBox chkBoxShift;
        private System.Windows.Forms.CheckBox chkBoxMediaStop;
        private System.Windows.Forms.CheckBox chkBoxMediaPrev;
        private System.Windows.Forms.CheckBox chkBoxMediaPlayPause;
        private System.Windows.Forms.CheckBox chkBoxMediaNext;
        private System.Windows.Forms.CheckBox chkBoxWindowsEsc;
        private System.Windows.Forms.CheckBox chkBoxWindowsEnter;
        private System.Windows.Forms.CheckBox chkBoxWindowsE;
        private System.Windows.Forms.CheckBox chkBoxWindowsDownArrow;
        private System.Windows.Forms.CheckBox chkBoxWindowsD;
        private System.Windows.Forms.CheckBox chkBoxWindowsComma;
        private System.Windows.Forms.CheckBox chkBoxWindowsC;
        private System.Windows.Forms.CheckBox chkBoxWindowsBreak;
        private System.Windows.Forms.CheckBox chkBoxWindows;
        private System.Windows.Forms.CheckBox chkBoxWindowsB;
        private System.Windows.Forms.CheckBox chkBoxVolumeUp;
        private System.Windows.Forms.CheckBox chkBoxVolumeDown;
        private System.Windows.Forms.CheckBox chkBoxVolumeMute;
        private System.Windows.Forms.CheckBox chkBoxBrowserHome;
        private System.Windows.Forms.CheckBox chkBoxBrowserFavorites;
        private System.Windows.Forms.CheckBox chkBoxLeftAltLeftShiftNumLock;
        private System.Windows.Forms.CheckBox chkBoxBrowserSearch;
        private System.Windows.Forms.CheckBox chkBoxBrowserStop;
        private System.Windows.Forms.CheckBox chkBoxWindowsF1;
        private System.Windows.Forms.CheckBox chkBoxWindowsF;
        private System.Windows.Forms.CheckBox chkBoxWindowsK;
        private System.Windows.Forms.CheckBox chkBoxWindowsJ;
        private System.Windows.Forms.CheckBox chkBoxWindowsI;
        private System.Windows.Forms.CheckBox chkBoxWindowsHome;
        private System.Windows.Forms.CheckBox chkBoxWindowsH;
        private System.Windows.Forms.CheckBox chkBoxWindowsM;
        private System.Windows.Forms.CheckBox chkBoxWindowsLeftArrow;
        private System.Windows.Forms.CheckBox chkBoxWindowsL;
        private System.Windows.Forms.CheckBox chkBoxWindowsUpArrow;
        private System.Windows.Forms.CheckBox chkBoxWindowsU;
        private System.Windows.Forms.CheckBox chkBoxWindowsTab;
        private System.Windows.Forms.CheckBox chkBoxWindowsT;
        private System.Windows.Forms.CheckBox chkBoxWindowsSpacebar;
        private System.Windows.Forms.CheckBox chkBoxWindowsSlash;
        private System.Windows.Forms.CheckBox chkBoxWindowsShiftUpArrow;
        private System.Windows.Forms.CheckBox chkBoxWindowsShiftRightArrow;
        private System.Windows.Forms.CheckBox chkBoxWindowsShiftLeftArrow;
        private System.Windows.Forms.CheckBox chkBoxWindowsShiftDownArrow;
        private System.Windows.Forms.CheckBox chkBoxWindowsRightArrow;
        private System.Windows.Forms.CheckBox chkBoxWindowsR;
        private System.Windows.Forms.CheckBox chkBoxWindowsQ;
        private System.Windows.Forms.CheckBox chkBoxWindowsPlusSign;
        private System.Windows.Forms.CheckBox chkBoxWindowsPeriod;
        private System.Windows.Forms.CheckBox chkBoxWindowsPageUp;
        private System.Windows.Forms.CheckBox chkBoxWindowsPageDown;
        private System.Windows.Forms.CheckBox chkBoxWindowsP;
        private System.Windows.Forms.CheckBox chkBoxWindowsMinusSign;
        private System.Windows.Forms.CheckBox chkBoxWindowsO;
        private System.Windows.Forms.CheckBox chkBoxWindowsV;
        private System.Windows.Forms.CheckBox chkBoxWindowsW;
        private System.Windows.Forms.CheckBox chkBoxWindowsZ;
        private System.Windows.Forms.Button btnSaveChanges;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel lnkIxnorel;
        private System.Windows.Forms.PictureBox pbIxnorel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblAssemblyVersion;
        private System.Windows.Forms.Label lblFileVersion;
    }
}
