/*
 * Tests the installer's start-up in two ways. One checks the window title, the version label and
 * the ten entries of the system combo box, where every VMS-type system must have an abbreviation
 * equal to its configuration name. The other runs the program's Main with the arguments "updated"
 * and "test" and checks the restart message and the test-mode title.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace rfcInstaller.Tests
{
    public class StartTests
    {
        [Fact]
        public void windowOpensWithTitleVersionAndTheTenMilkingSystems()
        {
            using (new StandIn())
            using (Installer installer = new Installer())
            {
                Assert.Equal("RFC Installer (v21) ", installer.form.Text);
                Assert.Equal("Version: 21", installer.text("labelVersion"));
                Assert.Equal(10, installer.get<ComboBox>("comboBoxSystem").Items.Count);
                foreach (MilkingSystem system in installer.get<ComboBox>("comboBoxSystem").Items.Cast<MilkingSystem>().Where(s => s.parlorType == ParlorType.IsVms))
                {
                    Assert.Equal(system.abbrivation, system.configuration.name);
                }
            }
        }

        /// <summary>
        /// Main runs the window until a timer of the test's, ticking in its message loop, sees the
        /// test-mode title that the window's own timer adds, and closes it.
        /// </summary>
        [Fact]
        public void argumentsUpdatedAndTestShowTheRestartMessageAndTestMode()
        {
            string title = null;
            // This is the Windows Forms timer, so Tick runs on the thread pumping Main's message
            // loop, where reading and closing the form is allowed.
            Timer watcher = new Timer { Interval = 200 };
            watcher.Tick += (sender, e) =>
            {
                InstallRFCMain main = Application.OpenForms.OfType<InstallRFCMain>().FirstOrDefault();
                if (main != null && main.Text.Contains("<test mode>"))
                {
                    title = main.Text;
                    watcher.Stop();
                    main.Close();
                }
            };
            using (MessageBoxes boxes = new MessageBoxes())
            {
                watcher.Start();
                try
                {
                    // Main is static and non-public, so it is found by reflection; Invoke blocks
                    // until Main returns after the form closes.
                    typeof(InstallRFCMain).Assembly.GetType("rfcInstaller.Program")
                        .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic)
                        .Invoke(null, new object[] { new[] { "updated", "test" } });
                }
                finally
                {
                    // The static flag is cleared even if Main throws, so later tests in the same
                    // process start with it false.
                    Server.ServerClientDebugFlag = false;
                    watcher.Dispose();
                }
                Assert.Equal(new[] { "RFC Installer restarted due to update" }, boxes.texts);
            }
            // If the watcher never saw the test-mode title, title stays null and this fails.
            Assert.Equal("RFC Installer (v21) <test mode> ", title);
        }
    }
}
