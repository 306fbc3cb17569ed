/*
 * Drives the shlmgr command through Run and checks its text and exit code, using Edit beforehand
 * to remove or change XML state for the missing-feature and UWF cases. Commands change the device
 * state the test shares, so a later get-config in the same test reads back what enable,
 * set-defaultshell, set-usershell or remove-usershell stored. Failed calls are expected to print a
 * usage error and leave no user setting behind.
 */
using Xunit;

namespace DeviceTools.Tests
{
    public class ShlmgrTests
    {
        readonly Device device = new Device();

        [Fact]
        public void DeviceWithoutShellLauncherExitsWithMinusOne()
        {
            // Removing the WESL_UserSetting element sets up Shell Launcher as not installed, and
            // the tool must stop before it prints any status.
            device.Edit(s => device.Find(s, "WESL_UserSetting").Remove());

            int exitCode;
            string output = device.Run(out exitCode, "shlmgr", "get-config");

            Assert.Contains("Shell launcher Feature not installed. Please install Shell launcher before using this utility", output);
            Assert.DoesNotContain("Shell Launcher status", output);
            // -1 as the 8-bit exit status of a Linux process.
            Assert.Equal(255, exitCode);
        }

        [Fact]
        public void GetConfigShowsStatusShellsAndUwfWarning()
        {
            // Only UWF is switched on here; with nothing else configured, get-config is expected
            // to show Disabled, Not Set and an empty user table.
            device.Edit(s => device.Find(s, "UWF_Filter").Element("Instance").SetAttributeValue("CurrentEnabled", "True"));

            string output = device.Run("shlmgr", "get-config");

            Assert.StartsWith("SHLMGR.EXE - Shell Launcher Console Manager", output);
            Assert.Contains("UWF is enabled. Disable UWF before making any changes with this utility", output);
            Assert.Contains("Shell Launcher status: Disabled", output);
            Assert.Contains("Default Shell: Not Set", output);
            // Output that ends at the header's dash line means no user shell rows were printed;
            // the dash and space widths fix the column layout.
            Assert.EndsWith("----                -----                                             --------------\n", output);
        }

        [Fact]
        public void EnableAndDisable()
        {
            Assert.Contains("Shell Launcher Enabled", device.Run("shlmgr", "enable"));
            Assert.Contains("Shell Launcher status: Enabled", device.Run("shlmgr", "get-config"));

            // Upper-case DISABLE is still recognised, and each change is read back through
            // get-config.
            Assert.Contains("Shell Launcher Disabled", device.Run("shlmgr", "DISABLE"));
            Assert.Contains("Shell Launcher status: Disabled", device.Run("shlmgr", "get-config"));
        }

        [Fact]
        public void SetDefaultShellStoresShellAndAction()
        {
            // Default action "2" is later printed by get-config as "Shutdown Device".
            Assert.Contains("Default shell set", device.Run("shlmgr", "set-defaultshell", "/usr/bin/xterm", "2"));

            string output = device.Run("shlmgr", "get-config");
            Assert.Contains("Default Shell: /usr/bin/xterm", output);
            Assert.Contains("Default Shell Action: Shutdown Device", output);
        }

        [Fact]
        public void SetUserShellReplacesTheUsersEarlierShell()
        {
            // A second shell for the same user replaces the first row instead of adding one; the
            // user column is padded to 20 characters, the width of its "----" header plus spacing.
            Assert.Contains("Custom User Shell Set", device.Run("shlmgr", "set-usershell", @"BUILTIN\Users", "/bin/sh", "1"));
            Assert.Contains("Custom User Shell Set", device.Run("shlmgr", "set-usershell", @"BUILTIN\Users", "/bin/bash", "3"));

            string output = device.Run("shlmgr", "get-config");
            Assert.Contains(@"BUILTIN\Users       /bin/bash                                         3", output);
            // The trailing space matches the padding after a shell in its column, so this
            // assertion fails only if a row whose shell is exactly /bin/sh is still listed.
            Assert.DoesNotContain("/bin/sh ", output);
        }

        [Fact]
        public void RemoveUserShellDeletesIt()
        {
            device.Run("shlmgr", "set-usershell", @"BUILTIN\Administrators", "/bin/sh", "0");

            // After removal get-config no longer lists the shell, and a second removal of the same
            // user prints the usage error.
            Assert.Contains("Customer User Shell Removed", device.Run("shlmgr", "remove-usershell", @"BUILTIN\Administrators"));
            Assert.DoesNotContain("/bin/sh", device.Run("shlmgr", "get-config"));
            Assert.Contains("Error! Usage:  shlmgr remove-usershell <user name>", device.Run("shlmgr", "remove-usershell", @"BUILTIN\Administrators"));
        }

        [Theory]
        [InlineData("help")]
        [InlineData("?")]
        public void HelpPrintsUsage(string command)
        {
            Assert.Contains("usage: shlmgr [command] [settings]", device.Run("shlmgr", command));
        }

        [Fact]
        public void UsageErrorsForMissingArgumentAndUnknownUser()
        {
            // A missing argument and an unknown account ("nobody") both produce usage errors; the
            // last assertion checks that no failed call left an Instance under WESL_UserSetting.
            Assert.Contains("Error! Usage:  shlmgr set-defaultshell <path to .exe> <DefaultAction>", device.Run("shlmgr", "set-defaultshell"));
            Assert.Contains("Error! Usage:  shlmgr set-usershell <user name> <path to .exe> <DefaultAction>", device.Run("shlmgr", "set-usershell", "nobody", "/bin/sh", "1"));
            Assert.Contains("Error! Usage:  shlmgr remove-usershell <user name>", device.Run("shlmgr", "remove-usershell"));
            Assert.Null(device.Find(device.State, "WESL_UserSetting").Element("Instance"));
        }
    }
}
