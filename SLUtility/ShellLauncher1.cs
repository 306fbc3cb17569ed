/*
 * Reads and changes Shell Launcher settings through WMI on one form. Each action builds its own
 * scope on root\standardcimv2\embedded and calls methods of the WESL_UserSetting class. The
 * constructor runs SLStatus, which loads the default shell and its action, the enabled state and
 * the per-user grid, and warns in the status bar when any UWF_Filter instance reports
 * CurrentEnabled. The buttons call SetEnabled, SetDefaultShell, SetCustomShell and
 * RemoveCustomShell. After a per-user change, the grid is cleared and rebuilt by UserShell.
 * Default actions travel as the codes 0 to 3, which map to Restart Shell, Restart Device, Shutdown
 * Device and Do Nothing.
 */
using System;
using System.Drawing;
using System.Management;
using System.Reflection;
using System.Security.Principal;
using System.Windows.Forms;

namespace SLUtility
{
    public partial class ShellLauncher1 : Form
    {
        public ShellLauncher1()
        {
            InitializeComponent();

            // The version labels are filled before the WMI calls, so they get their text even when
            // SLStatus fails below.
            lblFileVersion.Text = String.Format("File Version: {0} ", System.Windows.Forms.Application.ProductVersion);
            lblAssemblyVersion.Text = String.Format("Assembly Version: {0}", Assembly.GetExecutingAssembly().GetName().Version);

            

            // Any exception escaping SLStatus lands here. This includes an IsEnabled call that
            // fails because the WESL_UserSetting class cannot be reached.
            try
            {
                SLStatus();
            }
            catch(Exception e)
            {
                e.ToString();
                sslStatus.ForeColor = Color.DarkRed;
                sslStatus.Text = "Shell Launcher feature not enabled. Please enable the feature before using this utility";
                // Disables every top-level control, so none of the buttons can start a WMI call
                // after the first load has failed. The status strip is a control too, so it is
                // disabled along with the rest.
                foreach(Control control in this.Controls)
                {

                    control.Enabled = false;
                }
                
            }
        }

        /// <summary>
        /// Fills the form from WMI in a fixed order: default shell, enabled state, user grid, then
        /// the UWF check. Only the default-shell read and the UWF check are guarded; failures from
        /// IsEnabled or from the setup inside UserShell propagate to the caller.
        /// </summary>
        public void SLStatus()
        {
            
            ManagementScope ms = new ManagementScope(@"root\standardcimv2\embedded");
            ManagementClass mc = new ManagementClass(ms.Path.Path, "WESL_UserSetting", null);
            
            
            try
            {
                ManagementBaseObject defaultShell = mc.InvokeMethod("GetDefaultShell", null, null);
                txtDefaultShell.Text = defaultShell["Shell"].ToString();
                // The action code arrives as a string. For example, "2" checks Shutdown Device.
                // Any other value leaves all four buttons as they were.
                switch (defaultShell["DefaultAction"].ToString())
                {
                    case "0":
                        rbRestartApp.Checked = true; break;
                    case "1":
                        rbRestartDevice.Checked = true; break;
                    case "2":
                        rbShutdownDevice.Checked = true; break;
                    case "3":
                        rbDoNothing.Checked = true;break;
                    
                    
                }
            }

            catch(Exception e)
            {
                e.ToString();
                // If GetDefaultShell throws, or its result lacks a Shell value, the text box shows
                // this placeholder instead.
                txtDefaultShell.Text = "No Default Shell";
                
            }

            //status of shell launcher
            ManagementBaseObject slEnabled = mc.InvokeMethod("IsEnabled", null, null);

            // The boolean output is compared through its string form, "True".
            if(slEnabled["Enabled"].ToString() == "True")
            {
                txtSLStatus.ForeColor = Color.DarkGreen;
                txtSLStatus.Text = "Enabled";
            }
            else
            {
                txtSLStatus.ForeColor = Color.DarkRed;
                txtSLStatus.Text = "Disabled";
            }

            //get user shells
            UserShell();


            //check to see if UWF is enabled
            try
            {
                // This runs after the grid loads, so its message replaces the status bar's
                // "Ready". If the UWF class cannot be queried, the catch leaves the status
                // unchanged.
                ManagementClass mcs = new ManagementClass(ms.Path.Path, "UWF_Filter", null);

                foreach(ManagementObject mo in mcs.GetInstances())
                {
                    if (mo.GetPropertyValue("CurrentEnabled").ToString() == "True")
                    {
                        sslStatus.Text = "UWF is enabled. Disable UWF before making any changes with this utility";
                    }
                }
            }
            catch(Exception e)
            {
                e.ToString();
            }


            
        }


        /// <summary>
        /// Appends one grid row per local user account that has a readable custom shell. It never
        /// clears the grid, so callers must call Rows.Clear first to avoid duplicate rows.
        /// </summary>
        private void UserShell()
        {
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_UserAccount");
            ManagementObjectCollection moc = mos.Get();
            ManagementScope ms = new ManagementScope(@"root\standardcimv2\embedded");
            ManagementClass mc = new ManagementClass(ms.Path.Path, "WESL_UserSetting", null);

            // One parameter object is reused for all accounts. Only its SID is overwritten on each
            // pass.
            ManagementBaseObject inGetCustomShellParams = mc.GetMethodParameters("GetCustomShell");
            
            foreach(ManagementObject mo in moc)
            {
                DataGridViewRow row = new DataGridViewRow();
                inGetCustomShellParams["SID"] = mo.GetPropertyValue("SID");

                try
                {
                    // If GetCustomShell throws for an account, the outer catch skips it and that
                    // account gets no row. The cells are created only after the call succeeds, so
                    // no partial row is added.
                    ManagementBaseObject outGetCustomShell = mc.InvokeMethod("GetCustomShell", inGetCustomShellParams, null);
                    row.CreateCells(dgvDSDU);
                    row.Cells[0].Value = mo.GetPropertyValue("Name");
                    row.Cells[1].Value = outGetCustomShell["Shell"].ToString();
                    try
                    {

                        // A missing DefaultAction makes ToString throw. The inner catch then
                        // writes "Nothing", and the row is still added.
                        row.Cells[2].Value = outGetCustomShell["DefaultAction"].ToString();
                        
                    }
                    catch(Exception f)
                    {
                        f.ToString();
                        row.Cells[2].Value = "Nothing";
                    }
                    dgvDSDU.Rows.Add(row);
                }
                catch(Exception e)
                {
                    e.ToString();
                }


            }



        }

        /// <summary>
        /// The status box and status bar are updated only after InvokeMethod returns. If the call
        /// throws, the displayed state stays as it was.
        /// </summary>
        private void btnEnableSL_Click_1(object sender, EventArgs e)
        {
           

            // A scope is built here and not taken from the constructor, so each click is
            // independent of the earlier load.
            ManagementScope ms = new ManagementScope(@"root\standardcimv2\embedded");
            ManagementClass mc = new ManagementClass(ms.Path.Path, "WESL_UserSetting", null);

            ManagementBaseObject setEnabled = mc.GetMethodParameters("SetEnabled");
            setEnabled["Enabled"] = true;
            mc.InvokeMethod("SetEnabled", setEnabled, null);

            txtSLStatus.ForeColor = Color.DarkGreen;
            txtSLStatus.Text = "Enabled";

            sslStatus.Text = "Changed to enabled, reboot or sign-out / sign-in required";

           
        }

        private void btnDisableSL_Click_1(object sender, EventArgs e)
        {
           
            ManagementScope ms = new ManagementScope(@"root\standardcimv2\embedded");
            ManagementClass mc = new ManagementClass(ms.Path.Path, "WESL_UserSetting", null);

            ManagementBaseObject setEnabled = mc.GetMethodParameters("SetEnabled");
            setEnabled["Enabled"] = false;
            mc.InvokeMethod("SetEnabled", setEnabled, null);

            txtSLStatus.ForeColor = Color.DarkRed;
            txtSLStatus.Text = "Disabled";

            sslStatus.Text = "Changed to disable, reboot or sign-out / sign-in required";

           
        }

        private void btnOpenFile_Click_1(object sender, EventArgs e)
        {
            // openFileDialog1 is shared with the user-shell picker, so the filter, index and title
            // are set again on every use. FilterIndex is 1-based, so 1 selects the *.exe entry.
            // The file name is cleared so the last path is not suggested.
            openFileDialog1.Filter = "exe files (*.exe)|*.exe|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.FileName = "";
            openFileDialog1.Title = "Open an Executable to be the shell";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtDefaultShell.Text = openFileDialog1.FileName;
                sslStatus.Text = "Shell Launcher must be enabled to launch default shell";
            }
        }

        /// <summary>
        /// Sends the text box contents as given, with no check that the path exists. The text may
        /// also be the "No Default Shell" placeholder.
        /// </summary>
        private void btnSetDefaultShell_Click_1(object sender, EventArgs e)
        {
            
            ManagementScope ms = new ManagementScope(@"root\standardcimv2\embedded");
            ManagementClass mc = new ManagementClass(ms.Path.Path, "WESL_UserSetting", null);

            ManagementBaseObject setDefaultShellParams = mc.GetMethodParameters("SetDefaultShell");

            setDefaultShellParams["Shell"] = txtDefaultShell.Text;
            // Starts at 0 (Restart Shell), and the checks below may override it. If Restart Device
            // is checked, 1 is sent. If no radio button is checked, 0 is sent.
            setDefaultShellParams["DefaultAction"] = 0;

            if(rbRestartDevice.Checked)
            {
                setDefaultShellParams["DefaultAction"] = 1;
            }
            if(rbShutdownDevice.Checked)
            {
                setDefaultShellParams["DefaultAction"] = 2;
            }
            if (rbDoNothing.Checked)
            {
                setDefaultShellParams["DefaultAction"] = 3;
            }

            mc.InvokeMethod("SetDefaultShell", setDefaultShellParams, null);

            sslStatus.Text = "Default Shell Updated";
            

        }

        /// <summary>
        /// Copies the clicked row back into the edit fields so the user can change or remove that
        /// account's shell. A row index below zero means the header row was clicked.
        /// </summary>
        private void dgvDSDU_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            txtUserAccount.Text = dgvDSDU.Rows[e.RowIndex].Cells["AccountName"].FormattedValue.ToString();
            txtUserShell.Text = dgvDSDU.Rows[e.RowIndex].Cells["CShell"].FormattedValue.ToString();

            // A "Nothing" cell, written when DefaultAction was missing, falls to the default case,
            // and the user radio buttons keep their previous state.
            switch(dgvDSDU.Rows[e.RowIndex].Cells["DefaultAction"].FormattedValue.ToString())
            {
                case "0":
                    rbRestartUserApp.Checked = true;
                    break;
                case "1":
                    rbRestartUserDevice.Checked = true;
                    break;
                case "2":
                    rbShutdownUserDevice.Checked = true;
                    break;
                case "3":
                    rbDoNothingUser.Checked = true;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Sets a user's shell by first removing any existing entry for the SID and then adding the
        /// new one. Any failure from that remove is ignored, so a first-time add still proceeds.
        /// </summary>
        private void btnAddUserShell_Click(object sender, EventArgs e)
        {
           
            
            ManagementScope ms = new ManagementScope(@"root\standardcimv2\embedded");
            ManagementClass mc = new ManagementClass(ms.Path.Path, "WESL_UserSetting", null);

            ManagementBaseObject setCustomShell = mc.GetMethodParameters("SetCustomShell");
            ManagementBaseObject RemoveCustomShell = mc.GetMethodParameters("RemoveCustomShell");
            // Both fields are needed here. A blank account or shell changes nothing and only shows
            // a message.
            if (txtUserAccount.Text != "" && txtUserShell.Text != "")
            {
                try
                {

                    // Turns the typed account name into a SID string. An unknown account throws
                    // here and is reported through the outer catch.
                    SecurityIdentifier sid = (SecurityIdentifier)new NTAccount(txtUserAccount.Text).Translate(typeof(SecurityIdentifier));
                    try
                    {
                        RemoveCustomShell["SID"] = sid.ToString();
                        mc.InvokeMethod("RemoveCustomShell", RemoveCustomShell, null);
                    }
                    catch (Exception e1)
                    {
                        e1.ToString();
                    }

                    setCustomShell["SID"] = sid.ToString();
                    setCustomShell["Shell"] = txtUserShell.Text;
                    // Uses the same 0 to 3 mapping as btnSetDefaultShell_Click_1, here applied to
                    // the user radio buttons.
                    setCustomShell["DefaultAction"] = 0;

                    if (rbRestartUserDevice.Checked)
                    {
                        setCustomShell["DefaultAction"] = 1;
                    }
                    if (rbShutdownUserDevice.Checked)
                    {
                        setCustomShell["DefaultAction"] = 2;
                    }
                    if (rbDoNothingUser.Checked)
                    {
                        setCustomShell["DefaultAction"] = 3;
                    }

                    mc.InvokeMethod("SetCustomShell", setCustomShell, null);

                    sslStatus.Text = "User Shell Add / Changed";

                    // The grid is cleared before UserShell runs, because UserShell only appends
                    // rows.
                    dgvDSDU.Rows.Clear();
                    dgvDSDU.Refresh();

                    UserShell();

                    txtUserAccount.Text = "";
                    txtUserShell.Text = "";
                    // All four user radio buttons are unchecked. A later add without a new choice
                    // will send 0.
                    rbDoNothingUser.Checked = false;
                    rbRestartUserApp.Checked = false;
                    rbRestartUserDevice.Checked = false;
                    rbShutdownUserDevice.Checked = false;
                }
                catch (Exception ea)
                {
                    ea.ToString();
                    sslStatus.Text = "Error: Check to see if user account has been created";
                }
                
            }
            else
            {
                sslStatus.Text = "Account name and shell are required";
            }


        }

        /// <summary>
        /// Needs only the account name. The shell box is ignored, and a blank account does nothing
        /// and shows no message.
        /// </summary>
        private void btnUserShellClear_Click(object sender, EventArgs e)
        {
            ManagementScope ms = new ManagementScope(@"root\standardcimv2\embedded");
            ManagementClass mc = new ManagementClass(ms.Path.Path, "WESL_UserSetting", null);

            ManagementBaseObject removeCustomShell = mc.GetMethodParameters("RemoveCustomShell");

            if (txtUserAccount.Text != "")
            {
                try
                {
                    SecurityIdentifier sid = (SecurityIdentifier)new NTAccount(txtUserAccount.Text).Translate(typeof(SecurityIdentifier));

                    removeCustomShell["SID"] = sid.ToString();
                    mc.InvokeMethod("RemoveCustomShell", removeCustomShell, null);

                    sslStatus.Text = "User Shell Add / Changed";

                    dgvDSDU.Rows.Clear();
                    dgvDSDU.Refresh();

                    UserShell();

                    // This text replaces the message set a few lines above, once the reload has
                    // finished.
                    sslStatus.Text = "Shell Removed";

                    txtUserAccount.Text = "";
                    txtUserShell.Text = "";
                    rbDoNothingUser.Checked = false;
                    rbRestartUserApp.Checked = false;
                    rbRestartUserDevice.Checked = false;
                    rbShutdownUserDevice.Checked = false;

                }
                catch (Exception ea)
                {
                    ea.ToString();
                    sslStatus.Text = "Error: Check to see if user account has been created";
                }

            }
        }

        /// <summary>
        /// Shares openFileDialog1 with btnOpenFile_Click_1, and resets the same settings for the
        /// same reason.
        /// </summary>
        private void btnOpenFileUserShell_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "exe files (*.exe)|*.exe|All files (*.*)|*.*" ;
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.FileName = "";
            openFileDialog1.Title = "Open an Executable to be the User Shell";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtUserShell.Text = openFileDialog1.FileName;
                sslStatus.Text = "Shell Launcher must be enabled to launch default shell";
            }
        }

        /// <summary>
        /// Opens the address through the system shell, which normally starts the default browser.
        /// The link label below does the same.
        /// </summary>
        private void pbIxnorel_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.ixnorel.example");
        }

        private void lnkIxnorel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.ixnorel.example");
        }
    }
}
