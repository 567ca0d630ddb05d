/*
 * Drives the form's install, uninstall and anti-virus paths end to end against a StandIn process
 * and an msiexec.exe found beside the tests. The constructor puts the test folder on PATH and,
 * like Dispose, deletes the agent's uninstall entry, so every test starts and ends without one.
 * Dispose also resets Server's static debug flag and code, which one test sets. Forms and private
 * members are reached by reflection. Background workers are awaited by polling their in-progress
 * flags with Installer.waitFor, which pumps the message queue.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace rfcInstaller.Tests
{
    /// <summary>
    /// The Windows Installer stand-in (msiexec.exe beside the tests) is put on PATH, as the README
    /// starts the installer.
    /// </summary>
    public class InstallTests : IDisposable
    {
        /// <summary>
        /// Path of the installation record written by a successful install; one test deletes it
        /// first so the content read afterwards can only come from that run.
        /// </summary>
        private static readonly string INFO_FILE = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "RFC", "RFCInstallation.xml");

        public InstallTests()
        {
            string here = AppDomain.CurrentDomain.BaseDirectory;
            // PATH is process-wide and xUnit builds a new instance for every test, so the folder
            // is added only when missing to avoid stacking it once per test.
            if (!Environment.GetEnvironmentVariable("PATH").Contains(here))
            {
                Environment.SetEnvironmentVariable("PATH", here + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            }
            Agent.remove();
        }

        public void Dispose()
        {
            Agent.remove();
            // These Server members are static and outlive the form, so a test that sets them would
            // otherwise carry test mode into the next test.
            Server.ServerClientDebugFlag = false;
            Server.LOGMEIN_DEBUG_CODE = null;
        }

        private static TermsOfUseForm terms()
        {
            // Single throws unless exactly one terms form is open, so a test fails at once if a
            // click did not open it.
            return Application.OpenForms.OfType<TermsOfUseForm>().Single();
        }

        /// <summary>
        /// The terms form's buttons are private fields; PerformClick runs their Click handler as a
        /// user's click would.
        /// </summary>
        private static void click(TermsOfUseForm form, string button)
        {
            ((Button)typeof(TermsOfUseForm).GetField(button, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).PerformClick();
        }

        /// <summary>
        /// Reads a private static access code from the main form, so the expected registry value
        /// comes from the program instead of being repeated here.
        /// </summary>
        private static string accessCode(string name)
        {
            return (string)typeof(InstallRFCMain).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        [Fact]
        public void theAgentsUserIsHiddenFromTheLogOnScreen()
        {
            // The value is deleted first, so the assertion proves that building the form writes
            // it, even with no service running. A DWORD of 0 under UserList hides that account
            // from the Windows log-on screen.
            const string USER_LIST = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon\SpecialAccounts\UserList";
            using (RegistryKey users = Registry.LocalMachine.CreateSubKey(USER_LIST))
            {
                users.DeleteValue("LogMeInRemoteUser", false);
            }
            using (Installer installer = new Installer())
            using (RegistryKey users = Registry.LocalMachine.OpenSubKey(USER_LIST))
            {
                Assert.Equal(0, users.GetValue("LogMeInRemoteUser"));
            }
        }

        [Fact]
        public void acceptingTheTermsAsksToReserveTheKeyWhichTheLicenceStandInRefuses()
        {
            using (StandIn standIn = new StandIn())
            using (Installer installer = new Installer())
            {
                // Accepting the terms tries to reserve the key with the service, which refuses.
                // The status bar then reports failure, nothing is registered, the in-progress flag
                // is cleared and the button offers the install again.
                installer.acceptKeyAndFillFarm();
                installer.get<Button>("buttonNext").PerformClick();
                TermsOfUseForm form = terms();
                click(form, "buttonAccept");

                Assert.True(form.IsDisposed);
                Assert.Equal("Failed to register Product Key.", installer.get<ToolStripStatusLabel>("toolStripStatusLabel").Text);
                // logged waits for the line, because the service writes its log in its own process
                // and may lag behind the form.
                standIn.logged("product key " + Installer.KEY + " not reserved");
                Assert.DoesNotContain("registered", standIn.log);
                Assert.False(installer.get<bool>("installationInProgress"));
                Assert.Equal("Install LogMeIn", installer.text("buttonNext"));
            }
        }

        [Fact]
        public void decliningTheTermsOnlyCloses()
        {
            using (StandIn standIn = new StandIn())
            using (Installer installer = new Installer())
            {
                installer.acceptKeyAndFillFarm();
                installer.get<Button>("buttonNext").PerformClick();
                TermsOfUseForm form = terms();
                click(form, "buttonDecline");

                Assert.True(form.IsDisposed);
                // Declining never asks the service for a reservation and leaves the form ready to
                // install again.
                Assert.DoesNotContain("reserved", standIn.log);
                Assert.Equal("Install LogMeIn", installer.text("buttonNext"));
            }
        }

        /// <summary>
        /// Past the reservation, which the licence stand-in refuses, from the step after it.
        /// </summary>
        private static void installPastTheReservation(Installer installer)
        {
            // The flag is raised by hand so the wait below has something to see cleared; the
            // install worker is expected to clear it when it finishes.
            installer.set("installationInProgress", true);
            installer.call("createCustomerOnline", false);
            installer.get<BackgroundWorker>("backgroundWorkerInstallLMI").RunWorkerAsync();
            // waitFor pumps messages, so the worker's completion callback can run on this thread
            // through the WindowsFormsSynchronizationContext and clear the flag.
            Installer.waitFor(() => !installer.get<bool>("installationInProgress"));
        }

        [Fact]
        public void theAgentIsInstalledWithTheComputerNameAndTheRegionsCodeAndRegisteredTwice()
        {
            // The record is deleted so that what is read from it below must come from this
            // install.
            File.Delete(INFO_FILE);
            using (StandIn standIn = new StandIn())
            using (Installer installer = new Installer())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                installer.acceptKeyAndFillFarm();
                // MessageBoxes closes the success box from inside its modal loop; without it the
                // test would block on the box.
                installPastTheReservation(installer);

                Assert.Equal(new[] { "LogMeIn was installed successfully." }, boxes.texts);
                Assert.Equal("Exit", installer.text("buttonNext"));
                using (RegistryKey agent = Agent.open())
                {
                    Assert.Equal("LogMeIn", agent.GetValue("DisplayName"));
                    // DEPLOYID carries the deploy code for the region chosen in the fill-in and
                    // FQDNDESC carries the computer name. ACCESSCODE holds the normal code because
                    // the strong-password box is left unchecked.
                    Assert.Equal("se-south-deploy-01", agent.GetValue("DEPLOYID"));
                    Assert.Equal(Installer.PC_NAME, agent.GetValue("FQDNDESC"));
                    Assert.Equal(accessCode("LmiAccessCodeNormal"), agent.GetValue("ACCESSCODE"));
                }
                string info = File.ReadAllText(INFO_FILE);
                Assert.Contains("<ComputerName>" + Installer.PC_NAME + "</ComputerName>", info);
                Assert.Contains("<ProductKey>" + Installer.KEY + "</ProductKey>", info);
                // Two completion reports reach the service, the first with False and a later one
                // with True.
                standIn.logged("installation done: False");
                standIn.logged("installation done: True");

                // After success the button reads Exit, and clicking it closes the form.
                installer.get<Button>("buttonNext").PerformClick();
                Assert.True(installer.form.IsDisposed);
            }
        }

        [Fact]
        public void inTestModeTheDebugCodeAndStrongAccessCodeAreUsedAndTheFinalRegistrationIsSkipped()
        {
            using (StandIn standIn = new StandIn())
            using (Installer installer = new Installer())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                // Test mode is switched on through Server's static flag before the fill-in;
                // Dispose switches it off again.
                Server.ServerClientDebugFlag = true;
                installer.acceptKeyAndFillFarm();
                // An lmicode entry in the debug box, applied when the box is left, replaces the
                // region's deploy code with Debug42 and also appears in the window title.
                installer.get<TextBox>("textBoxDebug").Text = "lmicode=Debug42";
                installer.call("textBoxDebug_Leave", installer.form, EventArgs.Empty);
                // Checking this box makes the install use the strong access code.
                installer.get<CheckBox>("checkBoxUseStrongPassword").CheckState = CheckState.Checked;
                installPastTheReservation(installer);

                Assert.Contains("LMI=Debug42", installer.form.Text);
                Assert.Equal(new[] { "LogMeIn was installed successfully." }, boxes.texts);
                using (RegistryKey agent = Agent.open())
                {
                    Assert.Equal("Debug42", agent.GetValue("DEPLOYID"));
                    Assert.Equal(accessCode("LmiAccessCodeStrong"), agent.GetValue("ACCESSCODE"));
                }
                // In test mode only the report with False is sent; the one with True is expected
                // never to appear.
                standIn.logged("installation done: False");
                Assert.DoesNotContain("installation done: True", standIn.log);
            }
        }

        [Fact]
        public void anInstalledAgentIsUninstalledAndTheInstallOfferedAgain()
        {
            using (new StandIn())
            using (Installer installer = new Installer())
            {
                installer.acceptKeyAndFillFarm();
                // The package is installed directly with msiexec, outside the program, so the
                // second form starts with the agent already present. The first form is needed only
                // because its fill-in waits for the package to download into the temp folder.
                Assert.Equal(0, runMsiexec("/i \"" + Path.Combine(Path.GetTempPath(), "LogMeIn.msi") + "\" /quiet"));
            }
            using (new StandIn())
            using (Installer installer = new Installer())
            {
                installer.acceptKeyAndFillFarm();
                // Finding the agent installed, the button offers to uninstall it; the click starts
                // the uninstall worker, which is awaited through its flag.
                Assert.Equal("Uninstall LogMeIn", installer.text("buttonNext"));
                installer.get<Button>("buttonNext").PerformClick();
                Installer.waitFor(() => !installer.get<bool>("unInstallationInProgress"));

                Assert.Equal("LogMeIn was uninstalled successfully.", installer.get<ToolStripStatusLabel>("toolStripStatusLabel").Text);
                // After a successful uninstall the form returns to offering the install, and the
                // registry no longer shows the agent.
                Assert.Equal("Install LogMeIn", installer.text("buttonNext"));
                Assert.False(Helper.IsLogMeInInstalled());
            }
        }

        [Fact]
        public void aFailedUninstallLeavesOnlyExit()
        {
            using (new StandIn())
            using (Installer installer = new Installer())
            {
                // The installed flag is forced and the code list replaced directly, so the
                // uninstall runs on a code under which no package was installed. The program is
                // expected to report failure and leave only Exit.
                installer.set("LogMeInAlreadyInstalled", true);
                Helper.LogMeInProductCodesToUnInstall = new[] { "{00000000-0000-0000-0000-000000000000}" };
                installer.acceptKeyAndFillFarm();
                installer.get<Button>("buttonNext").PerformClick();
                Installer.waitFor(() => !installer.get<bool>("unInstallationInProgress"));

                Assert.Equal("Uninstallation of LogMeIn failed! Restart computer and try again.", installer.get<ToolStripStatusLabel>("toolStripStatusLabel").Text);
                Assert.Equal("Exit", installer.text("buttonNext"));
            }
        }

        /// <summary>
        /// Starts msiexec from PATH without the shell, waits for it and returns its exit code; the
        /// caller expects 0.
        /// </summary>
        private static int runMsiexec(string arguments)
        {
            using (System.Diagnostics.Process msiexec = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("msiexec.exe", arguments) { UseShellExecute = false }))
            {
                msiexec.WaitForExit();
                return msiexec.ExitCode;
            }
        }

        [Fact]
        public void theAntiVirusInstallExtractsItsMediaAndRunsItsSetupOrReportsTheMediaMissing()
        {
            // The media archive beside the tests is deleted, so the first attempt finds none.
            string zip = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KasperskyAV.zip");
            File.Delete(zip);
            using (new StandIn())
            using (Installer installer = new Installer())
            {
                installer.acceptKeyAndFillFarm();
                // The anti-virus button also opens the terms form; accepting it starts the
                // anti-virus worker, which is awaited through its flag.
                installer.call("buttonInstallAV_Click", installer.form, EventArgs.Empty);
                click(terms(), "buttonAccept");
                Installer.waitFor(() => !installer.get<bool>("AVInstallationInProgress"));
                Assert.Equal("Kaspersky Anti-virus installation media is missing!", installer.get<ToolStripStatusLabel>("toolStripStatusLabel").Text);

                string setup = Path.Combine(Path.GetTempPath(), "setup.exe");
                // A minimal executable that returns 0 is compiled into the temp folder and packed
                // as setup.exe, so the second attempt has media whose setup succeeds.
                new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(
                    new System.CodeDom.Compiler.CompilerParameters { GenerateExecutable = true, OutputAssembly = setup },
                    "static class Setup { static int Main() { return 0; } }");
                using (ZipArchive media = ZipFile.Open(zip, ZipArchiveMode.Create))
                {
                    media.CreateEntryFromFile(setup, "setup.exe");
                }
                // The archive is removed in finally, so a failed attempt does not leave media
                // behind for the next run.
                try
                {
                    installer.call("buttonInstallAV_Click", installer.form, EventArgs.Empty);
                    click(terms(), "buttonAccept");
                    Installer.waitFor(() => !installer.get<bool>("AVInstallationInProgress"));
                }
                finally
                {
                    File.Delete(zip);
                }
                // The archive is expected to be extracted into a folder of the same name beside
                // the program. After success the button is disabled, so the install cannot be
                // started twice.
                Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KasperskyAV", "setup.exe")));
                Assert.Equal("Kaspersky Anti-virus was installed successfully.", installer.get<ToolStripStatusLabel>("toolStripStatusLabel").Text);
                Assert.False(installer.get<Button>("buttonInstallAV").Enabled);
            }
        }
    }
}
