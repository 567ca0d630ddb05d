/*
 * Checks what the form does with the service: filling the country, region and state lists, the
 * fallback when no service answers, the licence-key check, the agent package download, installer
 * updates, the goodbye sent on close, and restoring a registered customer. Every test but the
 * no-service one starts a StandIn, whose optional arguments name the installer file and the
 * version it offers. Each test drives the form's connectivity timer by hand through
 * Installer.tick. One test runs the installer as its own Mono process and finds the relaunched
 * copy by reading /proc, so it needs Linux.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace rfcInstaller.Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// Returns the text of each combo-box item in order, so lists can be compared as string
        /// arrays.
        /// </summary>
        private static string[] items(ComboBox box)
        {
            return box.Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        [Fact]
        public void countryListFillsAndAChosenCountryFillsItsRegionsAndStates()
        {
            using (new StandIn())
            using (Installer installer = new Installer())
            {
                // The country list is read only after two timer ticks, each of which waits for its
                // connectivity worker to finish.
                installer.tick();
                installer.tick();
                ComboBox countries = installer.get<ComboBox>("comboBoxCountry");
                Assert.Equal(new[] { "Sweden", "Netherlands", "United States" }, items(countries));

                // Choosing a country refills the region and state lists at once; switching back to
                // index 0 replaces the regions rather than adding to them.
                countries.SelectedIndex = 2;
                Assert.Equal(new[] { "US East", "US West" }, items(installer.get<ComboBox>("comboBoxAdminRegion")));
                Assert.Equal(new[] { "New York", "Wisconsin", "California" }, items(installer.get<ComboBox>("comboBoxState")));
                countries.SelectedIndex = 0;
                Assert.Equal(new[] { "Sweden South", "Sweden North" }, items(installer.get<ComboBox>("comboBoxAdminRegion")));
            }
        }

        [Fact]
        public void withoutTheServiceTheButtonOffersExitAndClosesTheProgram()
        {
            // No StandIn runs here, so the connectivity check fails. The button becomes an enabled
            // Exit, the country list stays empty, and clicking it closes the form.
            using (Installer installer = new Installer())
            {
                installer.tick();
                Button next = installer.get<Button>("buttonNext");
                Assert.Equal("Exit (No internet connection)", next.Text);
                Assert.True(next.Enabled);
                Assert.Empty(installer.get<ComboBox>("comboBoxCountry").Items);

                next.PerformClick();
                Assert.True(installer.form.IsDisposed);
            }
        }

        [Fact]
        public void aCompleteKeyIsDashedAndRefusedByTheLicenceCheck()
        {
            using (StandIn standIn = new StandIn())
            using (Installer installer = new Installer())
            {
                installer.tick();
                TextBox key = installer.get<TextBox>("textBoxLicenseKey");
                // A 12-character key is incomplete and turns yellow. At 16 characters the box
                // inserts a dash after every four, turning ABCD1234EFGH5678 into KEY, and asks the
                // service; the refusal turns the box red and keeps farm entry disabled.
                key.Text = "ABCD1234EFGH";
                Assert.Equal(Color.Yellow, key.BackColor);

                key.Text = "ABCD1234EFGH5678";
                Assert.Equal(Installer.KEY, key.Text);
                Assert.Equal(Color.Red, key.BackColor);
                standIn.logged("product key " + Installer.KEY + " refused");
                Assert.Equal("Enter product key", installer.text("buttonNext"));
                Assert.False(installer.get<GroupBox>("groupBoxFarmInfo").Enabled);
            }
        }

        [Fact]
        public void theAgentsPackageDownloadIsReportedInTheStatusBar()
        {
            // The downloaded package in the temp folder is deleted first, so the byte comparison
            // with the .msi beside the tests proves a fresh download.
            string msi = Path.Combine(Path.GetTempPath(), "LogMeIn.msi");
            File.Delete(msi);
            using (new StandIn())
            using (Installer installer = new Installer())
            {
                installer.tick();
                Installer.waitFor(() => installer.server.LmiMsiDownloaded);
                // The status text is awaited separately because it can be set after the downloaded
                // flag turns true.
                Installer.waitFor(() => installer.get<ToolStripStatusLabel>("toolStripStatusLabel").Text == "LogMeIn installer downloaded.");
                Assert.Equal(File.ReadAllBytes("LogMeIn.msi"), File.ReadAllBytes(msi));
            }
        }

        [Fact]
        public void aNewerInstallerIsShownAsDownloading()
        {
            // When offered version 22, the farm check shows the update as downloading and disables
            // both the button and the licence group; when offered 21, no download starts.
            using (new StandIn("rfcInstaller.exe", "22"))
            using (Installer installer = new Installer())
            {
                installer.call("checkFarmData");
                Assert.Equal("Downloading update, please wait...", installer.text("buttonNext"));
                Assert.False(installer.get<Button>("buttonNext").Enabled);
                Assert.False(installer.get<GroupBox>("groupBoxLicenseInfo").Enabled);
            }
            using (new StandIn("rfcInstaller.exe", "21"))
            using (Installer installer = new Installer())
            {
                Assert.False(installer.server.UpdatedInstallerDownloading);
            }
        }

        /// <summary>
        /// The installer runs as its own process from a folder of its own, and is offered itself
        /// as version 22: it takes the new file's place and starts it with "updated".
        /// </summary>
        [Fact]
        public void aNewerInstallerReplacesTheRunningOneAndIsStartedWithUpdated()
        {
            // A fresh folder gets the files whose names start with the program's name, plus the
            // System.*.dll libraries. Replacing the executable there leaves the copy the tests
            // load untouched.
            string folder = Path.Combine(Path.GetTempPath(), "rfcInstallerUpdate");
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(".", "rfcInstaller.exe*").Concat(Directory.GetFiles(".", "System.*.dll")))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
            string program = Path.Combine(folder, "rfcInstaller.exe");
            using (new StandIn(program, "22"))
            using (Process installer = Process.Start(new ProcessStartInfo("mono", "\"" + program + "\"") { UseShellExecute = false }))
            {
                // The first process must exit with 0 within 30 seconds, and the file it replaced
                // must remain beside the program with .old appended.
                Assert.True(installer.WaitForExit(30000));
                Assert.Equal(0, installer.ExitCode);
                Assert.True(File.Exists(program + ".old"));
                // The relaunched process is found by scanning the numeric /proc entries for a
                // cmdline holding the program path, then NUL, then updated; /proc/<pid>/cmdline
                // separates arguments with NUL. Entries that vanish while being read throw
                // IOException and are skipped. The scan is polled for up to 10 seconds, and the
                // process found is killed afterwards.
                int relaunched = 0;
                DateTime end = DateTime.Now.AddSeconds(10);
                while (relaunched == 0 && DateTime.Now < end)
                {
                    relaunched = Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(p => p.All(char.IsDigit))
                        .Where(p => { try { return File.ReadAllText("/proc/" + p + "/cmdline").Contains(program + "\0updated"); } catch (IOException) { return false; } })
                        .Select(int.Parse).FirstOrDefault();
                    Thread.Sleep(100);
                }
                Assert.NotEqual(0, relaunched);
                Process.GetProcessById(relaunched).Kill();
            }
        }

        [Fact]
        public void closingTheWindowSaysGoodbye()
        {
            using (StandIn standIn = new StandIn())
            {
                // Building and disposing the form closes it, which sends a goodbye carrying this
                // machine's MAC address; the service logs that goodbye.
                new Installer().Dispose();
                standIn.logged("goodbye from " + Helper.GetMyMacAddress());
            }
        }

        [Fact]
        public void aRegisteredCustomerComesBackIntoTheEmptyFields()
        {
            using (new StandIn())
            using (Installer installer = new Installer())
            {
                // One tick connects, then a customer is registered on the service under KEY. The
                // city box gets a value first, to show that fields already filled are kept.
                installer.tick();
                installer.server.RegisterLogMeInAccount(Installer.KEY, "device", Installer.PC_NAME, "Hill", "Anna Berg",
                    "anna@example.com", "+46 70 123", "", "", "Box 1", "Lund", "22100", 1, 1, 1, "Barn", "HER", false);
                installer.get<TextBox>("textBoxCity").Text = "Malmo";
                installer.set("licenseIsValid", true);
                installer.set("productKey", Installer.KEY);
                // With the key taken as valid and getCustomerFromServer set, the farm check copies
                // the stored customer into the empty fields only. The city keeps its typed value,
                // and the first address line stays empty because the stored one is empty.
                installer.set("getCustomerFromServer", true);

                installer.call("checkFarmData");
                Assert.Equal("Hill", installer.text("textBoxFarmname"));
                Assert.Equal("Anna Berg", installer.text("textBoxOwnerName"));
                Assert.Equal("anna@example.com", installer.text("textBoxEmail"));
                Assert.Equal("+46 70 123", installer.text("textBoxPhone"));
                Assert.Equal("", installer.text("textBoxAddress1"));
                Assert.Equal("Box 1", installer.text("textBoxAddress2"));
                Assert.Equal("Malmo", installer.text("textBoxCity"));
                Assert.Equal("22100", installer.text("textBoxZip"));
                Assert.Equal("Barn", installer.text("textBoxDescription"));
                // The combo boxes are selected from the stored country, region, state and system,
                // and the computer-name label is rebuilt as PC_NAME.
                Assert.Equal("Sweden", installer.get<ComboBox>("comboBoxCountry").SelectedItem.ToString());
                Assert.Equal("Sweden South", installer.get<ComboBox>("comboBoxAdminRegion").SelectedItem.ToString());
                Assert.Equal("Skane", installer.get<ComboBox>("comboBoxState").SelectedItem.ToString());
                Assert.Equal("Herringbone", installer.get<ComboBox>("comboBoxSystem").SelectedItem.ToString());
                Assert.Equal(Installer.PC_NAME, installer.text("labelLMIName"));
            }
        }
    }
}
