/*
 * Runs the installer's single-form wizard. A two-second timer restarts a background connection
 * check, starts the LMI MSI download and fills the country list, then calls checkFarmData.
 * checkFarmData turns the shared flags, the server's download state and the form inputs into
 * control state and the current Steps value. A product key is checked against the server; once it
 * is valid, stored customer data pre-fills the farm fields. The Next button then acts on the
 * current step: it starts an uninstall, opens TermsOfUseForm before an install, or closes the
 * form. Background workers run the installers, and their completion handlers clear the progress
 * flags and call checkFarmData again.
 */
using rfcInstaller.RfcServiceReference4;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace rfcInstaller
{
    public partial class InstallRFCMain : Form
    {
        /// <summary>
        /// Wizard stage written by checkFarmData and the worker completion handlers, and read by
        /// buttonNext_Click to decide what the Next button does.
        /// </summary>
        public enum Steps
        {
            Init,
            UnInstall,
            Install,
            Exit
        }

        /// <summary>
        /// Status-bar writer handed to Server in the constructor. When called from a non-UI thread
        /// it calls itself again through Invoke, because the label may only be touched by the
        /// thread that owns the form's controls. textBoxAddress1 only serves as the probe for that
        /// thread check.
        /// </summary>
        public void setText(String text) {
            if (textBoxAddress1.InvokeRequired) {
                Server.SetTextCallback d = new Server.SetTextCallback(setText);
                this.Invoke(d, new object[] { text });
            } else {
                toolStripStatusLabel.Text = text;
            }           
        }

        /// <summary>
        /// Access code passed to the LMI installer process. It starts as the normal constant and is
        /// swapped by checkBoxUseStrongPassword_CheckStateChanged.
        /// </summary>
        private string LmiAccessCode = LmiAccessCodeNormal;
        private const string LmiAccessCodeNormal = "<lmi-access-code>";
        private const string LmiAccessCodeStrong = "<lmi-strong-access-code>";

        /// <summary>
        /// Set only when a key passes server validation. It is later reserved, registered and
        /// written into the installation file.
        /// </summary>
        private string productKey = "";
        /// <summary>
        /// Taken once at construction and sent with every server call that identifies this machine.
        /// </summary>
        private string deviceId = Helper.GetMyMacAddress();

        /// <summary>
        /// These flags are read by checkFarmData on every pass. Event handlers and worker
        /// completions only set them and then call checkFarmData, which turns them into enabled
        /// states and button text.
        /// </summary>
        private bool UpdateDone = false;
        private bool hasInternet = false;
        private bool farmDataIsOk = false;
        private bool LogMeInAlreadyInstalled = false;
        private bool licenseIsValid = false;
        private bool AVAlreadyInstalled = false;
        private bool AVInstallationInProgress = false;
        private bool installationInProgress = false;
        private bool unInstallationInProgress = false;
        /// <summary>
        /// Set only by startLMIInstallation, from the result of the key reservation.
        /// </summary>
        private bool failedToReserveProductKey = false;
        /// <summary>
        /// One-shot request to pre-fill the farm fields. Set when a key validates; checkFarmData
        /// clears it before fetching, so each valid key causes at most one fetch.
        /// </summary>
        private bool getCustomerFromServer = false;
        /// <summary>
        /// Starts at Init. Only checkFarmData and the install and uninstall completion handlers
        /// change it.
        /// </summary>
        private Steps currentStep = Steps.Init;

        /// <summary>
        /// These fields mirror the combo selections and are set in the SelectedIndexChanged
        /// handlers. getPCName and createCustomerOnline read them, and the Leave handlers use them
        /// to snap the combo text back.
        /// </summary>
        private State selectedState = null;
        private Country selectedCountry = null;
        private Region selectedRegion = null;
        private MilkingSystem selectedSystem = null;
        
        private Server server;

        /// <summary>
        /// Only ever increments. A value of zero keeps the startup state, before the first check
        /// has finished, from being treated as offline. After one failure, any pass where
        /// hasInternet is false shows the no-internet exit.
        /// </summary>
        private int internetFailCounter = 0;
        /// <summary>
        /// Counts logo clicks until the hidden debug box is revealed; the "hide" command resets it.
        /// </summary>
        private int debugClickCounter = 0;

        /// <summary>
        /// Distinct pieces that are joined to form the window title.
        /// </summary>
        List<String> titleParts = new List<String>();

        /// <summary>
        /// Debug command prefix, matched case-insensitively in textBoxDebug_Leave.
        /// </summary>
        private const String DEBUG_CMD_LMICODE = "lmicode=";

        /// <summary>
        /// Order matters here. Controls must exist before the Server is given setText, and server
        /// must exist before checkFarmData, which reads its download flags. The system list comes
        /// from local data, but the combo stays disabled until lookupDataDownloadDone.
        /// </summary>
        public InstallRFCMain(bool UpdateDone)
        {
            this.UpdateDone = UpdateDone;
            InitializeComponent();
            server = new Server(setText);
            server.hideLogMeInUserFromStartScreen();

            // Chooses between the UnInstall and Install branches in checkFarmData once the farm
            // data and MSI are ready.
            LogMeInAlreadyInstalled = Helper.IsLogMeInInstalled();

            comboBoxSystem.Items.AddRange(DataItems.AllMilkingSystems);
            backgroundWorkerCheckInternet.RunWorkerAsync();
            addToTitle("RFC Installer (v" + Server.INSTALLER_VERSION + ")");
            labelVersion.Text = "Version: " + Server.INSTALLER_VERSION;
            labelVersion.ForeColor = Color.FromArgb(29, 60, 125);
            // At this point licenseIsValid is false, so unless an update download is running or a
            // connection failure has already been recorded, this pass ends on the "Enter product
            // key" or "Checking internet access..." text.
            checkFarmData();
        }

        /// <summary>
        /// Ignores duplicates, so the timer can add "&lt;test mode&gt;" on every tick without
        /// growing the title. Then rebuilds Text from all parts, each followed by a space: parts
        /// "A" and "B" give "A B ".
        /// </summary>
        private void addToTitle(string titlePart)
        {
            foreach (String s in titleParts)
            {
                if (s.Equals(titlePart))
                {
                    return;
                }
            }
            titleParts.Add(titlePart);
            Text = "";
            foreach (String s in titleParts)
            {
                Text += s + " ";
            }
        }

        /// <summary>
        /// Removes the first equal part and breaks at once, because removing from a List while a
        /// foreach over it continues would throw on the next step. The title is rebuilt even when
        /// nothing matched.
        /// </summary>
        private void removeFromTitle(string titlePart)
        {
            foreach (String s in titleParts)
            {
                if (s.Equals(titlePart))
                {
                    titleParts.Remove(s);
                    break;
                }
            }
            Text = "";
            foreach (String s in titleParts)
            {
                Text += s + " ";
            }
        }

        /// <summary>
        /// Any edit clears licenseIsValid first. Dashes are stripped, and only when exactly 16
        /// characters remain is the key normalised with Helper.dashProductKey. If the result
        /// differs from the box, writing it back raises this handler again; on that nested pass the
        /// text already matches, so the server check runs once, on the normalised key. The box
        /// turns yellow for the wrong length and green or red for the server verdict; an empty box
        /// keeps its colour.
        /// </summary>
        private void textBoxLicenseKey_TextChanged(object sender, EventArgs e)
        {
            licenseIsValid = false;
            if (textBoxLicenseKey.Text.Length > 0)
            {
                String plainText = textBoxLicenseKey.Text.Replace("-", "");
                if (plainText.Length == 16)
                {
                    String validTextKey = Helper.dashProductKey(plainText);
                    if (!validTextKey.Equals(textBoxLicenseKey.Text))
                    {
                        textBoxLicenseKey.Text = validTextKey;
                    }
                    else
                    {
                        // Blocking server call on the UI thread; the handler continues only after
                        // it returns.
                        licenseIsValid = server.validateProductKey(validTextKey, deviceId);
                        if (licenseIsValid)
                        {
                            // Makes the next checkFarmData pass fetch the stored customer data for
                            // this key.
                            getCustomerFromServer = true;
                            productKey = validTextKey;
                        }
                        textBoxLicenseKey.BackColor = licenseIsValid ? Color.Green : Color.Red;
                    }
                }
                else
                {
                    textBoxLicenseKey.BackColor = Color.Yellow;
                }
            }
            // Runs for every edit, so after a normalising rewrite it runs on both the nested and
            // the outer pass.
            checkFarmData();
        }

        /// <summary>
        /// Joins the region code, the system abbreviation and the farm-name and description parts
        /// with "-", then upper-cases the result. A missing selection appears as "...": with no
        /// region or system chosen, the name starts "...-...-". Each text part is cut by
        /// Helper.getPcNamePart to MAX_PC_NAME_PART_LENGTH. The result is shown live in
        /// labelLMIName and used as the computer name for the install.
        /// </summary>
        String getPCName()
        {
            String sep = "-";
            return ((selectedRegion == null ? "..." : selectedRegion.code) + sep +
                    (selectedSystem == null ? "..." : selectedSystem.abbrivation) + sep +
                    Helper.getPcNamePart(textBoxFarmname.Text, Helper.MAX_PC_NAME_PART_LENGTH) + sep +
                    Helper.getPcNamePart(textBoxDescription.Text, Helper.MAX_PC_NAME_PART_LENGTH)).ToUpper();
        }

        /// <summary>
        /// Central state recomputation, called after every input change, timer tick and worker
        /// completion. Checks run in priority order: update download, Exit, no internet, invalid
        /// key, one-time customer pre-fill, then the Next-button state. Each early return leaves
        /// the controls handled further down unchanged.
        /// </summary>
        void checkFarmData()
        {
            // This block returns, because every branch below sets the button text and would
            // replace the download message.
            if (server.UpdatedInstallerDownloading) {
                buttonNext.Enabled = false;
                buttonNext.Text = "Downloading update, please wait...";
                groupBoxFarmInfo.Enabled = false;
                groupBoxLicenseInfo.Enabled = false;
                return;
            }

            // Exit is terminal. This check comes before every branch that sets currentStep, and
            // nothing in the form moves it back, so the button stays on Exit.
            if (currentStep == Steps.Exit)
            {
                groupBoxFarmInfo.Enabled = false;
                groupBoxLicenseInfo.Enabled = false;
                buttonNext.Enabled = true;
                buttonNext.Text = "Exit";
                return;
            }

            // Resets the step to Init so that buttonNext_Click, seeing no internet, closes the
            // form.
            if (!hasInternet && internetFailCounter > 0)
            {
                currentStep = Steps.Init;
                groupBoxFarmInfo.Enabled = false;
                groupBoxLicenseInfo.Enabled = false;
                buttonNext.Enabled = true;
                buttonNext.Text = "Exit (No internet connection)";
                return;
            }

            groupBoxLicenseInfo.Enabled = true;

            // The key box and system combo stay disabled until the server lookup data has arrived.
            textBoxLicenseKey.Enabled = server.lookupDataDownloadDone;
            comboBoxSystem.Enabled = server.lookupDataDownloadDone;

            farmDataIsOk = isFarmDataValid();
            // Refreshed on every pass, so the name preview follows each keystroke and selection.
            labelLMIName.Text = getPCName();

            // Without a valid key the farm group stays disabled. The button text separates "still
            // loading" from "waiting for a key".
            if (!licenseIsValid)
            {
                currentStep = Steps.Init;
                buttonNext.Enabled = false;
                buttonNext.Text = server.lookupDataDownloadDone ? "Enter product key" : "Checking internet access...";
                groupBoxFarmInfo.Enabled = false;
                return;
            }

            // Pre-fills only while the farm data is incomplete. The flag is cleared before the
            // fetch, so a null result or an exception is not retried on every tick. The combo
            // assignments below raise handlers that call checkFarmData again, and this check keeps
            // those nested calls from fetching again.
            if (server.lookupDataDownloadDone && getCustomerFromServer && !farmDataIsOk)
            {
                getCustomerFromServer = false;
                Customer cInfo = server.getCustomerInfo(productKey, deviceId);
                if (cInfo != null)
                {

                    // Only empty boxes are filled, so values the user already typed are kept.
                    if (textBoxAddress1.Text.Length == 0)
                    {
                        textBoxAddress1.Text = cInfo.address1;
                    }
                    if (textBoxAddress2.Text.Length == 0)
                    {
                        textBoxAddress2.Text = cInfo.address2;
                    }
                    if (textBoxCity.Text.Length == 0)
                    {
                        textBoxCity.Text = cInfo.city;
                    }
                    if (textBoxDescription.Text.Length == 0)
                    {
                        textBoxDescription.Text = cInfo.description;
                    }
                    if (textBoxEmail.Text.Length == 0)
                    {
                        textBoxEmail.Text = cInfo.email;
                    }
                    if (textBoxFarmname.Text.Length == 0)
                    {
                        textBoxFarmname.Text = cInfo.farmName;
                    }
                    if (textBoxMobile.Text.Length == 0)
                    {
                        textBoxMobile.Text = cInfo.mobile;
                    }
                    if (textBoxOwnerName.Text.Length == 0)
                    {
                        textBoxOwnerName.Text = cInfo.ownerName;
                    }
                    if (textBoxPhone.Text.Length == 0)
                    {
                        textBoxPhone.Text = cInfo.phone;
                    }
                    if (textBoxZip.Text.Length == 0)
                    {
                        textBoxZip.Text = cInfo.zip;
                    }

                    // Country is set first so that its handler refills the region and state lists
                    // before those selections are made. First throws when no item matches; the
                    // empty catch then skips the remaining combos.
                    try
                    {
                        if (comboBoxCountry.SelectedItem == null && cInfo.countryId > 0)
                        {
                            comboBoxCountry.SelectedItem = server.countries.First(c => (c.id == cInfo.countryId));
                        }
                        if (comboBoxAdminRegion.SelectedItem == null && cInfo.regionId > 0)
                        {
                            comboBoxAdminRegion.SelectedItem = server.regions.First(r => (r.id == cInfo.regionId));
                        }
                        if (comboBoxState.SelectedItem == null && cInfo.stateId > 0)
                        {
                            comboBoxState.SelectedItem = server.states.First(s => (s.id == cInfo.stateId));
                        }
                        if (comboBoxSystem.SelectedItem == null && cInfo.systemAbbrivation != null && cInfo.systemAbbrivation.Length > 0)
                        {
                            comboBoxSystem.SelectedItem = DataItems.AllMilkingSystems.First(m => (m.abbrivation == cInfo.systemAbbrivation));
                        }
                    }
                    catch (Exception) { }
                }

            }

            // The AV button is enabled only with a valid key, no AV result yet, and no install or
            // uninstall of any kind running.
            buttonInstallAV.Enabled = licenseIsValid && !AVInstallationInProgress && !AVAlreadyInstalled &&
                                        !installationInProgress && !unInstallationInProgress;
            groupBoxFarmInfo.Enabled = true;
            // Branch order decides the step. A running AV install only blocks Next and leaves
            // currentStep as it was. currentStep becomes Install or UnInstall only when the farm
            // data is valid and the MSI is downloaded, so buttonNext_Click cannot start either one
            // early.
            if (AVInstallationInProgress)
            {
                buttonNext.Text = "Waiting for Kaspersky setup";
                buttonNext.Enabled = false;
            }
            else if (!farmDataIsOk)
            {
                currentStep = Steps.Init;
                buttonNext.Enabled = false;
                buttonNext.Text = "Enter customer information";
            }
            else if (!server.LmiMsiDownloaded)
            {
                currentStep = Steps.Init;
                buttonNext.Enabled = false;
                buttonNext.Text = "Waiting for download";
            }
            else if (LogMeInAlreadyInstalled)
            {
                currentStep = Steps.UnInstall;
                if (unInstallationInProgress)
                {
                    buttonNext.Text = "Removing LogMeIn...";
                }
                else
                {
                    buttonNext.Text = "Uninstall LogMeIn";
                }
                // While the uninstall runs, both groups and the button are disabled, so inputs
                // cannot change under the worker.
                groupBoxLicenseInfo.Enabled = !unInstallationInProgress;
                groupBoxFarmInfo.Enabled = !unInstallationInProgress;
                buttonNext.Enabled = !unInstallationInProgress;
            }
            else
            {
                currentStep = Steps.Install;
                if (installationInProgress)
                {
                    buttonNext.Text = "Installing LogMeIn...";
                }
                else
                {
                    buttonNext.Text = "Install LogMeIn";
                }
                // Same lock-out during install, because the worker reads the farm-name and
                // description boxes and the region selection.
                groupBoxLicenseInfo.Enabled = !installationInProgress;
                groupBoxFarmInfo.Enabled = !installationInProgress;
                buttonNext.Enabled = !installationInProgress;
            }
        }

        /// <summary>
        /// Fires every 2000 ms, as set in the designer. The appended dot is the only progress
        /// display while the LMI install runs.
        /// </summary>
        private void timerCheckInternet_Tick(object sender, EventArgs e)
        {
            if (installationInProgress)
            {
                toolStripStatusLabel.Text += ".";
            }
            if (hasInternet)
            {
                // Called on every connected tick until the server reports the MSI as downloaded.
                if (!server.LmiMsiDownloaded)
                {
                    server.downloadLogMeInMSI();
                }
                // The country list is loaded once, on the first tick that has a connection and an
                // empty list.
                if (comboBoxCountry.Items.Count == 0)
                {
                    comboBoxCountry.Items.AddRange(server.countries);
                }
            }
            if (Server.ServerClientDebugFlag)
            {
                addToTitle("<test mode>");
            }

            checkFarmData();
            
            // A new check is started only when the previous one has finished, since RunWorkerAsync
            // on a busy BackgroundWorker throws.
            if(!backgroundWorkerCheckInternet.IsBusy)
                backgroundWorkerCheckInternet.RunWorkerAsync();
        }

        /// <summary>
        /// Reason 1 here and reason 2 in buttonNext_Click tell TermsOfUseForm which request it is
        /// handling. InstallerForm gives it a reference back to this form and its public start
        /// methods.
        /// </summary>
        private void buttonInstallAV_Click(object sender, EventArgs e)
        {
            TermsOfUseForm tfm = new TermsOfUseForm();
            tfm.InstallerForm = this;
            tfm.reason = 1;
            tfm.Visible = true;
        }

        /// <summary>
        /// The flag is set before the unzip worker starts, so checkFarmData shows the waiting text
        /// and disables Next. The unzip worker's completion starts the install worker.
        /// </summary>
        public void startAVInstallation()
        {
            AVInstallationInProgress = true;
            toolStripStatusLabel.Text = "Preparing Kaspersky Anti-virus installation";
            backgroundWorkerUnZipAV.RunWorkerAsync();
            buttonInstallAV.Enabled = false;
        }

        /// <summary>
        /// In Init with a connection nothing happens; checkFarmData keeps the button disabled in
        /// that case anyway.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            switch (currentStep)
            {
                case Steps.UnInstall:
                    unInstallationInProgress = true;
                    backgroundWorkerUninstallLMI.RunWorkerAsync();
                    buttonNext.Enabled = false;
                    break;
                case Steps.Install:
                    TermsOfUseForm tfm = new TermsOfUseForm();
                    tfm.InstallerForm = this;
                    tfm.reason = 2;
                    tfm.Visible = true;
                    break;
                case Steps.Init:
                    if (!hasInternet)
                    {
                        this.Close();
                    }
                    break;
                case Steps.Exit:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Reserves the key with a blocking call first. On failure only the status text changes; no
        /// progress flag is set, so Next stays available for another try. The customer is
        /// registered with installationDone false before the install worker starts, and again with
        /// true after a successful install.
        /// </summary>
        public void startLMIInstallation()
        {
            failedToReserveProductKey = !server.reserveProductKey(productKey, deviceId);
            if (failedToReserveProductKey)
            {
                toolStripStatusLabel.Text = "Failed to register Product Key.";
                return;
            }
            toolStripStatusLabel.Text = "Installing LogMeIn";
            installationInProgress = true;
            createCustomerOnline(false);
            backgroundWorkerInstallLMI.RunWorkerAsync();
            buttonNext.Enabled = false;
        }

        /// <summary>
        /// Sends the current box values and selections. State and system have fallbacks (-1 and
        /// ""), but country and region are read directly, so both must be selected. The Install
        /// step, reached only when isFarmDataValid holds, ensures this.
        /// </summary>
        bool createCustomerOnline(bool installationDone)
        {
            return server.RegisterLogMeInAccount(productKey, deviceId, getPCName(),
                                        textBoxFarmname.Text,
                                        textBoxOwnerName.Text,
                                        textBoxEmail.Text,
                                        textBoxPhone.Text,
                                        textBoxMobile.Text,
                                        textBoxAddress1.Text,
                                        textBoxAddress2.Text,
                                        textBoxCity.Text,
                                        textBoxZip.Text,
                                        selectedCountry.id,
                                        selectedState == null ? -1 : selectedState.id,
                                        selectedRegion.id,
                                        textBoxDescription.Text,
                                        selectedSystem == null ? "" : selectedSystem.abbrivation,
                                        installationDone);
        }

        /// <summary>
        /// Required fields match the starred labels: farm name, owner name, email, description,
        /// country, admin region and system. Phone, address, city, zip and state do not block the
        /// install; their boxes only turn red.
        /// </summary>
        private bool isFarmDataValid()
        {
            return Helper.checkText(textBoxFarmname.Text) && 
                    Helper.checkText(textBoxOwnerName.Text) &&
                    Helper.isEmailValid(textBoxEmail.Text) &&
                    Helper.checkText(textBoxDescription.Text) &&
                    comboBoxCountry.SelectedItem != null &&
                    comboBoxAdminRegion.SelectedItem != null &&
                    comboBoxSystem.SelectedItem != null;
        }

        /// <summary>
        /// Runs on a worker thread. It writes hasInternet and internetFailCounter, which the UI
        /// thread reads on the next tick.
        /// </summary>
        private void backgroundWorkerCheckInternet_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            hasInternet = server.checkServerConnection(deviceId);
            if (!hasInternet)
            {
                internetFailCounter++;
            }
        }

        /// <summary>
        /// Colours the box and rechecks on every change. This covers text pasted or set by code,
        /// which KeyPress never sees.
        /// </summary>
        private void textBoxFarmname_TextChanged(object sender, EventArgs e)
        {
            textBoxFarmname.BackColor = Helper.checkText(textBoxFarmname.Text) ? Color.White : Color.Red;
            checkFarmData();
        }

        /// <summary>
        /// Printable characters (code 32 and up) are rejected when the text with the character
        /// appended would fail Helper.checkText. Control characters such as Backspace (8) always
        /// pass.
        /// </summary>
        private void textBoxFarmname_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar > 31)
            {
                e.Handled = !Helper.checkText(textBoxFarmname.Text + e.KeyChar.ToString());
            }
        }

        /// <summary>
        /// fixText rewrites the box, which raises TextChanged again and so recolours the box and
        /// rechecks the form.
        /// </summary>
        private void textBoxFarmname_Leave(object sender, EventArgs e)
        {
            textBoxFarmname.Text = Helper.fixText(textBoxFarmname.Text);
        }

        private void textBoxOwnerName_TextChanged(object sender, EventArgs e)
        {
            textBoxOwnerName.BackColor = Helper.checkText(textBoxOwnerName.Text) ? Color.White : Color.Red;
            checkFarmData();
        }

        private void textBoxOwnerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar > 31)
            {
                e.Handled = !Helper.checkText(textBoxOwnerName.Text + e.KeyChar.ToString());
            }
        }

        private void textBoxOwnerName_Leave(object sender, EventArgs e)
        {
            textBoxOwnerName.Text = Helper.fixText(textBoxOwnerName.Text);
        }

        private void textBoxEmail_TextChanged(object sender, EventArgs e)
        {
            textBoxEmail.BackColor = Helper.isEmailValid(textBoxEmail.Text) ? Color.White : Color.Red;
            checkFarmData();
        }

        /// <summary>
        /// Email has no KeyPress filter and no fixText rewrite; leaving the box only recolours it.
        /// </summary>
        private void textBoxEmail_Leave(object sender, EventArgs e)
        {
            textBoxEmail.BackColor = Helper.isEmailValid(textBoxEmail.Text) ? Color.White : Color.Red;
        }

        private void textBoxPhone_TextChanged(object sender, EventArgs e)
        {
            textBoxPhone.BackColor = Helper.checkPhone(textBoxPhone.Text) ? Color.White : Color.Red;
            checkFarmData();
        }

        private void textBoxPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar > 31)
            {
                e.Handled = !Helper.checkPhone(textBoxPhone.Text + e.KeyChar.ToString());
            }
        }
        /// <summary>
        /// The final White overrides the colour that TextChanged set when fixPhone rewrote the
        /// text. Phone is optional, so it never blocks Next.
        /// </summary>
        private void textBoxPhone_Leave(object sender, EventArgs e)
        {
            textBoxPhone.Text = Helper.fixPhone(textBoxPhone.Text);
            textBoxPhone.BackColor = Color.White;
        }

        private void textBoxMobile_TextChanged(object sender, EventArgs e)
        {
            textBoxMobile.BackColor = Helper.checkPhone(textBoxMobile.Text) ? Color.White : Color.Red;
            checkFarmData();
        }

        private void textBoxMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar > 31)
            {
                e.Handled = !Helper.checkPhone(textBoxMobile.Text + e.KeyChar.ToString());
            }
        }

        private void textBoxMobile_Leave(object sender, EventArgs e)
        {
            textBoxMobile.Text = Helper.fixPhone(textBoxMobile.Text);
            textBoxMobile.BackColor = Color.White;
        }

        private void textBoxAddress1_TextChanged(object sender, EventArgs e)
        {
            textBoxAddress1.BackColor = Helper.checkText(textBoxAddress1.Text) ? Color.White : Color.Red;
            checkFarmData();
        }

        private void textBoxAddress1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar > 31)
            {
                e.Handled = !Helper.checkText(textBoxAddress1.Text + e.KeyChar.ToString());
            }
        }
        /// <summary>
        /// Same rewrite-then-whiten sequence as the phone fields. The address is optional, so a red
        /// box would not block anything.
        /// </summary>
        private void textBoxAddress1_Leave(object sender, EventArgs e)
        {
            textBoxAddress1.Text = Helper.fixText(textBoxAddress1.Text);
            textBoxAddress1.BackColor = Color.White;
        }

        private void textBoxAddress2_TextChanged(object sender, EventArgs e)
        {
            textBoxAddress2.BackColor = Helper.checkText(textBoxAddress2.Text) ? Color.White : Color.Red;
            checkFarmData();
        }

        private void textBoxAddress2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar > 31)
            {
                e.Handled = !Helper.checkText(textBoxAddress2.Text + e.KeyChar.ToString());
            }
        }
        private void textBoxAddress2_Leave(object sender, EventArgs e)
        {
            textBoxAddress2.Text = Helper.fixText(textBoxAddress2.Text);
            textBoxAddress2.BackColor = Color.White;
        }

        private void textBoxCity_TextChanged(object sender, EventArgs e)
        {
            textBoxCity.BackColor = Helper.checkText(textBoxCity.Text) ? Color.White : Color.Red;
            checkFarmData();
        }

        private void textBoxCity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar > 31)
            {
                e.Handled = !Helper.checkText(textBoxCity.Text + e.KeyChar.ToString());
            }
        }

        private void textBoxCity_Leave(object sender, EventArgs e)
        {
            textBoxCity.Text = Helper.fixText(textBoxCity.Text);
            textBoxCity.BackColor = Color.White;
        }

        private void textBoxZip_TextChanged(object sender, EventArgs e)
        {
            textBoxZip.BackColor = Helper.checkText(textBoxZip.Text) ? Color.White : Color.Red;
            checkFarmData();
        }

        private void textBoxZip_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar > 31)
            {
                e.Handled = !Helper.checkText(textBoxZip.Text + e.KeyChar.ToString());
            }
        }

        private void textBoxZip_Leave(object sender, EventArgs e)
        {
            textBoxZip.Text = Helper.fixText(textBoxZip.Text);
            textBoxZip.BackColor = Color.White;
        }

        private void textBoxDescription_TextChanged(object sender, EventArgs e)
        {
            textBoxDescription.BackColor = Helper.checkText(textBoxDescription.Text) ? Color.White : Color.Red;
            checkFarmData();
        }

        private void textBoxDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar > 31)
            {
                e.Handled = !Helper.checkText(textBoxDescription.Text + e.KeyChar.ToString());
            }
        }

        /// <summary>
        /// Unlike the optional fields, the colour is not reset here, so an invalid required
        /// description stays red after focus leaves.
        /// </summary>
        private void textBoxDescription_Leave(object sender, EventArgs e)
        {
            textBoxDescription.Text = Helper.fixText(textBoxDescription.Text);
        }

        /// <summary>
        /// The region selection supplies the PC-name prefix and the installer's region code.
        /// </summary>
        private void comboBoxAdminRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectedRegion = (Region)comboBoxAdminRegion.SelectedItem;
            checkFarmData();
        }

        /// <summary>
        /// Replaces typed text with the selected region's name, or with blank when nothing is
        /// selected, so free text that matches no item does not stay in the box.
        /// </summary>
        private void comboBoxAdminRegion_Leave(object sender, EventArgs e)
        {
            if (selectedRegion == null)
            {
                comboBoxAdminRegion.Text = "";
            }
            else
            {
                comboBoxAdminRegion.Text = selectedRegion.region;
            }
        }

        /// <summary>
        /// selectedCountry is cleared first, so it stays null if the cast throws. The region and
        /// state combos are enabled only while a country is selected, and their lists are refilled
        /// with the items whose countryId equals the chosen country's id.
        /// </summary>
        private void comboBoxCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectedCountry = null;
            comboBoxAdminRegion.Enabled = comboBoxCountry.SelectedItem != null;
            comboBoxState.Enabled = comboBoxCountry.SelectedItem != null;
            if (comboBoxCountry.SelectedItem != null)
            {
                try
                {
                    selectedCountry = (Country)comboBoxCountry.SelectedItem;
                    comboBoxAdminRegion.Items.Clear();
                    comboBoxAdminRegion.Items.AddRange(server.regions.Where(r => r.countryId == selectedCountry.id).ToArray());
                    comboBoxAdminRegion.Text = "";

                    selectedState = (State)comboBoxState.SelectedItem;
                    comboBoxState.Items.Clear();
                    comboBoxState.Items.AddRange(server.states.Where(r => r.countryId == selectedCountry.id).ToArray());
                    comboBoxState.Text = "";
                }
                catch (Exception) { }
            }
            checkFarmData();
        }

        private void comboBoxCountry_Leave(object sender, EventArgs e)
        {
            if (selectedCountry == null)
            {
                comboBoxCountry.Text = "";
            }
            else
            {
                comboBoxCountry.Text = selectedCountry.name;
            }
        }

        private void comboBoxState_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectedState = (State)comboBoxState.SelectedItem;
            checkFarmData();
        }

        private void comboBoxState_Leave(object sender, EventArgs e)
        {
            if (selectedState == null)
            {
                comboBoxState.Text = "";
            }
            else
            {
                comboBoxState.Text = selectedState.name;
            }
        }

        /// <summary>
        /// The system selection supplies the second part of getPCName and the abbreviation sent
        /// when registering the customer.
        /// </summary>
        private void comboBoxSystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectedSystem = (MilkingSystem)comboBoxSystem.SelectedItem;
            checkFarmData();
        }

        private void comboBoxSystem_Leave(object sender, EventArgs e)
        {
            if (selectedSystem == null)
            {
                comboBoxSystem.Text = "";
            }
            else
            {
                comboBoxSystem.Text = selectedSystem.name;
            }
        }

        /// <summary>
        /// Builds the installation record line by line with CRLF endings. The timestamp is UTC in
        /// the round-trip "o" format, which ends with Z.
        /// </summary>
        String getInstallationInfoContent(String pcName, String productKey)
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("<RFC>\r\n");
            sb.Append("\t<ComputerName>").Append(pcName).Append("</ComputerName>\r\n");
            sb.Append("\t<InstallationDateTime>").Append(DateTime.UtcNow.ToString("o")).Append("</InstallationDateTime>\r\n");
            sb.Append("\t<ProductKey>").Append(productKey).Append("</ProductKey>\r\n");
            sb.Append("\t<InstallerVersion>").Append(Server.INSTALLER_VERSION).Append("</InstallerVersion>\r\n");
            sb.Append("</RFC>\r\n");
            return sb.ToString();
        }

        /// <summary>
        /// Writes the installation file before starting the installer, then blocks this worker
        /// thread until the process exits. Only exit code 0 counts as success; any exception also
        /// gives false.
        /// </summary>
        private void backgroundWorkerInstallLMI_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                string pcName = getPCName();
                Server.createInstallationFile(getInstallationInfoContent(pcName, productKey));
                System.Diagnostics.Process process = server.getLogMeInInstallationProcess(pcName, selectedRegion.logMeInCode, LmiAccessCode);
                process.Start();
                process.WaitForExit();
                e.Result = process.ExitCode == 0;
            }
            catch
            {
                e.Result = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread. Exit is set whatever the result, so after any install attempt the
        /// only remaining action is closing. The second, post-install registration is skipped in
        /// debug mode.
        /// </summary>
        private void backgroundWorkerInstallLMI_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            currentStep = Steps.Exit;
            if ((bool)e.Result)
            {
                if (!Server.ServerClientDebugFlag)
                {
                    createCustomerOnline(true);
                }
                toolStripStatusLabel.Text = "LogMeIn was installed successfully.";
                MessageBox.Show("LogMeIn was installed successfully.");
            }
            else
            {
                toolStripStatusLabel.Text = "Installation of LogMeIn failed! Restart computer and try again.";
                MessageBox.Show("Installation of LogMeIn failed! Restart computer and try again.\r\nManualy uninstalling LogMeIn from controlpanel could help.");
            }
            installationInProgress = false;
            checkFarmData();
        }

        /// <summary>
        /// Runs one uninstall process per product code and adds up the exit codes, so exit codes 0
        /// and 2 give 2 and count as failure. The list is emptied only after every process has run.
        /// </summary>
        private void backgroundWorkerUninstallLMI_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                int result = 0;
                foreach(string productCode in Helper.LogMeInProductCodesToUnInstall)
                {
                    System.Diagnostics.Process process = server.getLogMeInUninstallationProcess(productCode);
                    process.Start();
                    process.WaitForExit();
                    result += process.ExitCode;                    
                }
                Helper.LogMeInProductCodesToUnInstall = new string[] { };
                e.Result = result == 0;
            }
            catch
            {
                e.Result = false;
            }
        }

        /// <summary>
        /// Success clears LogMeInAlreadyInstalled, so the next checkFarmData pass offers Install.
        /// Failure moves to the terminal Exit step.
        /// </summary>
        private void backgroundWorkerUninstallLMI_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if ((bool)e.Result)
            {
                toolStripStatusLabel.Text = "LogMeIn was uninstalled successfully.";
                LogMeInAlreadyInstalled = false;
            }
            else
            {
                toolStripStatusLabel.Text = "Uninstallation of LogMeIn failed! Restart computer and try again.";
                currentStep = Steps.Exit;
            }
            unInstallationInProgress = false;
            checkFarmData();
        }

        private void backgroundWorkerInstallAV_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                System.Diagnostics.Process process = server.getAVInstallationProcess();
                process.Start();
                process.WaitForExit();
                // Success is exitcode 0, 3010 for restart exitcode after installation and
                // 1641 for exitcode if installation reboots the computer
                e.Result = process.ExitCode == 0 || process.ExitCode == 3010 || process.ExitCode == 1641;
            }
            catch (Exception)
            {
                e.Result = false;
            }            
        }

        /// <summary>
        /// Success sets AVAlreadyInstalled, which keeps the AV button disabled. After a failure the
        /// button is enabled again, so the user can retry.
        /// </summary>
        private void backgroundWorkerInstallAV_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if ((bool)e.Result)
            {
                toolStripStatusLabel.Text = "Kaspersky Anti-virus was installed successfully.";
                AVAlreadyInstalled = true;
            }
            else
            {
                toolStripStatusLabel.Text = "Kaspersky Anti-virus installation failed! Restart computer and try again.";
            }
            AVInstallationInProgress = false;
            checkFarmData();
        }

        private void backgroundWorkerUnZipAV_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                e.Result = server.extractAVZip();
            }
            catch {
                e.Result = false;
            }
        }

        /// <summary>
        /// Second link of the AV chain: extraction success starts the install worker and leaves
        /// AVInstallationInProgress set; failure clears it here.
        /// </summary>
        private void backgroundWorkerUnZipAV_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if ((bool)e.Result)
            {
                toolStripStatusLabel.Text = "Installing Kaspersky Anti-virus.";
                backgroundWorkerInstallAV.RunWorkerAsync();
            }
            else
            {
                toolStripStatusLabel.Text = "Kaspersky Anti-virus installation media is missing!";
                AVInstallationInProgress = false;
            }
            checkFarmData();
        }

        /// <summary>
        /// Runs once the form is visible. The flag is cleared so the notice shows only once.
        /// </summary>
        private void InstallRFCMain_Shown(object sender, EventArgs e)
        {
            if (UpdateDone)
            {
                UpdateDone = false;
                MessageBox.Show("RFC Installer restarted due to update");
            }
        }

        /// <summary>
        /// The comparison uses the value before the increment: clicks 1 to 10 see 0 to 9, the 11th
        /// sees 10 and shows the box, and later clicks do nothing until "hide" resets the counter.
        /// </summary>
        private void picMsg_Click(object sender, EventArgs e)
        {
            if (debugClickCounter++ == 10)
            {
                textBoxDebug.Visible = true;
            }

        }

        /// <summary>
        /// Words are split on spaces. "lmicode=VALUE" matches without regard to case, but the value
        /// is taken from the original-case word. The old "LMI=" title tag is removed first so only
        /// one is shown, and an empty value sets the code back to null. "hide" removes that word
        /// from the box, hides the box and resets the click counter.
        /// </summary>
        private void textBoxDebug_Leave(object sender, EventArgs e)
        {
            String[] parameters = textBoxDebug.Text.Split(' ');
            foreach (String p in parameters)
            {
                String pLow = p.ToLower();
                if (pLow.StartsWith(DEBUG_CMD_LMICODE))
                {
                    if (Server.LOGMEIN_DEBUG_CODE != null)
                    {
                        removeFromTitle("LMI=" + Server.LOGMEIN_DEBUG_CODE);
                    }
                    Server.LOGMEIN_DEBUG_CODE = p.Substring(DEBUG_CMD_LMICODE.Length, p.Length - DEBUG_CMD_LMICODE.Length);
                    if (Server.LOGMEIN_DEBUG_CODE != null && Server.LOGMEIN_DEBUG_CODE.Length > 0)
                    {
                        addToTitle("LMI=" + Server.LOGMEIN_DEBUG_CODE);
                    }
                    else
                    {
                        Server.LOGMEIN_DEBUG_CODE = null;
                    }
                }
                else if (pLow.Equals("hide"))
                {
                    debugClickCounter = 0;
                    textBoxDebug.Text = textBoxDebug.Text.Replace(p, "");
                    textBoxDebug.Visible = false;
                }
            }
        }

        private void textBoxDebug_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The server is told about the close only when the last connection check succeeded.
        /// </summary>
        private void InstallRFCMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (hasInternet)
            {
                server.sayGoodBy();
            }
        }

        /// <summary>
        /// The same tip, which includes the strong access code, is attached to the info button, the
        /// checkbox and its label.
        /// </summary>
        private void InstallRFCMain_Load(object sender, EventArgs e)
        {
            String tipText = "Force LogMeIn to use stronger Access Code: " + LmiAccessCodeStrong;
            toolTipStrongPassword.SetToolTip(this.buttonStrongPasswordInfo, tipText);
            toolTipStrongPassword.SetToolTip(this.checkBoxUseStrongPassword, tipText);
            toolTipStrongPassword.SetToolTip(this.labelStringStrongPasswordCheckBox, tipText);
        }

        /// <summary>
        /// Read later by the install worker when it builds the installer process.
        /// </summary>
        private void checkBoxUseStrongPassword_CheckStateChanged(object sender, EventArgs e)
        {
            LmiAccessCode = checkBoxUseStrongPassword.Checked ? LmiAccessCodeStrong : LmiAccessCodeNormal;
        }

        private void groupBoxLicenseInfo_Enter(object sender, EventArgs e)
        {

        }
    }
}
