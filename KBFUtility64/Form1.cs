/*
 * Shows and edits the configuration of the MsKeyboardFilter service from three stores: the service
 * controller for run state and start mode, the WEKF_Settings and WEKF_PredefinedKey WMI classes in
 * root\StandardCimv2\embedded, and five string values under the HKLM KeyboardFilter registry key.
 * The constructor runs CheckKbFStart and then kbStatus, which fills the status box and the
 * checkboxes. The start and stop buttons change the service and then call kbStatus again. The
 * checkboxes are the shared state: kbStatus writes them, and btnSaveChanges_Click reads them back
 * using the same Id strings and value spellings, so load and save must stay in step.
 */
using System;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Management;
using Microsoft.Win32;
using System.Diagnostics;
using System.Reflection;

namespace KBFUtility64
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows the version labels, then adjusts the service start mode and loads the current
        /// settings. A failure in either step leaves the form open with the red not-installed
        /// message and "Failure" in the status box.
        /// </summary>
        public Form1()
        {
            // InitializeComponent creates the designer's controls, including the labels, text
            // boxes and checkboxes this class writes. Those fields are null until it has run, so
            // the version labels and the kbStatus call must stay below it.
            InitializeComponent();
            // Application.ProductVersion comes from the executable's version resource. The
            // assembly version on the next line is read separately and can differ from it.
            lblFileVersion.Text = string.Format("File Version: {0} ", System.Windows.Forms.Application.ProductVersion);
            lblAssemblyVersion.Text = String.Format("Assembly Version: {0}", Assembly.GetExecutingAssembly().GetName().Version);
            // The try covers only the two system calls. An exception from CheckKbFStart skips
            // kbStatus entirely, so the status box keeps whatever it held until the catch sets
            // "Failure".
            try
            {
                // CheckKbFStart runs before kbStatus, so the start mode is already adjusted when
                // the status is first read. Any exception from either call lands in the catch
                // below and is always shown as "not installed", whatever its real cause, because
                // the catch does not inspect the exception.
                CheckKbFStart();

                // If kbStatus throws after its switch, for example in the predefined-key loop,
                // txtStatus already holds a real state such as "Stopped". The catch then
                // overwrites it, so an existing service can still be reported as not installed.
                kbStatus();
            }
            catch (Exception)
            {
                // Red text in both the status bar and the status box marks the failed load. The
                // checkboxes keep the values they held when the exception was thrown, which may be
                // partly loaded.
                lblStatus.ForeColor = System.Drawing.Color.Red;
                // Once set here, this message stays until something else writes lblStatus: the UWF
                // check in a later kbStatus call, a start or stop error, or a save. A successful
                // start or stop with UWF off does not write lblStatus, so the message remains.
                lblStatus.Text = "Keyboard Filter not installed. Please enable Keyboard Filter feature before using this utility.";
                // Nothing in this class sets ForeColor back. Both controls therefore stay red for
                // the life of the form, even after a later refresh puts a normal status word in
                // txtStatus.
                txtStatus.ForeColor = System.Drawing.Color.Red;
                // "Failure" is not one of the six texts the switch in kbStatus can produce, so
                // this catch is the only place it comes from.
                txtStatus.Text = "Failure";
            }
        }

        /// <summary>
        /// Loads the whole form from the system in a fixed order. The order is service status, then
        /// filter settings, then predefined keys, then the registry values, then the UWF check. The
        /// registry reads must come after the WMI loop because they override three of its boxes.
        /// The constructor and both start/stop handlers call this. There is no try inside, so
        /// exceptions go to the caller.
        /// </summary>
        public void kbStatus()
        {
            // Constructing a ServiceController does not contact the service manager. The first
            // read of Status does, and it throws InvalidOperationException if MsKeyboardFilter
            // does not exist. That exception is what sends the constructor into its not-installed
            // branch. A fresh controller is made on every call because a controller caches its
            // status until Refresh, so a new one reports the current state.
            ServiceController sc = new ServiceController("MsKeyboardFilter");
            // Snapshot of the status at this read. ContinuePending and PausePending have no case
            // of their own and fall to the default text.
            switch (sc.Status)
            {
                // Running is the state btnEnable_Click waits for before it calls kbStatus. After a
                // successful start, this is the case that is normally taken.
                case ServiceControllerStatus.Running:
                    txtStatus.Text = "Running";
                    break;
                // Stopped is the state btnDisable_Click waits for before refreshing. After a
                // successful stop, this case normally sets the text.
                case ServiceControllerStatus.Stopped:
                    txtStatus.Text = "Stopped";
                    break;
                // Paused can arise only from outside this form, because no code here pauses or
                // resumes the service.
                case ServiceControllerStatus.Paused:
                    txtStatus.Text = "Paused";
                    break;
                // Both button handlers call kbStatus only after WaitForStatus has succeeded. The
                // two pending texts therefore come mostly from the constructor's read, or from a
                // state change made by another process between the wait and this read.
                case ServiceControllerStatus.StopPending:
                    txtStatus.Text = "Stopping";
                    break;
                // StartPending shows as "Starting". For example, if the service is still starting
                // when the form opens, the box reads "Starting" until a button handler refreshes
                // it.
                case ServiceControllerStatus.StartPending:
                    txtStatus.Text = "Starting";
                    break;
                // The default branch also covers any status value that has no named case above,
                // not only the two pending states.
                default:
                    txtStatus.Text = "Status Changing";
                    break;
            }
                // Each WEKF_Settings row is one name/value pair. Only the three names tested below
                // reach the form.
                ManagementObjectSearcher moSearcherSettings = new ManagementObjectSearcher("root\\StandardCimv2\\embedded", "SELECT * FROM WEKF_Settings");
                // Get runs the query, and the foreach walks the rows in the order the provider
                // returns them. That order does not matter here, because each name sets only its
                // own control.
                foreach (ManagementObject queryObj in moSearcherSettings.Get())
                {
                    // queryObj["Name"] is converted with ToString. A row whose Name is null throws
                    // NullReferenceException, which ends the whole refresh. In the constructor
                    // that shows the not-installed message. The ifs are not chained with else, so
                    // every name test runs for every row. Names not listed here are ignored.
                    if (queryObj["Name"].ToString() == "DisableKeyboardFilterForAdministrators")
                    {
                        // The Value of a settings row is compared case-sensitively with lowercase
                        // "true". Anything else unchecks the box, including "True", "1" or "TRUE".
                        if (queryObj["Value"].ToString() == "true")
                        {
                            // Setting Checked raises CheckedChanged only when the value actually
                            // changes, so reloading the same state causes no event.
                            chkBoxDisableKeyboardFilterForAdministrators.Checked = true;
                        }
                        else
                        {
                            // The else branch also covers an empty-string Value. A null Value
                            // would throw at ToString before this point and end the whole refresh.
                            chkBoxDisableKeyboardFilterForAdministrators.Checked = false;
                        }
                    }
                    // These are separate ifs rather than else-if, so a row already matched as
                    // DisableKeyboardFilterForAdministrators is still compared against the other
                    // two names. This costs two extra compares but changes no control.
                    if (queryObj["Name"].ToString() == "ForceOffAccessibility")
                    {
                        // This box round-trips only values spelled exactly "true" or "false". Any
                        // other stored text loads as unchecked and is replaced by "false" on the
                        // next save.
                        if (queryObj["Value"].ToString() == "true")
                        {
                            // Only this row's Value decides the box. If several rows carried this
                            // name, the last one enumerated would win.
                            chkBoxForceOffAccessibility.Checked = true;
                        }
                        else
                        {
                            chkBoxForceOffAccessibility.Checked = false;
                        }
                    }
                    // If several rows had this name, each match would overwrite Text, leaving the
                    // last row's value in the box.
                    if (queryObj["Name"].ToString() == "BreakoutKeyScanCode")
                    {
                        // The value is shown as the raw stored string, with no conversion.
                        // Whatever text is here is written back unchanged on save.
                        txtBoxBreakOut.Text = queryObj["Value"].ToString();
                    }
                }
                // Rows are keyed by Id. A checkbox keeps its previous state, which is unchecked on
                // first load, when no row with its Id is returned.
                ManagementObjectSearcher moSearcherPredefinedKey = new ManagementObjectSearcher("root\\StandardCimv2\\embedded", "SELECT * FROM WEKF_PredefinedKey");
                // This second query runs only after the settings loop finishes without an
                // exception. If the settings loop throws, every predefined-key box keeps its
                // previous state.
                foreach (ManagementObject queryObj in moSearcherPredefinedKey.Get())
                {
                    // The Id tests are exact and case-sensitive. An Id that differs in any
                    // character leaves its checkbox untouched instead of unchecking it.
                    if (queryObj["Id"].ToString() == "LShift+LAlt+PrintScrn")
                    {
                        // Enabled is read through ToString. For a boolean that gives "True" or
                        // "False" with a capital, unlike the lowercase strings used for
                        // WEKF_Settings. A checked box means the combination is blocked.
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            // The checked state comes from Enabled alone. No other property of the
                            // row is read.
                            chkBoxLeftAltLeftShiftPrintScreen.Checked = true;
                        }
                        else
                        {
                            // This branch runs for "False" and for any other text that Enabled
                            // converts to. Only the exact string "True" checks the box.
                            chkBoxLeftAltLeftShiftPrintScreen.Checked = false;
                        }
                    }
                    // The Id is matched as one whole string. A row that listed the modifiers in
                    // another order, with LAlt first as the box name does, would not match and
                    // would leave the box untouched.
                    if (queryObj["Id"].ToString() == "LShift+LAlt+NumLock")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxLeftAltLeftShiftNumLock.Checked = true;
                        }
                        else
                        {
                            chkBoxLeftAltLeftShiftNumLock.Checked = false;
                        }
                    }
                    // Win+U follows the same pattern as the rows above: the exact Id selects the
                    // box, and Enabled alone sets it.
                    if (queryObj["Id"].ToString() == "Win+U")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsU.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsU.Checked = false;
                        }
                    }
                    // Alt+F4 and Ctrl+F4 differ only in the modifier and drive two separate boxes.
                    // Renaming either Id or box means changing this block and the matching block
                    // in btnSaveChanges_Click together.
                    if (queryObj["Id"].ToString() == "Alt+F4")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxAltF4.Checked = true;
                        }
                        else
                        {
                            chkBoxAltF4.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Ctrl+F4")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxCtrlF4.Checked = true;
                        }
                        else
                        {
                            chkBoxCtrlF4.Checked = false;
                        }
                    }
                    // Win+F1 is an exact Id. A row whose Id is "Win+F" does not match it, and this
                    // row does not match the "Win+F" test further down.
                    if (queryObj["Id"].ToString() == "Win+F1")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsF1.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsF1.Checked = false;
                        }
                    }
                    // The Id spells the key "Space" while the box name says Spacebar. Only the Id
                    // text takes part in matching.
                    if (queryObj["Id"].ToString() == "Alt+Space")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxAltSpacebar.Checked = true;
                        }
                        else
                        {
                            chkBoxAltSpacebar.Checked = false;
                        }
                    }
                    // Because the test is equality and not containment, the later "Shift+Ctrl+Esc"
                    // row does not also set this Ctrl+Esc box.
                    if (queryObj["Id"].ToString() == "Ctrl+Esc")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxCtrlEsc.Checked = true;
                        }
                        else
                        {
                            chkBoxCtrlEsc.Checked = false;
                        }
                    }
                    // Ctrl+Win+F and Win+F are two distinct Ids. The longer one sets
                    // chkBoxCtrlWindowsF, and the shorter one sets chkBoxWindowsF further down.
                    if (queryObj["Id"].ToString() == "Ctrl+Win+F")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxCtrlWindowsF.Checked = true;
                        }
                        else
                        {
                            chkBoxCtrlWindowsF.Checked = false;
                        }
                    }
                    // Win+Break uses the key name "Break". Any other spelling of that key in the
                    // row would leave this box at its earlier state.
                    if (queryObj["Id"].ToString() == "Win+Break")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsBreak.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsBreak.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+E")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsE.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsE.Checked = false;
                        }
                    }
                    // Win+F is matched only on its own exact string, so the Ctrl+Win+F row above
                    // cannot change this box.
                    if (queryObj["Id"].ToString() == "Win+F")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsF.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsF.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+P")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsP.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsP.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+R")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsR.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsR.Checked = false;
                        }
                    }
                    // Alt+Tab, Ctrl+Tab and Win+Tab are three rows and three boxes. Each test
                    // matches only its own modifier.
                    if (queryObj["Id"].ToString() == "Alt+Tab")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxAltTab.Checked = true;
                        }
                        else
                        {
                            chkBoxAltTab.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Ctrl+Tab")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxCtrlTab.Checked = true;
                        }
                        else
                        {
                            chkBoxCtrlTab.Checked = false;
                        }
                    }
                    // Win+Tab sets chkBoxWindowsTab. The Tab-based Ids are told apart only by
                    // their prefix text.
                    if (queryObj["Id"].ToString() == "Win+Tab")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsTab.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsTab.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+D")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsD.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsD.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+M")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsM.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsM.Checked = false;
                        }
                    }
                    // Win+Home is checked from this row alone. No registry value feeds this box.
                    if (queryObj["Id"].ToString() == "Win+Home")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsHome.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsHome.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+T")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsT.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsT.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+B")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsB.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsB.Checked = false;
                        }
                    }
                    // The Id holds a literal minus sign after the separator. The code never splits
                    // Ids on "+", so the extra symbol needs no special handling.
                    if (queryObj["Id"].ToString() == "Win+-")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsMinusSign.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsMinusSign.Checked = false;
                        }
                    }
                    // Two plus signs in a row: the second one is the key itself. Because matching
                    // is whole-string equality, the doubled plus needs no escaping.
                    if (queryObj["Id"].ToString() == "Win++")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsPlusSign.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsPlusSign.Checked = false;
                        }
                    }
                    // Win+Esc and the plain "Escape" registry value are separate controls. This
                    // box comes from WMI, and chkBoxEscape comes from the registry.
                    if (queryObj["Id"].ToString() == "Win+Esc")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsEsc.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsEsc.Checked = false;
                        }
                    }
                    // The arrow Ids use the words "Up", "Down", "Left" and "Right", while the box
                    // names add "Arrow". The Id strings are what must stay exact.
                    if (queryObj["Id"].ToString() == "Win+Up")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsUpArrow.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsUpArrow.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Down")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsDownArrow.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsDownArrow.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Left")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsLeftArrow.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsLeftArrow.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Right")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsRightArrow.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsRightArrow.Checked = false;
                        }
                    }
                    // Here Win comes before Shift, while "Shift+Ctrl+Esc" starts with Shift. Each
                    // Id must be spelled exactly as it appears in the WMI row, modifier order
                    // included.
                    if (queryObj["Id"].ToString() == "Win+Shift+Up")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsShiftUpArrow.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsShiftUpArrow.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Shift+Down")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsShiftDownArrow.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsShiftDownArrow.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Shift+Left")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsShiftLeftArrow.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsShiftLeftArrow.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Shift+Right")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsShiftRightArrow.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsShiftRightArrow.Checked = false;
                        }
                    }
                    // Win+Space is distinct from Alt+Space above. Each drives its own box.
                    if (queryObj["Id"].ToString() == "Win+Space")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsSpacebar.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsSpacebar.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+O")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsO.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsO.Checked = false;
                        }
                    }
                    // PageUp and PageDown are written as single words without a space inside the
                    // Id.
                    if (queryObj["Id"].ToString() == "Win+PageUp")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsPageUp.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsPageUp.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+PageDown")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsPageDown.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsPageDown.Checked = false;
                        }
                    }
                    // The Id ends in a literal period. Like the slash and comma Ids further down,
                    // it is compared as plain text.
                    if (queryObj["Id"].ToString() == "Win+.")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsPeriod.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsPeriod.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+C")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsC.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsC.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+I")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsI.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsI.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+K")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsK.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsK.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+H")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsH.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsH.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Q")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsQ.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsQ.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+W")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsW.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsW.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Z")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsZ.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsZ.Checked = false;
                        }
                    }
                    // The slash is part of the Id text. Nothing in this string is treated as a
                    // path separator.
                    if (queryObj["Id"].ToString() == "Win+/")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsSlash.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsSlash.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+J")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsJ.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsJ.Checked = false;
                        }
                    }
                    // A literal comma follows the separator. String equality handles it like any
                    // other character.
                    if (queryObj["Id"].ToString() == "Win+,")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsComma.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsComma.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+V")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsV.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsV.Checked = false;
                        }
                    }
                    // Single-key Ids such as "Alt", "Ctrl", "Shift", "Windows" and "Application"
                    // have no plus sign. "Alt" does not match "Alt+Tab" or "Alt+F4", because the
                    // test is exact equality.
                    if (queryObj["Id"].ToString() == "Alt")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxAlt.Checked = true;
                        }
                        else
                        {
                            chkBoxAlt.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Application")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxApplication.Checked = true;
                        }
                        else
                        {
                            chkBoxApplication.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Ctrl")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxCtrl.Checked = true;
                        }
                        else
                        {
                            chkBoxCtrl.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "Shift")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxShift.Checked = true;
                        }
                        else
                        {
                            chkBoxShift.Checked = false;
                        }
                    }
                    // This Id is the full word "Windows", while every combination Id in this loop
                    // uses the short form "Win".
                    if (queryObj["Id"].ToString() == "Windows")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindows.Checked = true;
                        }
                        else
                        {
                            chkBoxWindows.Checked = false;
                        }
                    }
                    // The Id shortens Delete to "Del" while the box name spells it out. The match
                    // depends only on the three-letter form.
                    if (queryObj["Id"].ToString() == "Ctrl+Alt+Del")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxCtrlAltDelete.Checked = true;
                        }
                        else
                        {
                            chkBoxCtrlAltDelete.Checked = false;
                        }
                    }
                    // Shift+Ctrl+Esc has its own box, and its test does not touch chkBoxCtrlEsc.
                    if (queryObj["Id"].ToString() == "Shift+Ctrl+Esc")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxShiftCtrlEsc.Checked = true;
                        }
                        else
                        {
                            chkBoxShiftCtrlEsc.Checked = false;
                        }
                    }
                    // Win+L follows the same exact-match rule. A row that is not returned leaves
                    // this box as it was on the previous load.
                    if (queryObj["Id"].ToString() == "Win+L")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxWindowsL.Checked = true;
                        }
                        else
                        {
                            chkBoxWindowsL.Checked = false;
                        }
                    }
                    // LaunchMail and the other Launch and Browser Ids are single names with no
                    // separator, each tied to one box.
                    if (queryObj["Id"].ToString() == "LaunchMail")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxLaunchMail.Checked = true;
                        }
                        else
                        {
                            chkBoxLaunchMail.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "LaunchMediaSelect")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxLaunchMediaSelect.Checked = true;
                        }
                        else
                        {
                            chkBoxLaunchMediaSelect.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "LaunchApp1")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxLaunchApp1.Checked = true;
                        }
                        else
                        {
                            chkBoxLaunchApp1.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "LaunchApp2")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxLaunchApp2.Checked = true;
                        }
                        else
                        {
                            chkBoxLaunchApp2.Checked = false;
                        }
                    }
                    // The Browser Ids run from Back to Home in the same order as in the save loop.
                    // Keeping that order makes the two lists easier to compare when one changes.
                    if (queryObj["Id"].ToString() == "BrowserBack")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxBrowserBack.Checked = true;
                        }
                        else
                        {
                            chkBoxBrowserBack.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "BrowserForward")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxBrowserForward.Checked = true;
                        }
                        else
                        {
                            chkBoxBrowserForward.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "BrowserRefresh")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxBrowserRefresh.Checked = true;
                        }
                        else
                        {
                            chkBoxBrowserRefresh.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "BrowserStop")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxBrowserStop.Checked = true;
                        }
                        else
                        {
                            chkBoxBrowserStop.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "BrowserSearch")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxBrowserSearch.Checked = true;
                        }
                        else
                        {
                            chkBoxBrowserSearch.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "BrowserFavorites")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxBrowserFavorites.Checked = true;
                        }
                        else
                        {
                            chkBoxBrowserFavorites.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "BrowserHome")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxBrowserHome.Checked = true;
                        }
                        else
                        {
                            chkBoxBrowserHome.Checked = false;
                        }
                    }
                    // The three Volume Ids and the four Media Ids after them use the same "True"
                    // test and are independent of one another.
                    if (queryObj["Id"].ToString() == "VolumeMute")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxVolumeMute.Checked = true;
                        }
                        else
                        {
                            chkBoxVolumeMute.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "VolumeDown")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxVolumeDown.Checked = true;
                        }
                        else
                        {
                            chkBoxVolumeDown.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "VolumeUp")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxVolumeUp.Checked = true;
                        }
                        else
                        {
                            chkBoxVolumeUp.Checked = false;
                        }
                    }
                    // MediaNext and MediaPrev use the short forms "Next" and "Prev". The box names
                    // copy those spellings.
                    if (queryObj["Id"].ToString() == "MediaNext")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxMediaNext.Checked = true;
                        }
                        else
                        {
                            chkBoxMediaNext.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "MediaPrev")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxMediaPrev.Checked = true;
                        }
                        else
                        {
                            chkBoxMediaPrev.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "MediaStop")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxMediaStop.Checked = true;
                        }
                        else
                        {
                            chkBoxMediaStop.Checked = false;
                        }
                    }
                    if (queryObj["Id"].ToString() == "MediaPlayPause")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxMediaPlayPause.Checked = true;
                        }
                        else
                        {
                            chkBoxMediaPlayPause.Checked = false;
                        }
                    }
                    // The WMI Id "AltWin" has no plus sign, unlike the registry value name
                    // "Alt+Win" read further down. The state set here is later replaced by the
                    // registry read.
                    if (queryObj["Id"].ToString() == "AltWin")
                    {
                        // Whichever branch runs here, the registry read after the loop sets
                        // chkBoxAltWin again. Only an exception before that read would leave this
                        // row's value showing.
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxAltWin.Checked = true;
                        }
                        else
                        {
                            chkBoxAltWin.Checked = false;
                        }
                    }
                    // The "CtrlWin" row drives chkBoxCtrlWindows. Its result is also replaced by
                    // the later registry read of "Ctrl+Win".
                    if (queryObj["Id"].ToString() == "CtrlWin")
                    {
                        // Like AltWin, this state lasts only until the Ctrl+Win registry read
                        // further down sets chkBoxCtrlWindows again.
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxCtrlWindows.Checked = true;
                        }
                        else
                        {
                            chkBoxCtrlWindows.Checked = false;
                        }
                    }
                    // The "ShiftWin" row is likewise replaced by the registry read of "Shift+Win"
                    // further down.
                    if (queryObj["Id"].ToString() == "ShiftWin")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxShiftWin.Checked = true;
                        }
                        else
                        {
                            chkBoxShiftWin.Checked = false;
                        }
                    }
                    // F21 is the last Id tested. After the loop ends, any box that matched no row
                    // keeps its state from the previous load, or unchecked on the first load.
                    if (queryObj["Id"].ToString() == "F21")
                    {
                        if (queryObj["Enabled"].ToString() == "True")
                        {
                            chkBoxF21.Checked = true;
                        }
                        else
                        {
                            chkBoxF21.Checked = false;
                        }
                    }
                }

            // Get HKLM Registry keys
            if ((Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter", @"Alt+Win", @"Allowed") ?? @"Allowed").ToString() == "Allowed")
            {
                // This block runs after the WMI loop, so for Alt+Win the registry value overrides
                // whatever the AltWin row set on chkBoxAltWin. The same holds for Ctrl+Win and
                // Shift+Win below. The displayed state for these three always comes from the
                // registry.
                chkBoxAltWin.Checked = false;
            }
            else
            {
                // Worked example: a stored "Blocked" is not "Allowed", so the box is checked. A
                // stored "allowed" in lowercase also fails the case-sensitive compare and checks
                // it.
                chkBoxAltWin.Checked = true;
            }
            // Registry.GetValue returns null when the key itself is missing and the "Allowed"
            // default when only the value is missing. The ?? covers the first case, so both cases
            // read as allowed and leave the box unchecked. Any other stored text, or a non-string
            // value, checks it.
            if ((Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter", @"Ctrl+Win", @"Allowed") ?? @"Allowed").ToString() == "Allowed")
            {
                // For Ctrl+Win, an unchecked box means the registry value is "Allowed" or absent.
                // This replaces whatever the CtrlWin WMI row set moments earlier.
                chkBoxCtrlWindows.Checked = false;
            }
            else
            {
                // Any value other than the exact text "Allowed" lands here, including an empty
                // string.
                chkBoxCtrlWindows.Checked = true;
            }
            // Escape and Win+Enter exist only in the registry. No WEKF_PredefinedKey row in this
            // code feeds these two boxes, so their state depends on this read alone.
            if ((Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter", @"Escape", @"Allowed") ?? @"Allowed").ToString() == "Allowed")
            {
                // With no registry value, the default "Allowed" from GetValue leaves chkBoxEscape
                // unchecked, so a missing value and an allowed key look the same in the form.
                chkBoxEscape.Checked = false;
            }
            else
            {
                // A checked Escape box is written back as "Blocked" on save, which reads back here
                // as checked again.
                chkBoxEscape.Checked = true;
            }
            // In a 32-bit process on 64-bit Windows, HKLM\SOFTWARE is redirected to WOW6432Node.
            // The key read and written here therefore depends on the bitness the process runs
            // with.
            if ((Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter", @"Shift+Win", @"Allowed") ?? @"Allowed").ToString() == "Allowed")
            {
                // Each registry read sets a different box, so the order among these five reads
                // does not matter. They only need to follow the WMI loop.
                chkBoxShiftWin.Checked = false;
            }
            else
            {
                // Shift+Win is checked for any stored text other than "Allowed". This state
                // replaces the one set from the ShiftWin WMI row.
                chkBoxShiftWin.Checked = true;
            }
            // A DWORD value of 1 would become "1" through ToString. That is not "Allowed", so it
            // would check the box just as "Blocked" does.
            if ((Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter", @"Win+Enter", @"Allowed") ?? @"Allowed").ToString() == "Allowed")
            {
                // Win+Enter has no WMI Id in either loop, so this registry value is the only thing
                // that sets the box on load.
                chkBoxWindowsEnter.Checked = false;
            }
            else
            {
                // A read failure such as a SecurityException from GetValue is not caught in
                // kbStatus. It would propagate to the caller, as the other errors here do.
                chkBoxWindowsEnter.Checked = true;
            }
            // A failure anywhere in this block is swallowed. That includes a missing UWF_Filter
            // class, a null CurrentEnabled or an access error. In every such case the status label
            // keeps its earlier text and kbStatus returns normally.
            try
            {
                // WMI namespace names are case-insensitive, so this lowercase path names the same
                // namespace as the queries above.
                ManagementScope managementScope = new ManagementScope(@"root\standardcimv2\embedded");
                // This builds the class path from the scope's namespace. GetInstances then lists
                // every UWF_Filter instance in it.
                ManagementClass uwfClass = new ManagementClass(managementScope.Path.Path, "UWF_Filter", null);
                // An empty collection means no UWF_Filter instance was returned. The loop does not
                // run and no warning appears.
                ManagementObjectCollection collection = uwfClass.GetInstances();
                // GetPropertyValue throws ManagementException if the instance has no
                // CurrentEnabled property. That exception also lands in the catch below, so the
                // label stays unchanged.
                foreach (ManagementObject obj in collection)
                {
                    // Only CurrentEnabled is checked. A filter that is off now but set to turn on
                    // at the next restart does not produce the warning. If several instances
                    // exist, any one that is enabled sets the message.
                    if ((obj.GetPropertyValue("CurrentEnabled").ToString() == "True"))
                    {
                        // This is the only place kbStatus writes lblStatus. When UWF is off, the
                        // label is not cleared and keeps whatever the constructor, a handler or an
                        // earlier save put there.
                        lblStatus.Text = "UWF is enabled. Disable UWF before making any changes, or open a hole for HKLM\\SOFTWARE\\Microsoft\\Windows Embedded\\KeyboardFilter";
                    }
                }

            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

        /// <summary>
        /// Makes sure the service is not left Disabled or Automatic before the form is used. The
        /// constructor calls it ahead of kbStatus, and its exceptions propagate there.
        /// </summary>
        public void CheckKbFStart()
        {
            // This is a new controller, separate from those made in kbStatus and the button
            // handlers. No ServiceController is kept as a field, so each method works on its own
            // instance.
            ServiceController sc = new ServiceController("MsKeyboardFilter");

            // The start mode is compared through its enum name, so only the exact names "Disabled"
            // and "Automatic" lead to a change. Manual is left as it is, and so are the other
            // modes. Reading StartType also throws when the service is missing, which surfaces in
            // the constructor's catch.
            if (sc.StartType.ToString() == "Disabled")
            {
                // This passes Manual to ServiceHelper.ChangeStartMode for a Disabled service.
                // Manual means the service can be started on demand by the Start button but is not
                // started at boot by itself.
                ServiceHelper.ChangeStartMode(sc, ServiceStartMode.Manual);
            }
            // This is a separate if, not an else. When the first read is Automatic, only this
            // branch runs, so Manual is the target mode in both cases.
            if (sc.StartType.ToString() == "Automatic")
            {
                // An Automatic service is also moved to Manual. After this call the service only
                // runs when started from this tool or by other means, not at every boot.
                ServiceHelper.ChangeStartMode(sc, ServiceStartMode.Manual);
            }
        }
        /// <summary>
        /// Starts the filter service, waits for it to run, then reloads the form. Every failure,
        /// including a timeout, ends up in lblStatus.
        /// </summary>
        private void btnEnable_Click(object sender, EventArgs e)
        {
            // ServiceController.Start throws InvalidOperationException when the service is already
            // running. Pressing this button twice therefore shows an error in lblStatus instead of
            // refreshing.
            ServiceController s = new ServiceController("MsKeyboardFilter");
            // The start request, the wait and the refresh share one try. An exception from
            // kbStatus after a successful start is reported as "Error: ..." here, not as the
            // constructor's not-installed message.
            try
            {
                // Start asks the service manager to start the service and returns without waiting.
                // The wait on the next line is what makes kbStatus see the settled state.
                s.Start();
                // TimeSpan(0, 0, 0, 20) is 0 days, 0 hours, 0 minutes and 20 seconds. The wait
                // blocks the UI thread for up to that long. If the service is not Running by then,
                // WaitForStatus throws, the catch reports it, and kbStatus is not called, so
                // txtStatus keeps its old text.
                s.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 0, 20));
                // The display is refreshed only after the service reached Running. kbStatus also
                // reloads every checkbox from WMI and the registry, which drops any unsaved edits
                // in the form.
                kbStatus();
            }
            catch (Exception err)
            {
                // Concatenation calls ToString on the exception, so the status bar shows the
                // exception type, the message and the stack trace, not just the message.
                lblStatus.Text = "Error: " + err;
            }
        }


        /// <summary>
        /// Stops the filter service, waits for it to stop, then reloads the form. Failures are
        /// reported in lblStatus.
        /// </summary>
        private void btnDisable_Click(object sender, EventArgs e)
        {
            // Stop also stops services that depend on this one. If one of them cannot stop, Stop
            // throws, and the catch shows the exception.
            ServiceController s = new ServiceController("MsKeyboardFilter");
            // Stop on a service that is already stopped throws InvalidOperationException. The
            // catch shows it, and kbStatus is skipped, so the display is not refreshed.
            try
            {
                // Stop returns before the service has stopped. The following wait is needed so the
                // refresh does not show a pending state.
                s.Stop();
                // This waits up to 20 seconds for Stopped and blocks the UI thread meanwhile. A
                // timeout throws and is reported below, with the same effect on kbStatus as in the
                // Start handler.
                s.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 0, 20));
                // As in btnEnable_Click, this refresh overwrites all checkboxes with the stored
                // values, so unsaved edits are lost after a stop.
                kbStatus();
            }
            catch (Exception err)
            {
                // This handler writes lblStatus only on failure. A successful stop leaves any
                // earlier error text in place unless the UWF check in kbStatus replaces it.
                lblStatus.Text = "Error: " + err;
            }

        }
        /// <summary>
        /// Writes the form back in three passes: the settings rows, the predefined-key rows, then
        /// the registry values. The passes run in that order on the UI thread with no rollback.
        /// </summary>
        private void btnSaveChanges_Click(object sender, EventArgs e)
        {
            // The status text is set before the work starts. It is replaced when the save gets to
            // the end, or by the error that stops it.
            lblStatus.Text = "Saving...";

            // One try wraps all three passes. For example, if the Put for the third predefined key
            // throws, the settings rows and the first two keys stay written while all five
            // registry values keep their old text.
            try
            {
                // The rows are queried again instead of reusing the objects loaded by kbStatus. Each
                // Put therefore goes to an instance fetched just now.
                ManagementObjectSearcher moSearcherSettings = new ManagementObjectSearcher("root\\StandardCimv2\\embedded", "SELECT * FROM WEKF_Settings");
                // Each matching row is written with its own Put as soon as it is reached. If a
                // query, a null Name or a Put throws, the rows already written stay changed. The
                // rows after it, the registry values and the "Changes Saved." text are all skipped,
                // and the status bar shows the error.
                foreach (ManagementObject queryObj in moSearcherSettings.Get())
                {
                    // Name is read again for each of the three tests, each time through a fresh
                    // indexer call on the same row.
                    if (queryObj["Name"].ToString() == "DisableKeyboardFilterForAdministrators")
                    {
                        // One Put per matching row, whichever branch runs. A setting is written even
                        // when its value did not change.
                        if (chkBoxDisableKeyboardFilterForAdministrators.Checked)
                        {
                            // Lowercase "true" matches the case-sensitive read test in kbStatus.
                            // Writing "True" here would make the box read back unchecked on the next
                            // refresh.
                            queryObj["Value"] = "true";
                            // Put sends this one row back to the provider at once. Writes are not
                            // batched, so each matching settings row costs its own write.
                            queryObj.Put();
                        }
                        else
                        {
                            // The setting is written as "false" instead of being skipped, so an
                            // unchecked box always resets the stored setting, whatever it held
                            // before.
                            queryObj["Value"] = "false";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Name"].ToString() == "ForceOffAccessibility")
                    {
                        if (chkBoxForceOffAccessibility.Checked)
                        {
                            queryObj["Value"] = "true";
                            // This writes the ForceOffAccessibility row as soon as it is reached.
                            // If a later row's Put fails, this change stays in effect.
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Value"] = "false";
                            // The lowercase "false" matches what kbStatus treats as unchecked. Any
                            // stored spelling other than "true" also reads as unchecked.
                            queryObj.Put();
                        }
                    }
                    // The breakout value is always written from the text box, including when the text
                    // is unchanged.
                    if (queryObj["Name"].ToString() == "BreakoutKeyScanCode")
                    {
                        // The text goes to WMI exactly as typed. This code does no parsing or range
                        // check, so any conversion or rejection is left to the provider when Put runs.
                        // The label beside the box asks for a decimal value.
                        queryObj["Value"] = txtBoxBreakOut.Text;
                        // Worked example: if the box holds " 54 " with spaces, exactly that text
                        // is sent. If the provider rejects it, Put throws here and the
                        // predefined-key pass and the registry writes are skipped.
                        queryObj.Put();
                    }
                }

                // This query runs after the settings pass has finished. The loop sets only Enabled
                // on each matched row and leaves the other properties as fetched.
                ManagementObjectSearcher moSearcherPredefinedKey = new ManagementObjectSearcher("root\\StandardCimv2\\embedded", "SELECT * FROM WEKF_PredefinedKey");
                // Only rows whose Id matches one of the strings below are written. Any other
                // predefined key keeps its current Enabled value. A checkbox whose Id has no row here
                // is not saved at all.
                foreach (ManagementObject queryObj in moSearcherPredefinedKey.Get())
                {
                    // The same case-sensitive Id strings as in kbStatus. A row is written only when
                    // its Id matches one of them exactly.
                    if (queryObj["Id"].ToString() == "LShift+LAlt+PrintScrn")
                    {
                        if (chkBoxLeftAltLeftShiftPrintScreen.Checked)
                        {
                            // Checked is written as "True" and unchecked as "False", matching the
                            // capitalised test in kbStatus, so a saved box reads back in the same
                            // state.
                            queryObj["Enabled"] = "True";
                            // Each Put commits one key's Enabled value. Keys later in the
                            // enumeration stay unwritten until the loop reaches them.
                            queryObj.Put();
                        }
                        else
                        {
                            // An unchanged box is still written. A save with every box untouched
                            // still issues one Put for each row whose Id matches a block below.
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "LShift+LAlt+NumLock")
                    {
                        if (chkBoxLeftAltLeftShiftNumLock.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // Win+U is saved from the same box kbStatus filled, so a load followed by a
                    // save with no edits writes back the loaded state.
                    if (queryObj["Id"].ToString() == "Win+U")
                    {
                        if (chkBoxWindowsU.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // The Id literals in this loop must match those in kbStatus character for
                    // character. Changing one in only one place leaves a box that loads from one
                    // row and saves to none.
                    if (queryObj["Id"].ToString() == "Alt+F4")
                    {
                        if (chkBoxAltF4.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // Ctrl+F4 is matched exactly, so the Alt+F4 row above is never written from
                    // this box.
                    if (queryObj["Id"].ToString() == "Ctrl+F4")
                    {
                        if (chkBoxCtrlF4.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+F1")
                    {
                        if (chkBoxWindowsF1.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Alt+Space")
                    {
                        if (chkBoxAltSpacebar.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Ctrl+Esc")
                    {
                        if (chkBoxCtrlEsc.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // Ctrl+Win+F and Win+F are written from different boxes. Swapping their
                    // checkboxes here would cross the two settings on the next load.
                    if (queryObj["Id"].ToString() == "Ctrl+Win+F")
                    {
                        if (chkBoxCtrlWindowsF.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // Win+Break is saved from chkBoxWindowsBreak and nowhere else.
                    if (queryObj["Id"].ToString() == "Win+Break")
                    {
                        if (chkBoxWindowsBreak.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+E")
                    {
                        if (chkBoxWindowsE.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+F")
                    {
                        if (chkBoxWindowsF.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+P")
                    {
                        if (chkBoxWindowsP.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+R")
                    {
                        if (chkBoxWindowsR.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // Alt+Tab is written only when a row with this exact Id is returned. With no
                    // such row, the box's state is not stored anywhere.
                    if (queryObj["Id"].ToString() == "Alt+Tab")
                    {
                        if (chkBoxAltTab.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Ctrl+Tab")
                    {
                        if (chkBoxCtrlTab.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Tab")
                    {
                        if (chkBoxWindowsTab.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+D")
                    {
                        if (chkBoxWindowsD.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+M")
                    {
                        if (chkBoxWindowsM.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Home")
                    {
                        if (chkBoxWindowsHome.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+T")
                    {
                        if (chkBoxWindowsT.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+B")
                    {
                        if (chkBoxWindowsB.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+-")
                    {
                        if (chkBoxWindowsMinusSign.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // The doubled plus is compared literally, as on load, so this block finds the
                    // same row kbStatus read.
                    if (queryObj["Id"].ToString() == "Win++")
                    {
                        if (chkBoxWindowsPlusSign.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // Win+Esc is saved through WMI here, while the plain Escape box is saved only
                    // to the registry further down.
                    if (queryObj["Id"].ToString() == "Win+Esc")
                    {
                        if (chkBoxWindowsEsc.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // The four plain arrow Ids and the four Shift-arrow Ids are eight separate
                    // rows. Each one gets its own Put.
                    if (queryObj["Id"].ToString() == "Win+Up")
                    {
                        if (chkBoxWindowsUpArrow.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Down")
                    {
                        if (chkBoxWindowsDownArrow.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Left")
                    {
                        if (chkBoxWindowsLeftArrow.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Right")
                    {
                        if (chkBoxWindowsRightArrow.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // The order in the Id, with Win before Shift, must match the load loop
                    // exactly, or the row is skipped without any error.
                    if (queryObj["Id"].ToString() == "Win+Shift+Up")
                    {
                        if (chkBoxWindowsShiftUpArrow.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Shift+Down")
                    {
                        if (chkBoxWindowsShiftDownArrow.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Shift+Left")
                    {
                        if (chkBoxWindowsShiftLeftArrow.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Shift+Right")
                    {
                        if (chkBoxWindowsShiftRightArrow.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // Win+Space has its own row, separate from Alt+Space.
                    if (queryObj["Id"].ToString() == "Win+Space")
                    {
                        if (chkBoxWindowsSpacebar.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+O")
                    {
                        if (chkBoxWindowsO.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+PageUp")
                    {
                        if (chkBoxWindowsPageUp.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+PageDown")
                    {
                        if (chkBoxWindowsPageDown.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // The period, slash and comma Ids are saved with the same literal text used to
                    // load them.
                    if (queryObj["Id"].ToString() == "Win+.")
                    {
                        if (chkBoxWindowsPeriod.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+C")
                    {
                        if (chkBoxWindowsC.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+I")
                    {
                        if (chkBoxWindowsI.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+K")
                    {
                        if (chkBoxWindowsK.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+H")
                    {
                        if (chkBoxWindowsH.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Q")
                    {
                        if (chkBoxWindowsQ.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+W")
                    {
                        if (chkBoxWindowsW.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+Z")
                    {
                        if (chkBoxWindowsZ.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+/")
                    {
                        if (chkBoxWindowsSlash.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+J")
                    {
                        if (chkBoxWindowsJ.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+,")
                    {
                        if (chkBoxWindowsComma.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+V")
                    {
                        if (chkBoxWindowsV.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // "Alt" matches only the single-key row. Combination rows that start with Alt
                    // are written by their own blocks.
                    if (queryObj["Id"].ToString() == "Alt")
                    {
                        if (chkBoxAlt.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Application")
                    {
                        if (chkBoxApplication.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Ctrl")
                    {
                        if (chkBoxCtrl.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Shift")
                    {
                        if (chkBoxShift.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // The single-key "Windows" row is saved from chkBoxWindows. The combination
                    // rows use "Win" and their own boxes.
                    if (queryObj["Id"].ToString() == "Windows")
                    {
                        if (chkBoxWindows.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // The abbreviated "Del" must match the load loop's spelling, or this box stays
                    // unsaved.
                    if (queryObj["Id"].ToString() == "Ctrl+Alt+Del")
                    {
                        if (chkBoxCtrlAltDelete.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // Shift+Ctrl+Esc is written separately from Ctrl+Esc. Each box controls only
                    // its own row.
                    if (queryObj["Id"].ToString() == "Shift+Ctrl+Esc")
                    {
                        if (chkBoxShiftCtrlEsc.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "Win+L")
                    {
                        if (chkBoxWindowsL.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // The Launch, Browser, Volume and Media rows use single-name Ids and the same
                    // "True"/"False" pair as every other key here.
                    if (queryObj["Id"].ToString() == "LaunchMail")
                    {
                        if (chkBoxLaunchMail.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "LaunchMediaSelect")
                    {
                        if (chkBoxLaunchMediaSelect.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "LaunchApp1")
                    {
                        if (chkBoxLaunchApp1.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "LaunchApp2")
                    {
                        if (chkBoxLaunchApp2.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "BrowserBack")
                    {
                        if (chkBoxBrowserBack.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "BrowserForward")
                    {
                        if (chkBoxBrowserForward.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "BrowserRefresh")
                    {
                        if (chkBoxBrowserRefresh.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "BrowserStop")
                    {
                        if (chkBoxBrowserStop.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "BrowserSearch")
                    {
                        if (chkBoxBrowserSearch.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "BrowserFavorites")
                    {
                        if (chkBoxBrowserFavorites.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "BrowserHome")
                    {
                        if (chkBoxBrowserHome.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // VolumeMute, VolumeDown and VolumeUp are three independent rows, each written
                    // from its own box.
                    if (queryObj["Id"].ToString() == "VolumeMute")
                    {
                        if (chkBoxVolumeMute.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "VolumeDown")
                    {
                        if (chkBoxVolumeDown.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "VolumeUp")
                    {
                        if (chkBoxVolumeUp.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "MediaNext")
                    {
                        if (chkBoxMediaNext.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "MediaPrev")
                    {
                        if (chkBoxMediaPrev.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "MediaStop")
                    {
                        if (chkBoxMediaStop.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // MediaPlayPause is the last of the media keys. Its Put, like the others, is
                    // final once it returns.
                    if (queryObj["Id"].ToString() == "MediaPlayPause")
                    {
                        if (chkBoxMediaPlayPause.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // AltWin, CtrlWin and ShiftWin are written to WMI here from the same checkboxes
                    // that are also written to the registry further down. Both stores end up with the
                    // same state. On the next read the registry copy is what the boxes show.
                    if (queryObj["Id"].ToString() == "AltWin")
                    {
                        // chkBoxAltWin is written to the AltWin row here and to the Alt+Win
                        // registry value below. If a Put fails before that point, the registry
                        // keeps its old text and the next load shows the old registry state.
                        if (chkBoxAltWin.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "CtrlWin")
                    {
                        // CtrlWin is saved from chkBoxCtrlWindows, the same box the Ctrl+Win
                        // registry write uses a few lines below.
                        if (chkBoxCtrlWindows.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    if (queryObj["Id"].ToString() == "ShiftWin")
                    {
                        if (chkBoxShiftWin.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                    // F21 is the last WMI write. After the loop, only the registry pass remains
                    // before the success text.
                    if (queryObj["Id"].ToString() == "F21")
                    {
                        if (chkBoxF21.Checked)
                        {
                            queryObj["Enabled"] = "True";
                            queryObj.Put();
                        }
                        else
                        {
                            queryObj["Enabled"] = "False";
                            queryObj.Put();
                        }
                    }
                }


                //Set HKLM Registry
                if (!(chkBoxAltWin.Checked))
                {
                    // Registry.SetValue creates the KeyboardFilter key if it is missing and stores the
                    // text as a string value. Writing under HKEY_LOCAL_MACHINE needs an elevated
                    // process, otherwise an UnauthorizedAccessException ends the save here.
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter", @"Alt+Win", @"Allowed");
                }
                else
                {
                    // A checked box maps to "Blocked", which kbStatus reads as not "Allowed" and
                    // checks again. An unchecked box maps to "Allowed", which loads as unchecked.
                    // Both spellings therefore round-trip.
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter", @"Alt+Win", @"Blocked");
                }
                // The same two-way mapping applies to Ctrl+Win. This value and the CtrlWin WMI row
                // are both set from chkBoxCtrlWindows.
                if (!(chkBoxCtrlWindows.Checked))
                {
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter", @"Ctrl+Win", @"Allowed");
                }
                else
                {
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter", @"Ctrl+Win", @"Blocked");
                }
                // Escape has no block in the WMI save loop, so this registry value is the only
                // stored form of chkBoxEscape.
                if (!(chkBoxEscape.Checked))
                {
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter", @"Escape", @"Allowed");
                }
                else
                {
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter", @"Escape", @"Blocked");
                }
                // Shift+Win is written here after the ShiftWin WMI row. On the next load this
                // registry text decides the box.
                if (!(chkBoxShiftWin.Checked))
                {
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter", @"Shift+Win", @"Allowed");
                }
                else
                {
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter", @"Shift+Win", @"Blocked");
                }
                // Win+Enter, like Escape, is saved only to the registry, and kbStatus reads it
                // back only from there.
                if (!(chkBoxWindowsEnter.Checked))
                {
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter", @"Win+Enter", @"Allowed");
                }
                else
                {
                    Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows Embedded\KeyboardFilter", @"Win+Enter", @"Blocked");
                }
                // Reached only when every WMI write and every registry write has succeeded. The text
                // does not depend on UWF, so with UWF on it appears even if the changes are later
                // discarded.
                lblStatus.Text = "Changes Saved.";
            }
            catch (Exception err)
            {
                // On failure the "Saving..." text is replaced by the error. No refresh runs after
                // a save, successful or not, so the checkboxes keep the user's edits.
                lblStatus.Text = "Error: " + err;
            }
        }

        /// <summary>
        /// Opens the address through the shell, which hands it to the default browser. On .NET
        /// Framework, Process.Start with a single string uses shell execution, and this call relies
        /// on that.
        /// </summary>
        private void pbIxnorel_Click(object sender, EventArgs e)
        {
            // The Process object returned by Start is not kept. The browser runs on its own, and
            // this form does not wait for it.
            System.Diagnostics.Process.Start("http://www.ixnorel.example");
        }

        /// <summary>
        /// Same action as clicking the picture, so both controls open the same address.
        /// </summary>
        private void lnkIxnorel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both handlers pass the same literal, so changing the address means editing both
            // calls.
            System.Diagnostics.Process.Start("http://www.ixnorel.example");
        }
    }

}
