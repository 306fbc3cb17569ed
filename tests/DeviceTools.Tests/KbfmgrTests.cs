/*
 * Exercises the kbfmgr64 command through a Device fixture. Each test may first change the device's
 * XML state with Edit and Find, then run the tool with Run, and then check the printed text or
 * read the state back with Find on device.State. xUnit makes a new test class instance for every
 * test, so each test starts from its own Device. The tests cover the banner, the usage fallback,
 * the get-config layout, starting and stopping the service, the three settings and per-key enable
 * and disable, plus the case where the keyboard filter service instance is absent.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace DeviceTools.Tests
{
    public class KbfmgrTests
    {
        /// <summary>
        /// xUnit creates a fresh instance of this class for every test, so this Device is never
        /// shared between tests.
        /// </summary>
        readonly Device device = new Device();

        [Fact]
        public void BannerShowsServiceStatusAndUwfWarningThenUsage()
        {
            // Sets CurrentEnabled on the UWF_Filter instance so the banner takes its UWF warning
            // path; the service itself is left untouched, which the Stopped assertion below relies
            // on.
            device.Edit(s => device.Find(s, "UWF_Filter").Element("Instance").SetAttributeValue("CurrentEnabled", "True"));

            string output = device.Run("kbfmgr64");

            Assert.StartsWith("KBFMGR64.EXE - Keyboard Filter Manager", output);
            Assert.Contains("Keyboard Filter Service is Stopped", output);
            Assert.Contains("UWF is enabled. Disable UWF before making any changes with this utility", output);
            Assert.Contains("usage: kbfmgr64 [command] [settings]", output);
        }

        [Theory]
        [InlineData("help")]
        [InlineData("?")]
        [InlineData("unknown")]
        [InlineData("filter")]
        [InlineData("set")]
        [InlineData("set admin")]
        [InlineData("enable")]
        [InlineData("disable")]
        public void HelpUnknownCommandsAndMissingArgumentsPrintUsage(string command)
        {
            // Split turns "set admin" into two arguments, covering a setting name with no value;
            // the other cases are single words, including subcommands given without their required
            // arguments.
            string output = device.Run("kbfmgr64", command.Split(' '));

            Assert.Contains("usage: kbfmgr64 [command] [settings]", output);
            Assert.DoesNotContain("UWF is enabled", output);
        }

        [Fact]
        public void GetConfigListsSettingsAndKeys()
        {
            string output = device.Run("kbfmgr64", "get-config");

            // Values are right-aligned in an eight-character field after "Settings:" (for example
            // "    true", "   false" and "      91"), so the exact spacing is part of what is
            // asserted.
            Assert.Contains("DisableKeyboardFilterForAdministrators   Settings:    true", output);
            Assert.Contains("BreakoutKeyScanCode                      Settings:      91", output);
            Assert.Contains("Alt+F4                  Settings: Allowed", output);
            Assert.DoesNotContain("usage:", output);
        }

        [Fact]
        public void FilterOnAndOffStartAndStopTheService()
        {
            // The first call starts the service, and the bare call after it shows the banner now
            // reports Running, so the change persists between runs.
            Assert.Contains("Keyboard Filter Service is Running", device.Run("kbfmgr64", "filter", "on"));
            Assert.Contains("Keyboard Filter Service is Running", device.Run("kbfmgr64"));

            // Upper-case FILTER ON still reaches the filter command, and because the service is
            // already running it fails with the combined error message.
            Assert.Contains("Error: Service already running or Keyboard Filter not enabled.", device.Run("kbfmgr64", "FILTER", "ON"));

            // EndsWith, including the trailing newline, checks that the stopped status is the last
            // line printed; the next line confirms that the Win32_Service instance itself changed,
            // not just the text.
            Assert.EndsWith("Keyboard Filter Service is Stopped\n", device.Run("kbfmgr64", "filter", "off"));
            Assert.Equal("Stopped", (string)device.Find(device.State, "Win32_Service", "Name", "MsKeyboardFilter").Attribute("State"));
        }

        [Fact]
        public void SetChangesTheThreeSettings()
        {
            // "Admin" is accepted for DisableKeyboardFilterForAdministrators, and the values "off"
            // and "ON" are matched regardless of case, as the false and true results below show.
            device.Run("kbfmgr64", "set", "Admin", "off");
            device.Run("kbfmgr64", "set", "ForceOffAccessibility", "ON");
            device.Run("kbfmgr64", "set", "BreakoutKeyScanCode", "41");
            // An unrecognised value such as "maybe" must not turn the setting back on, because the
            // output below still reads false.
            device.Run("kbfmgr64", "set", "DisableKeyboardFilterForAdministrators", "maybe");

            string output = device.Run("kbfmgr64", "get-config");
            Assert.Contains("DisableKeyboardFilterForAdministrators   Settings:   false", output);
            Assert.Contains("ForceOffAccessibility                    Settings:    true", output);
            Assert.Contains("BreakoutKeyScanCode                      Settings:      41", output);
        }

        [Fact]
        public void EnableAndDisableBlockAndAllowKeys()
        {
            // Key names are matched regardless of case: "alt+f4" blocks Alt+F4 while Ctrl+F4 stays
            // Allowed, so only the named key changes.
            device.Run("kbfmgr64", "enable", "alt+f4");
            string output = device.Run("kbfmgr64", "get-config");
            Assert.Contains("Alt+F4                  Settings: Blocked", output);
            Assert.Contains("Ctrl+F4                 Settings: Allowed", output);

            // "all" and "ALL" switch every predefined key; this is checked through Keys() on the
            // stored state rather than the printed table.
            device.Run("kbfmgr64", "enable", "all");
            Assert.All(Keys(), k => Assert.Equal("True", k));

            device.Run("kbfmgr64", "disable", "Win+L");
            Assert.Equal("False", (string)device.Find(device.State, "WEKF_PredefinedKey", "Id", "Win+L").Attribute("Enabled"));

            device.Run("kbfmgr64", "disable", "ALL");
            Assert.All(Keys(), k => Assert.Equal("False", k));
        }

        [Fact]
        public void DeviceWithoutKeyboardFilterServiceSaysSo()
        {
            // Without the MsKeyboardFilter service instance, get-config reports the feature as not
            // enabled, and filter on fails with the same error it gives for an already running
            // service.
            device.Edit(s => device.Find(s, "Win32_Service", "Name", "MsKeyboardFilter").Remove());

            Assert.Contains("Keyboard Filter Feature not enabled.", device.Run("kbfmgr64", "get-config"));
            Assert.Contains("Error: Service already running or Keyboard Filter not enabled.", device.Run("kbfmgr64", "filter", "on"));
        }

        /// <summary>
        /// Returns the Enabled attribute of every Instance under WEKF_PredefinedKey as its stored
        /// text, so the assertions compare against "True" and "False".
        /// </summary>
        string[] Keys()
        {
            return device.Find(device.State, "WEKF_PredefinedKey").Elements("Instance").Select(i => (string)i.Attribute("Enabled")).ToArray();
        }
    }
}
