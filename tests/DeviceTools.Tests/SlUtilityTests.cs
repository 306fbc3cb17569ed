/*
 * Tests the ShellLauncher1 Windows Forms window against the same Device state that the shlmgr
 * command uses. Setup is often done with shlmgr and Edit before the form is opened with Open.
 * Controls are found by name and driven through Text, Checked and PerformClick. Results are read
 * from the controls, the sslStatus status strip item, the grid rows or a later shlmgr get-config
 * call. Each form sits in a using block so it is disposed before the test ends, and Rows flattens
 * the grid into strings for comparison.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SLUtility;
using Xunit;

namespace DeviceTools.Tests
{
    public class SlUtilityTests
    {
        readonly Device device = new Device();

        [Fact]
        public void OpeningShowsStatusShellsAndUwfWarning()
        {
            device.Run("shlmgr", "enable");
            device.Run("shlmgr", "set-defaultshell", "/usr/bin/xterm", "2");
            device.Run("shlmgr", "set-usershell", @"BUILTIN\Users", "/bin/sh", "3");
            device.Edit(s => device.Find(s, "UWF_Filter").Element("Instance").SetAttributeValue("CurrentEnabled", "True"));

            // All state is prepared before Open, so these assertions check what the form shows
            // straight after opening.
            using (ShellLauncher1 form = device.Open<ShellLauncher1>())
            {
                Assert.Equal("Enabled", Device.Control<TextBox>(form, "txtSLStatus").Text);
                Assert.Equal(Color.DarkGreen, Device.Control<TextBox>(form, "txtSLStatus").ForeColor);
                Assert.Equal("/usr/bin/xterm", Device.Control<TextBox>(form, "txtDefaultShell").Text);
                // Default action 2 appears as a checked rbShutdownDevice, the same action that
                // shlmgr prints as Shutdown Device.
                Assert.True(Device.Control<RadioButton>(form, "rbShutdownDevice").Checked);
                // Rows joins each grid row as user|shell|action, so the set-usershell call above
                // shows up as one row with action 3.
                Assert.Equal(new[] { @"BUILTIN\Users|/bin/sh|3" }, Rows(form));
                Assert.Equal("UWF is enabled. Disable UWF before making any changes with this utility", Device.StatusItem(form, "sslStatus").Text);
            }
        }

        [Fact]
        public void OpeningWithoutDefaultShellSaysSo()
        {
            using (ShellLauncher1 form = device.Open<ShellLauncher1>())
            {
                // With nothing set up, the form shows placeholder text, a dark red Disabled
                // status, no grid rows and "Ready" in the status strip.
                Assert.Equal("No Default Shell", Device.Control<TextBox>(form, "txtDefaultShell").Text);
                Assert.Equal("Disabled", Device.Control<TextBox>(form, "txtSLStatus").Text);
                Assert.Equal(Color.DarkRed, Device.Control<TextBox>(form, "txtSLStatus").ForeColor);
                Assert.Empty(Rows(form));
                Assert.Equal("Ready", Device.StatusItem(form, "sslStatus").Text);
            }
        }

        [Fact]
        public void EnableAndDisableButtons()
        {
            using (ShellLauncher1 form = device.Open<ShellLauncher1>())
            {
                // Each click is checked both on the form and through shlmgr get-config, which
                // shows that the form writes to the state the command reads.
                Device.Control<Button>(form, "btnEnableSL").PerformClick();
                Assert.Equal("Enabled", Device.Control<TextBox>(form, "txtSLStatus").Text);
                Assert.Contains("Shell Launcher status: Enabled", device.Run("shlmgr", "get-config"));

                Device.Control<Button>(form, "btnDisableSL").PerformClick();
                Assert.Equal("Changed to disable, reboot or sign-out / sign-in required", Device.StatusItem(form, "sslStatus").Text);
                Assert.Contains("Shell Launcher status: Disabled", device.Run("shlmgr", "get-config"));
            }
        }

        [Fact]
        public void SetDefaultShellStoresThePathWithTheCheckedAction()
        {
            using (ShellLauncher1 form = device.Open<ShellLauncher1>())
            {
                // The path comes from the text box and the action from whichever radio button is
                // checked; rbDoNothing reads back as "Do Nothing".
                Device.Control<TextBox>(form, "txtDefaultShell").Text = "/usr/bin/xterm";
                Device.Control<RadioButton>(form, "rbDoNothing").Checked = true;
                Device.Control<Button>(form, "btnSetDefaultShell").PerformClick();
                Assert.Equal("Default Shell Updated", Device.StatusItem(form, "sslStatus").Text);
            }

            // This runs after the form is disposed, so the stored values do not depend on the form
            // staying open.
            string output = device.Run("shlmgr", "get-config");
            Assert.Contains("Default Shell: /usr/bin/xterm", output);
            Assert.Contains("Default Shell Action: Do Nothing", output);
        }

        [Fact]
        public void UserShellsAreChangedFromTheGridAndRemoved()
        {
            device.Run("shlmgr", "set-usershell", @"BUILTIN\Users", "/bin/sh", "1");

            using (ShellLauncher1 form = device.Open<ShellLauncher1>())
            {
                DataGridView grid = Device.Control<DataGridView>(form, "dgvDSDU");
                // CellContentClick has no public trigger short of user input, so the protected
                // OnCellContentClick is invoked by reflection for column 1 of row 0, which is the
                // BUILTIN\Users row.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });
                // Clicking a row copies its account, shell and action into the edit controls;
                // action 1 shows as rbRestartUserDevice checked.
                Assert.Equal(@"BUILTIN\Users", Device.Control<TextBox>(form, "txtUserAccount").Text);
                Assert.Equal("/bin/sh", Device.Control<TextBox>(form, "txtUserShell").Text);
                Assert.True(Device.Control<RadioButton>(form, "rbRestartUserDevice").Checked);

                Device.Control<TextBox>(form, "txtUserShell").Text = "/bin/bash";
                // Only the shell text changes, so the existing BUILTIN\Users row is updated in
                // place and keeps action 1.
                Device.Control<Button>(form, "btnAddUserShell").PerformClick();
                Assert.Equal("User Shell Add / Changed", Device.StatusItem(form, "sslStatus").Text);
                Assert.Equal(new[] { @"BUILTIN\Users|/bin/bash|1" }, Rows(form));

                Device.Control<TextBox>(form, "txtUserAccount").Text = @"BUILTIN\Guests";
                Device.Control<TextBox>(form, "txtUserShell").Text = "/bin/sh";
                // A new account is appended after the existing row instead of replacing it, and
                // its row is expected with action 0.
                Device.Control<Button>(form, "btnAddUserShell").PerformClick();
                Assert.Equal(new[] { @"BUILTIN\Users|/bin/bash|1", @"BUILTIN\Guests|/bin/sh|0" }, Rows(form));

                Device.Control<TextBox>(form, "txtUserAccount").Text = @"BUILTIN\Users";
                // btnUserShellClear removes the shell for the account named in txtUserAccount,
                // which leaves only the Guests row.
                Device.Control<Button>(form, "btnUserShellClear").PerformClick();
                Assert.Equal("Shell Removed", Device.StatusItem(form, "sslStatus").Text);
                Assert.Equal(new[] { @"BUILTIN\Guests|/bin/sh|0" }, Rows(form));
            }
        }

        [Fact]
        public void UserShellErrors()
        {
            using (ShellLauncher1 form = device.Open<ShellLauncher1>())
            {
                Device.Control<TextBox>(form, "txtUserAccount").Text = @"BUILTIN\Users";
                // An account with an empty shell is rejected before anything is stored.
                Device.Control<Button>(form, "btnAddUserShell").PerformClick();
                Assert.Equal("Account name and shell are required", Device.StatusItem(form, "sslStatus").Text);

                Device.Control<TextBox>(form, "txtUserAccount").Text = "nobody";
                Device.Control<TextBox>(form, "txtUserShell").Text = "/bin/sh";
                // An account the device does not know gives the user-account error, and no row
                // appears.
                Device.Control<Button>(form, "btnAddUserShell").PerformClick();
                Assert.Equal("Error: Check to see if user account has been created", Device.StatusItem(form, "sslStatus").Text);
                Assert.Empty(Rows(form));
            }
        }

        [Fact]
        public void DeviceWithoutShellLauncherDisablesEveryControl()
        {
            device.Edit(s => device.Find(s, "WESL_UserSetting").Remove());

            using (ShellLauncher1 form = device.Open<ShellLauncher1>())
            {
                Assert.Equal("Shell Launcher feature not enabled. Please enable the feature before using this utility", Device.StatusItem(form, "sslStatus").Text);
                // Only the form's direct children are enumerated; in Windows Forms a control
                // inside a disabled parent also reports Enabled as false, so nested controls are
                // covered too.
                Assert.All(form.Controls.Cast<Control>(), c => Assert.False(c.Enabled));
            }
        }

        /// <summary>
        /// Skips the grid's placeholder new row and joins each remaining row's cell values with
        /// "|", giving strings such as "BUILTIN\Users|/bin/sh|3" that Assert.Equal compares by
        /// value.
        /// </summary>
        static string[] Rows(Form form)
        {
            return Device.Control<DataGridView>(form, "dgvDSDU").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
        }
    }
}
