/*
 * Drives the keyboard filter utility's main form on a test device and checks both what the form
 * shows and what it writes back. Each test first changes the device state, the registry or both,
 * then opens Form1 and reads its controls and status bar through Device. Where it matters, the
 * test then reloads the state file or the registry to see what was stored.
 */
using System.Drawing;
using System.Windows.Forms;
using KBFUtility64;
using Microsoft.Win32;
using Xunit;

namespace DeviceTools.Tests
{
    public class KbfUtilityTests
    {
        const string KeyboardFilterKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter";

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own copy of the seed
        /// state. This initializer also runs Device's static constructor, so MONO_REGISTRY_PATH is
        /// set before the constructor below first touches the registry.
        /// </summary>
        readonly Device device = new Device();

        public KbfUtilityTests()
        {
            // Passing false makes a missing key no error, so each test starts with no keyboard
            // filter registry values, whether or not an earlier test wrote them.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter", false);
        }

        [Theory]
        [InlineData("Disabled")]
        [InlineData("Automatic")]
        public void OpeningMovesTheServiceToManualAndShowsTheDevice(string startMode)
        {
            // Both start modes are expected to end as Manual once the form opens. Win+L is enabled
            // through its WMI instance and Escape through the registry, so the two checkboxes
            // below show that the form reads each source.
            device.Edit(s =>
            {
                device.Find(s, "Win32_Service", "Name", "MsKeyboardFilter").SetAttributeValue("StartMode", startMode);
                device.Find(s, "WEKF_PredefinedKey", "Id", "Win+L").SetAttributeValue("Enabled", "True");
            });
            Registry.SetValue(KeyboardFilterKey, "Escape", "Blocked");

            using (Form1 form = device.Open<Form1>())
            {
                Assert.Equal("Manual", (string)device.Find(device.State, "Win32_Service", "Name", "MsKeyboardFilter").Attribute("StartMode"));
                Assert.Equal("Stopped", Device.Control<TextBox>(form, "txtStatus").Text);
                Assert.True(Device.Control<CheckBox>(form, "chkBoxDisableKeyboardFilterForAdministrators").Checked);
                Assert.False(Device.Control<CheckBox>(form, "chkBoxForceOffAccessibility").Checked);
                Assert.Equal("91", Device.Control<TextBox>(form, "txtBoxBreakOut").Text);
                Assert.True(Device.Control<CheckBox>(form, "chkBoxWindowsL").Checked);
                Assert.False(Device.Control<CheckBox>(form, "chkBoxWindowsK").Checked);
                Assert.True(Device.Control<CheckBox>(form, "chkBoxEscape").Checked);
                Assert.False(Device.Control<CheckBox>(form, "chkBoxWindowsEnter").Checked);
                Assert.Equal("Ready", Device.StatusItem(form, "lblStatus").Text);
            }
        }

        [Fact]
        public void StartAndStopButtonsStartAndStopTheService()
        {
            using (Form1 form = device.Open<Form1>())
            {
                Device.Control<Button>(form, "btnEnable").PerformClick();
                Assert.Equal("Running", Device.Control<TextBox>(form, "txtStatus").Text);

                // The service is already running, so this Start throws InvalidOperationException;
                // the test expects the form to catch it and show the error in the status label
                // instead of letting it escape.
                Device.Control<Button>(form, "btnEnable").PerformClick();
                Assert.StartsWith("Error: System.InvalidOperationException", Device.StatusItem(form, "lblStatus").Text);

                Device.Control<Button>(form, "btnDisable").PerformClick();
                Assert.Equal("Stopped", Device.Control<TextBox>(form, "txtStatus").Text);
                Assert.Equal("Stopped", (string)device.Find(device.State, "Win32_Service", "Name", "MsKeyboardFilter").Attribute("State"));
            }
        }

        [Fact]
        public void SaveChangesWritesSettingsKeysAndRegistry()
        {
            using (Form1 form = device.Open<Form1>())
            {
                Device.Control<CheckBox>(form, "chkBoxDisableKeyboardFilterForAdministrators").Checked = false;
                Device.Control<CheckBox>(form, "chkBoxForceOffAccessibility").Checked = true;
                Device.Control<TextBox>(form, "txtBoxBreakOut").Text = "41";
                Device.Control<CheckBox>(form, "chkBoxAltF4").Checked = true;
                Device.Control<CheckBox>(form, "chkBoxAltWin").Checked = true;
                Device.Control<CheckBox>(form, "chkBoxWindowsEnter").Checked = true;

                Device.Control<Button>(form, "btnSaveChanges").PerformClick();

                Assert.Equal("Changes Saved.", Device.StatusItem(form, "lblStatus").Text);
            }

            // The first form is disposed before these reads. Escape is never checked here, and its
            // key was deleted in the constructor, yet saving is expected to write it as Allowed
            // rather than leave it out.
            Assert.Equal("Blocked", Registry.GetValue(KeyboardFilterKey, "Win+Enter", null));
            Assert.Equal("Allowed", Registry.GetValue(KeyboardFilterKey, "Escape", null));
            // A second form on the same device must read back what the first one saved, while
            // Ctrl+F4, never touched, stays unchecked.
            using (Form1 form = device.Open<Form1>())
            {
                Assert.False(Device.Control<CheckBox>(form, "chkBoxDisableKeyboardFilterForAdministrators").Checked);
                Assert.True(Device.Control<CheckBox>(form, "chkBoxForceOffAccessibility").Checked);
                Assert.Equal("41", Device.Control<TextBox>(form, "txtBoxBreakOut").Text);
                Assert.True(Device.Control<CheckBox>(form, "chkBoxAltF4").Checked);
                Assert.True(Device.Control<CheckBox>(form, "chkBoxAltWin").Checked);
                Assert.True(Device.Control<CheckBox>(form, "chkBoxWindowsEnter").Checked);
                Assert.False(Device.Control<CheckBox>(form, "chkBoxCtrlF4").Checked);
            }
        }

        [Fact]
        public void DeviceWithoutTheServiceShowsNotInstalled()
        {
            // With no Win32_Service instance named MsKeyboardFilter, the service lookup throws,
            // and the form is expected to turn that into the red not-installed message.
            device.Edit(s => device.Find(s, "Win32_Service", "Name", "MsKeyboardFilter").Remove());

            using (Form1 form = device.Open<Form1>())
            {
                Assert.Equal("Keyboard Filter not installed. Please enable Keyboard Filter feature before using this utility.", Device.StatusItem(form, "lblStatus").Text);
                Assert.Equal(Color.Red, Device.StatusItem(form, "lblStatus").ForeColor);
                Assert.Equal("Failure", Device.Control<TextBox>(form, "txtStatus").Text);
            }
        }

        [Fact]
        public void UwfOnShowsTheWarning()
        {
            // Only the first UWF_Filter instance is switched on, and the form is expected to warn
            // as soon as it opens.
            device.Edit(s => device.Find(s, "UWF_Filter").Element("Instance").SetAttributeValue("CurrentEnabled", "True"));

            using (Form1 form = device.Open<Form1>())
            {
                Assert.StartsWith("UWF is enabled. Disable UWF before making any changes", Device.StatusItem(form, "lblStatus").Text);
            }
        }
    }
}
