namespace rfcInstaller
{
    partial class InstallRFCMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallRFCMain));
            this.groupBoxLicenseInfo = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.textBoxDebug = new System.Windows.Forms.TextBox();
            this.buttonInstallAV = new System.Windows.Forms.Button();
            this.comboBoxSystem = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxLicenseKey = new System.Windows.Forms.TextBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.picMsg = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelLMIName = new System.Windows.Forms.Label();
            this.buttonNext = new System.Windows.Forms.Button();
            this.lblAllSysMandatory = new System.Windows.Forms.Label();
            this.groupBoxFarmInfo = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelStringStrongPasswordCheckBox = new System.Windows.Forms.Label();
            this.buttonStrongPasswordInfo = new System.Windows.Forms.Button();
            this.checkBoxUseStrongPassword = new System.Windows.Forms.CheckBox();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxOwnerName = new System.Windows.Forms.TextBox();
            this.textBoxAddress1 = new System.Windows.Forms.TextBox();
            this.textBoxAddress2 = new System.Windows.Forms.TextBox();
            this.textBoxFarmname = new System.Windows.Forms.TextBox();
            this.labelFarmName = new System.Windows.Forms.Label();
            this.comboBoxState = new System.Windows.Forms.ComboBox();
            this.labelAddress1 = new System.Windows.Forms.Label();
            this.labelMobile = new System.Windows.Forms.Label();
            this.labelAddress2 = new System.Windows.Forms.Label();
            this.textBoxMobile = new System.Windows.Forms.TextBox();
            this.textBoxPhone = new System.Windows.Forms.TextBox();
            this.labelCity = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.textBoxCity = new System.Windows.Forms.TextBox();
            this.labelPhone = new System.Windows.Forms.Label();
            this.labelState = new System.Windows.Forms.Label();
            this.labelZip = new System.Windows.Forms.Label();
            this.labelOwnerName = new System.Windows.Forms.Label();
            this.textBoxZip = new System.Windows.Forms.TextBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.comboBoxCountry = new System.Windows.Forms.ComboBox();
            this.labelCountry = new System.Windows.Forms.Label();
            this.labelAdminRegion = new System.Windows.Forms.Label();
            this.comboBoxAdminRegion = new System.Windows.Forms.ComboBox();
            this.timerCheckInternet = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerCheckInternet = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerInstallLMI = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.backgroundWorkerUninstallLMI = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerInstallAV = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerUnZipAV = new System.ComponentModel.BackgroundWorker();
            this.toolTipStrongPassword = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxLicenseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMsg)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBoxFarmInfo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxLicenseInfo
            // 
            this.groupBoxLicenseInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxLicenseInfo.BackColor = System.Drawing.Color.MintCream;
            this.groupBoxLicenseInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBoxLicenseInfo.Controls.Add(this.label2);
            this.groupBoxLicenseInfo.Controls.Add(this.labelVersion);
            this.groupBoxLicenseInfo.Controls.Add(this.textBoxDebug);
            this.groupBoxLicenseInfo.Controls.Add(this.buttonInstallAV);
            this.groupBoxLicenseInfo.Controls.Add(this.comboBoxSystem);
            this.groupBoxLicenseInfo.Controls.Add(this.label4);
            this.groupBoxLicenseInfo.Controls.Add(this.textBoxLicenseKey);
            this.groupBoxLicenseInfo.Controls.Add(this.lblMsg);
            this.groupBoxLicenseInfo.Controls.Add(this.picMsg);
            this.groupBoxLicenseInfo.Enabled = false;
            this.groupBoxLicenseInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxLicenseInfo.Font = new System.Drawing.Font("Arial", 11F);
            this.groupBoxLicenseInfo.Location = new System.Drawing.Point(12, 12);
            this.groupBoxLicenseInfo.MinimumSize = new System.Drawing.Size(539, 100);
            this.groupBoxLicenseInfo.Name = "groupBoxLicenseInfo";
            this.groupBoxLicenseInfo.Size = new System.Drawing.Size(919, 170);
            this.groupBoxLicenseInfo.TabIndex = 101;
            this.groupBoxLicenseInfo.TabStop = false;
            this.groupBoxLicenseInfo.Text = "License info";
            this.groupBoxLicenseInfo.Enter += new System.EventHandler(this.groupBoxLicenseInfo_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(531, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(382, 51);
            this.label2.TabIndex = 257;
            this.label2.Text = "Kaspersky Antivirus it is no longer available,\r\nplease secure an antivirus to be enable in the computer.\r\nIxleRa Recommends using Microsoft Windows Security";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVersion.ForeColor = System.Drawing.Color.Blue;
            this.labelVersion.Location = new System.Drawing.Point(33, 146);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(95, 19);
            this.labelVersion.TabIndex = 256;
            this.labelVersion.Text = "Version: 16";
            // 
            // textBoxDebug
            // 
            this.textBoxDebug.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDebug.BackColor = System.Drawing.Color.White;
            this.textBoxDebug.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDebug.Location = new System.Drawing.Point(398, 48);
            this.textBoxDebug.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDebug.MaxLength = 0;
            this.textBoxDebug.Name = "textBoxDebug";
            this.textBoxDebug.Size = new System.Drawing.Size(505, 27);
            this.textBoxDebug.TabIndex = 254;
            this.textBoxDebug.Visible = false;
            this.textBoxDebug.TextChanged += new System.EventHandler(this.textBoxDebug_TextChanged);
            this.textBoxDebug.Leave += new System.EventHandler(this.textBoxDebug_Leave);
            // 
            // buttonInstallAV
            // 
            this.buttonInstallAV.AccessibleDescription = "";
            this.buttonInstallAV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInstallAV.BackColor = System.Drawing.Color.White;
            this.buttonInstallAV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonInstallAV.Enabled = false;
            this.buttonInstallAV.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonInstallAV.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FloralWhite;
            this.buttonInstallAV.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.buttonInstallAV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInstallAV.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInstallAV.ForeColor = System.Drawing.Color.Black;
            this.buttonInstallAV.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonInstallAV.Location = new System.Drawing.Point(667, 112);
            this.buttonInstallAV.MinimumSize = new System.Drawing.Size(100, 0);
            this.buttonInstallAV.Name = "buttonInstallAV";
            this.buttonInstallAV.Size = new System.Drawing.Size(236, 28);
            this.buttonInstallAV.TabIndex = 20;
            this.buttonInstallAV.Text = "Install Kaspersky Anti virus";
            this.buttonInstallAV.UseVisualStyleBackColor = false;
            this.buttonInstallAV.Visible = false;
            this.buttonInstallAV.Click += new System.EventHandler(this.buttonInstallAV_Click);
            // 
            // comboBoxSystem
            // 
            this.comboBoxSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSystem.BackColor = System.Drawing.Color.White;
            this.comboBoxSystem.Enabled = false;
            this.comboBoxSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxSystem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxSystem.FormattingEnabled = true;
            this.comboBoxSystem.Location = new System.Drawing.Point(162, 114);
            this.comboBoxSystem.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxSystem.MinimumSize = new System.Drawing.Size(50, 0);
            this.comboBoxSystem.Name = "comboBoxSystem";
            this.comboBoxSystem.Size = new System.Drawing.Size(334, 26);
            this.comboBoxSystem.TabIndex = 2;
            this.comboBoxSystem.SelectedIndexChanged += new System.EventHandler(this.comboBoxSystem_SelectedIndexChanged);
            this.comboBoxSystem.Leave += new System.EventHandler(this.comboBoxSystem_Leave);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(159, 93);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(238, 17);
            this.label4.TabIndex = 255;
            this.label4.Text = "System*";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // textBoxLicenseKey
            // 
            this.textBoxLicenseKey.BackColor = System.Drawing.Color.White;
            this.textBoxLicenseKey.Enabled = false;
            this.textBoxLicenseKey.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxLicenseKey.Location = new System.Drawing.Point(162, 48);
            this.textBoxLicenseKey.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLicenseKey.MaxLength = 19;
            this.textBoxLicenseKey.MinimumSize = new System.Drawing.Size(150, 27);
            this.textBoxLicenseKey.Name = "textBoxLicenseKey";
            this.textBoxLicenseKey.Size = new System.Drawing.Size(220, 27);
            this.textBoxLicenseKey.TabIndex = 1;
            this.textBoxLicenseKey.TextChanged += new System.EventHandler(this.textBoxLicenseKey_TextChanged);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(159, 31);
            this.lblMsg.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(104, 15);
            this.lblMsg.TabIndex = 224;
            this.lblMsg.Text = "Enter Product Key";
            // 
            // picMsg
            // 
            this.picMsg.Image = global::rfcInstaller.Properties.Resources.logo;
            this.picMsg.Location = new System.Drawing.Point(9, 19);
            this.picMsg.Margin = new System.Windows.Forms.Padding(2);
            this.picMsg.Name = "picMsg";
            this.picMsg.Size = new System.Drawing.Size(146, 129);
            this.picMsg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMsg.TabIndex = 222;
            this.picMsg.TabStop = false;
            this.picMsg.Click += new System.EventHandler(this.picMsg_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.MintCream;
            this.panel1.Controls.Add(this.labelLMIName);
            this.panel1.Controls.Add(this.buttonNext);
            this.panel1.Location = new System.Drawing.Point(12, 494);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(920, 41);
            this.panel1.TabIndex = 18;
            this.panel1.TabStop = true;
            // 
            // labelLMIName
            // 
            this.labelLMIName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLMIName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLMIName.Location = new System.Drawing.Point(2, 9);
            this.labelLMIName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLMIName.Name = "labelLMIName";
            this.labelLMIName.Size = new System.Drawing.Size(673, 28);
            this.labelLMIName.TabIndex = 256;
            this.labelLMIName.Text = "...";
            this.labelLMIName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonNext
            // 
            this.buttonNext.AccessibleDescription = "";
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.BackColor = System.Drawing.Color.White;
            this.buttonNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNext.Enabled = false;
            this.buttonNext.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FloralWhite;
            this.buttonNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.buttonNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNext.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNext.ForeColor = System.Drawing.Color.Black;
            this.buttonNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonNext.Location = new System.Drawing.Point(682, 9);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(236, 28);
            this.buttonNext.TabIndex = 19;
            this.buttonNext.Text = "Checking internet access...";
            this.buttonNext.UseVisualStyleBackColor = false;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // lblAllSysMandatory
            // 
            this.lblAllSysMandatory.AutoSize = true;
            this.lblAllSysMandatory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAllSysMandatory.Location = new System.Drawing.Point(281, 242);
            this.lblAllSysMandatory.Name = "lblAllSysMandatory";
            this.lblAllSysMandatory.Size = new System.Drawing.Size(132, 17);
            this.lblAllSysMandatory.TabIndex = 220;
            this.lblAllSysMandatory.Text = "* = mandatory item";
            this.lblAllSysMandatory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxFarmInfo
            // 
            this.groupBoxFarmInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFarmInfo.BackColor = System.Drawing.Color.MintCream;
            this.groupBoxFarmInfo.Controls.Add(this.panel2);
            this.groupBoxFarmInfo.Enabled = false;
            this.groupBoxFarmInfo.Font = new System.Drawing.Font("Arial", 11F);
            this.groupBoxFarmInfo.Location = new System.Drawing.Point(12, 188);
            this.groupBoxFarmInfo.MinimumSize = new System.Drawing.Size(539, 122);
            this.groupBoxFarmInfo.Name = "groupBoxFarmInfo";
            this.groupBoxFarmInfo.Size = new System.Drawing.Size(919, 301);
            this.groupBoxFarmInfo.TabIndex = 303;
            this.groupBoxFarmInfo.TabStop = false;
            this.groupBoxFarmInfo.Text = "Farm info";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.AutoScrollMargin = new System.Drawing.Size(3, 3);
            this.panel2.Controls.Add(this.labelStringStrongPasswordCheckBox);
            this.panel2.Controls.Add(this.buttonStrongPasswordInfo);
            this.panel2.Controls.Add(this.checkBoxUseStrongPassword);
            this.panel2.Controls.Add(this.textBoxDescription);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.textBoxOwnerName);
            this.panel2.Controls.Add(this.lblAllSysMandatory);
            this.panel2.Controls.Add(this.textBoxAddress1);
            this.panel2.Controls.Add(this.textBoxAddress2);
            this.panel2.Controls.Add(this.textBoxFarmname);
            this.panel2.Controls.Add(this.labelFarmName);
            this.panel2.Controls.Add(this.comboBoxState);
            this.panel2.Controls.Add(this.labelAddress1);
            this.panel2.Controls.Add(this.labelMobile);
            this.panel2.Controls.Add(this.labelAddress2);
            this.panel2.Controls.Add(this.textBoxMobile);
            this.panel2.Controls.Add(this.textBoxPhone);
            this.panel2.Controls.Add(this.labelCity);
            this.panel2.Controls.Add(this.textBoxEmail);
            this.panel2.Controls.Add(this.textBoxCity);
            this.panel2.Controls.Add(this.labelPhone);
            this.panel2.Controls.Add(this.labelState);
            this.panel2.Controls.Add(this.labelZip);
            this.panel2.Controls.Add(this.labelOwnerName);
            this.panel2.Controls.Add(this.textBoxZip);
            this.panel2.Controls.Add(this.labelEmail);
            this.panel2.Controls.Add(this.comboBoxCountry);
            this.panel2.Controls.Add(this.labelCountry);
            this.panel2.Controls.Add(this.labelAdminRegion);
            this.panel2.Controls.Add(this.comboBoxAdminRegion);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 20);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(913, 278);
            this.panel2.TabIndex = 3;
            this.panel2.TabStop = true;
            // 
            // labelStringStrongPasswordCheckBox
            // 
            this.labelStringStrongPasswordCheckBox.AutoSize = true;
            this.labelStringStrongPasswordCheckBox.Location = new System.Drawing.Point(567, 231);
            this.labelStringStrongPasswordCheckBox.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.labelStringStrongPasswordCheckBox.Name = "labelStringStrongPasswordCheckBox";
            this.labelStringStrongPasswordCheckBox.Size = new System.Drawing.Size(206, 17);
            this.labelStringStrongPasswordCheckBox.TabIndex = 256;
            this.labelStringStrongPasswordCheckBox.Text = "Use Strong Domain Password";
            // 
            // buttonStrongPasswordInfo
            // 
            this.buttonStrongPasswordInfo.BackgroundImage = global::rfcInstaller.Properties.Resources.Information;
            this.buttonStrongPasswordInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonStrongPasswordInfo.FlatAppearance.BorderSize = 0;
            this.buttonStrongPasswordInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStrongPasswordInfo.Location = new System.Drawing.Point(778, 229);
            this.buttonStrongPasswordInfo.Margin = new System.Windows.Forms.Padding(1);
            this.buttonStrongPasswordInfo.Name = "buttonStrongPasswordInfo";
            this.buttonStrongPasswordInfo.Size = new System.Drawing.Size(15, 17);
            this.buttonStrongPasswordInfo.TabIndex = 255;
            this.buttonStrongPasswordInfo.TabStop = false;
            this.buttonStrongPasswordInfo.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseStrongPassword
            // 
            this.checkBoxUseStrongPassword.AutoSize = true;
            this.checkBoxUseStrongPassword.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxUseStrongPassword.Location = new System.Drawing.Point(551, 230);
            this.checkBoxUseStrongPassword.Margin = new System.Windows.Forms.Padding(1);
            this.checkBoxUseStrongPassword.Name = "checkBoxUseStrongPassword";
            this.checkBoxUseStrongPassword.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUseStrongPassword.TabIndex = 17;
            this.checkBoxUseStrongPassword.UseVisualStyleBackColor = false;
            this.checkBoxUseStrongPassword.CheckStateChanged += new System.EventHandler(this.checkBoxUseStrongPassword_CheckStateChanged);
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDescription.BackColor = System.Drawing.Color.White;
            this.textBoxDescription.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDescription.Location = new System.Drawing.Point(551, 183);
            this.textBoxDescription.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDescription.MaxLength = 0;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(349, 27);
            this.textBoxDescription.TabIndex = 16;
            this.textBoxDescription.TextChanged += new System.EventHandler(this.textBoxDescription_TextChanged);
            this.textBoxDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDescription_KeyPress);
            this.textBoxDescription.Leave += new System.EventHandler(this.textBoxDescription_Leave);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(549, 164);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(238, 17);
            this.label1.TabIndex = 253;
            this.label1.Text = "Description*";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // textBoxOwnerName
            // 
            this.textBoxOwnerName.BackColor = System.Drawing.Color.White;
            this.textBoxOwnerName.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOwnerName.Location = new System.Drawing.Point(20, 81);
            this.textBoxOwnerName.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOwnerName.MaxLength = 0;
            this.textBoxOwnerName.Name = "textBoxOwnerName";
            this.textBoxOwnerName.Size = new System.Drawing.Size(237, 27);
            this.textBoxOwnerName.TabIndex = 5;
            this.textBoxOwnerName.TextChanged += new System.EventHandler(this.textBoxOwnerName_TextChanged);
            this.textBoxOwnerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOwnerName_KeyPress);
            this.textBoxOwnerName.Leave += new System.EventHandler(this.textBoxOwnerName_Leave);
            // 
            // textBoxAddress1
            // 
            this.textBoxAddress1.BackColor = System.Drawing.Color.White;
            this.textBoxAddress1.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAddress1.Location = new System.Drawing.Point(284, 30);
            this.textBoxAddress1.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxAddress1.MaxLength = 0;
            this.textBoxAddress1.Name = "textBoxAddress1";
            this.textBoxAddress1.Size = new System.Drawing.Size(237, 27);
            this.textBoxAddress1.TabIndex = 9;
            this.textBoxAddress1.TextChanged += new System.EventHandler(this.textBoxAddress1_TextChanged);
            this.textBoxAddress1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAddress1_KeyPress);
            this.textBoxAddress1.Leave += new System.EventHandler(this.textBoxAddress1_Leave);
            // 
            // textBoxAddress2
            // 
            this.textBoxAddress2.BackColor = System.Drawing.Color.White;
            this.textBoxAddress2.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAddress2.Location = new System.Drawing.Point(284, 81);
            this.textBoxAddress2.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxAddress2.MaxLength = 0;
            this.textBoxAddress2.Name = "textBoxAddress2";
            this.textBoxAddress2.Size = new System.Drawing.Size(237, 27);
            this.textBoxAddress2.TabIndex = 10;
            this.textBoxAddress2.TextChanged += new System.EventHandler(this.textBoxAddress2_TextChanged);
            this.textBoxAddress2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAddress2_KeyPress);
            this.textBoxAddress2.Leave += new System.EventHandler(this.textBoxAddress2_Leave);
            // 
            // textBoxFarmname
            // 
            this.textBoxFarmname.BackColor = System.Drawing.Color.White;
            this.textBoxFarmname.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFarmname.Location = new System.Drawing.Point(20, 30);
            this.textBoxFarmname.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxFarmname.MaxLength = 0;
            this.textBoxFarmname.Name = "textBoxFarmname";
            this.textBoxFarmname.Size = new System.Drawing.Size(237, 27);
            this.textBoxFarmname.TabIndex = 4;
            this.textBoxFarmname.TextChanged += new System.EventHandler(this.textBoxFarmname_TextChanged);
            this.textBoxFarmname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxFarmname_KeyPress);
            this.textBoxFarmname.Leave += new System.EventHandler(this.textBoxFarmname_Leave);
            // 
            // labelFarmName
            // 
            this.labelFarmName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFarmName.Location = new System.Drawing.Point(18, 11);
            this.labelFarmName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFarmName.Name = "labelFarmName";
            this.labelFarmName.Size = new System.Drawing.Size(238, 17);
            this.labelFarmName.TabIndex = 224;
            this.labelFarmName.Text = "Farm name*";
            this.labelFarmName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // comboBoxState
            // 
            this.comboBoxState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxState.BackColor = System.Drawing.Color.White;
            this.comboBoxState.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxState.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxState.FormattingEnabled = true;
            this.comboBoxState.Location = new System.Drawing.Point(551, 81);
            this.comboBoxState.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxState.Name = "comboBoxState";
            this.comboBoxState.Size = new System.Drawing.Size(349, 26);
            this.comboBoxState.TabIndex = 14;
            this.comboBoxState.SelectedIndexChanged += new System.EventHandler(this.comboBoxState_SelectedIndexChanged);
            this.comboBoxState.Leave += new System.EventHandler(this.comboBoxState_Leave);
            // 
            // labelAddress1
            // 
            this.labelAddress1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAddress1.Location = new System.Drawing.Point(282, 15);
            this.labelAddress1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAddress1.Name = "labelAddress1";
            this.labelAddress1.Size = new System.Drawing.Size(238, 17);
            this.labelAddress1.TabIndex = 238;
            this.labelAddress1.Text = "Address1";
            // 
            // labelMobile
            // 
            this.labelMobile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMobile.Location = new System.Drawing.Point(18, 215);
            this.labelMobile.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMobile.Name = "labelMobile";
            this.labelMobile.Size = new System.Drawing.Size(238, 17);
            this.labelMobile.TabIndex = 236;
            this.labelMobile.Text = "Mobile";
            this.labelMobile.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelAddress2
            // 
            this.labelAddress2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAddress2.Location = new System.Drawing.Point(282, 66);
            this.labelAddress2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAddress2.Name = "labelAddress2";
            this.labelAddress2.Size = new System.Drawing.Size(238, 17);
            this.labelAddress2.TabIndex = 240;
            this.labelAddress2.Text = "Address2";
            // 
            // textBoxMobile
            // 
            this.textBoxMobile.BackColor = System.Drawing.Color.White;
            this.textBoxMobile.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMobile.Location = new System.Drawing.Point(20, 235);
            this.textBoxMobile.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxMobile.MaxLength = 0;
            this.textBoxMobile.Name = "textBoxMobile";
            this.textBoxMobile.Size = new System.Drawing.Size(237, 27);
            this.textBoxMobile.TabIndex = 8;
            this.textBoxMobile.TextChanged += new System.EventHandler(this.textBoxMobile_TextChanged);
            this.textBoxMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMobile_KeyPress);
            this.textBoxMobile.Leave += new System.EventHandler(this.textBoxMobile_Leave);
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.BackColor = System.Drawing.Color.White;
            this.textBoxPhone.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPhone.Location = new System.Drawing.Point(20, 184);
            this.textBoxPhone.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPhone.MaxLength = 0;
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Size = new System.Drawing.Size(237, 27);
            this.textBoxPhone.TabIndex = 7;
            this.textBoxPhone.TextChanged += new System.EventHandler(this.textBoxPhone_TextChanged);
            this.textBoxPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPhone_KeyPress);
            this.textBoxPhone.Leave += new System.EventHandler(this.textBoxPhone_Leave);
            // 
            // labelCity
            // 
            this.labelCity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCity.Location = new System.Drawing.Point(282, 113);
            this.labelCity.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCity.Name = "labelCity";
            this.labelCity.Size = new System.Drawing.Size(238, 17);
            this.labelCity.TabIndex = 242;
            this.labelCity.Text = "City";
            this.labelCity.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.BackColor = System.Drawing.Color.White;
            this.textBoxEmail.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxEmail.Location = new System.Drawing.Point(20, 132);
            this.textBoxEmail.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxEmail.MaxLength = 0;
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(237, 27);
            this.textBoxEmail.TabIndex = 6;
            this.textBoxEmail.TextChanged += new System.EventHandler(this.textBoxEmail_TextChanged);
            this.textBoxEmail.Leave += new System.EventHandler(this.textBoxEmail_Leave);
            // 
            // textBoxCity
            // 
            this.textBoxCity.BackColor = System.Drawing.Color.White;
            this.textBoxCity.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCity.Location = new System.Drawing.Point(284, 132);
            this.textBoxCity.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxCity.MaxLength = 0;
            this.textBoxCity.Name = "textBoxCity";
            this.textBoxCity.Size = new System.Drawing.Size(237, 27);
            this.textBoxCity.TabIndex = 11;
            this.textBoxCity.TextChanged += new System.EventHandler(this.textBoxCity_TextChanged);
            this.textBoxCity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCity_KeyPress);
            this.textBoxCity.Leave += new System.EventHandler(this.textBoxCity_Leave);
            // 
            // labelPhone
            // 
            this.labelPhone.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPhone.Location = new System.Drawing.Point(18, 164);
            this.labelPhone.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(238, 17);
            this.labelPhone.TabIndex = 234;
            this.labelPhone.Text = "Phone";
            this.labelPhone.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelState
            // 
            this.labelState.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelState.Location = new System.Drawing.Point(549, 62);
            this.labelState.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(238, 17);
            this.labelState.TabIndex = 244;
            this.labelState.Text = "State / Province";
            this.labelState.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelZip
            // 
            this.labelZip.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelZip.Location = new System.Drawing.Point(282, 164);
            this.labelZip.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelZip.Name = "labelZip";
            this.labelZip.Size = new System.Drawing.Size(238, 17);
            this.labelZip.TabIndex = 246;
            this.labelZip.Text = "Postal (zip) code";
            this.labelZip.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelOwnerName
            // 
            this.labelOwnerName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOwnerName.Location = new System.Drawing.Point(18, 62);
            this.labelOwnerName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOwnerName.Name = "labelOwnerName";
            this.labelOwnerName.Size = new System.Drawing.Size(238, 17);
            this.labelOwnerName.TabIndex = 230;
            this.labelOwnerName.Text = "Owner name*";
            this.labelOwnerName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // textBoxZip
            // 
            this.textBoxZip.BackColor = System.Drawing.Color.White;
            this.textBoxZip.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxZip.Location = new System.Drawing.Point(284, 184);
            this.textBoxZip.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxZip.MaxLength = 0;
            this.textBoxZip.Name = "textBoxZip";
            this.textBoxZip.Size = new System.Drawing.Size(237, 27);
            this.textBoxZip.TabIndex = 12;
            this.textBoxZip.TextChanged += new System.EventHandler(this.textBoxZip_TextChanged);
            this.textBoxZip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxZip_KeyPress);
            this.textBoxZip.Leave += new System.EventHandler(this.textBoxZip_Leave);
            // 
            // labelEmail
            // 
            this.labelEmail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEmail.Location = new System.Drawing.Point(18, 113);
            this.labelEmail.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEmail.MinimumSize = new System.Drawing.Size(74, 12);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(238, 17);
            this.labelEmail.TabIndex = 232;
            this.labelEmail.Text = "Email address*";
            this.labelEmail.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // comboBoxCountry
            // 
            this.comboBoxCountry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxCountry.BackColor = System.Drawing.Color.White;
            this.comboBoxCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxCountry.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxCountry.FormattingEnabled = true;
            this.comboBoxCountry.Location = new System.Drawing.Point(551, 30);
            this.comboBoxCountry.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCountry.Name = "comboBoxCountry";
            this.comboBoxCountry.Size = new System.Drawing.Size(349, 26);
            this.comboBoxCountry.TabIndex = 13;
            this.comboBoxCountry.SelectedIndexChanged += new System.EventHandler(this.comboBoxCountry_SelectedIndexChanged);
            this.comboBoxCountry.Leave += new System.EventHandler(this.comboBoxCountry_Leave);
            // 
            // labelCountry
            // 
            this.labelCountry.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCountry.Location = new System.Drawing.Point(549, 11);
            this.labelCountry.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.Size = new System.Drawing.Size(238, 17);
            this.labelCountry.TabIndex = 249;
            this.labelCountry.Text = "Country*";
            this.labelCountry.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelAdminRegion
            // 
            this.labelAdminRegion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAdminRegion.Location = new System.Drawing.Point(546, 113);
            this.labelAdminRegion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAdminRegion.Name = "labelAdminRegion";
            this.labelAdminRegion.Size = new System.Drawing.Size(238, 17);
            this.labelAdminRegion.TabIndex = 251;
            this.labelAdminRegion.Text = "Admin region*";
            this.labelAdminRegion.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // comboBoxAdminRegion
            // 
            this.comboBoxAdminRegion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxAdminRegion.BackColor = System.Drawing.Color.White;
            this.comboBoxAdminRegion.DropDownWidth = 375;
            this.comboBoxAdminRegion.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxAdminRegion.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxAdminRegion.FormattingEnabled = true;
            this.comboBoxAdminRegion.Location = new System.Drawing.Point(551, 133);
            this.comboBoxAdminRegion.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAdminRegion.Name = "comboBoxAdminRegion";
            this.comboBoxAdminRegion.Size = new System.Drawing.Size(349, 26);
            this.comboBoxAdminRegion.TabIndex = 15;
            this.comboBoxAdminRegion.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdminRegion_SelectedIndexChanged);
            this.comboBoxAdminRegion.Leave += new System.EventHandler(this.comboBoxAdminRegion_Leave);
            // 
            // timerCheckInternet
            // 
            this.timerCheckInternet.Enabled = true;
            this.timerCheckInternet.Interval = 2000;
            this.timerCheckInternet.Tick += new System.EventHandler(this.timerCheckInternet_Tick);
            // 
            // backgroundWorkerCheckInternet
            // 
            this.backgroundWorkerCheckInternet.WorkerReportsProgress = true;
            this.backgroundWorkerCheckInternet.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerCheckInternet_DoWork);
            // 
            // backgroundWorkerInstallLMI
            // 
            this.backgroundWorkerInstallLMI.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerInstallLMI_DoWork);
            this.backgroundWorkerInstallLMI.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerInstallLMI_RunWorkerCompleted);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 542);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(943, 22);
            this.statusStrip1.TabIndex = 304;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel.Text = "...";
            // 
            // backgroundWorkerUninstallLMI
            // 
            this.backgroundWorkerUninstallLMI.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerUninstallLMI_DoWork);
            this.backgroundWorkerUninstallLMI.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerUninstallLMI_RunWorkerCompleted);
            // 
            // backgroundWorkerInstallAV
            // 
            this.backgroundWorkerInstallAV.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerInstallAV_DoWork);
            this.backgroundWorkerInstallAV.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerInstallAV_RunWorkerCompleted);
            // 
            // backgroundWorkerUnZipAV
            // 
            this.backgroundWorkerUnZipAV.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerUnZipAV_DoWork);
            this.backgroundWorkerUnZipAV.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerUnZipAV_RunWorkerCompleted);
            // 
            // toolTipStrongPassword
            // 
            this.toolTipStrongPassword.AutomaticDelay = 50;
            this.toolTipStrongPassword.AutoPopDelay = 1200000;
            this.toolTipStrongPassword.InitialDelay = 50;
            this.toolTipStrongPassword.ReshowDelay = 10;
            this.toolTipStrongPassword.ShowAlways = true;
            // 
            // InstallRFCMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(943, 564);
            this.Controls.Add(this.groupBoxLicenseInfo);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBoxFarmInfo);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "InstallRFCMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InstallRFCMain_FormClosing);
            this.Load += new System.EventHandler(this.InstallRFCMain_Load);
            this.Shown += new System.EventHandler(this.InstallRFCMain_Shown);
            this.groupBoxLicenseInfo.ResumeLayout(false);
            this.groupBoxLicenseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMsg)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBoxFarmInfo.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBoxLicenseInfo;
        private System.Windows.Forms.ComboBox comboBoxSystem;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox picMsg;
        private System.Windows.Forms.TextBox textBoxLicenseKey;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Label lblAllSysMandatory;
        private System.Windows.Forms.GroupBox groupBoxFarmInfo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBoxOwnerName;
        private System.Windows.Forms.TextBox textBoxAddress1;
        private System.Windows.Forms.TextBox textBoxAddress2;
        private System.Windows.Forms.TextBox textBoxFarmname;
        private System.Windows.Forms.Label labelFarmName;
        private System.Windows.Forms.ComboBox comboBoxState;
        public System.Windows.Forms.Label labelAddress1;
        private System.Windows.Forms.Label labelMobile;
        private System.Windows.Forms.Label labelAddress2;
        private System.Windows.Forms.TextBox textBoxMobile;
        private System.Windows.Forms.TextBox textBoxPhone;
        private System.Windows.Forms.Label labelCity;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.TextBox textBoxCity;
        private System.Windows.Forms.Label labelPhone;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Label labelZip;
        private System.Windows.Forms.Label labelOwnerName;
        private System.Windows.Forms.TextBox textBoxZip;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.ComboBox comboBoxCountry;
        private System.Windows.Forms.Label labelCountry;
        private System.Windows.Forms.Label labelAdminRegion;
        private System.Windows.Forms.ComboBox comboBoxAdminRegion;
        private System.Windows.Forms.Label labelLMIName;
        private System.Windows.Forms.Timer timerCheckInternet;
        private System.ComponentModel.BackgroundWorker backgroundWorkerCheckInternet;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker backgroundWorkerInstallLMI;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.ComponentModel.BackgroundWorker backgroundWorkerUninstallLMI;
        private System.Windows.Forms.Button buttonInstallAV;
        private System.ComponentModel.BackgroundWorker backgroundWorkerInstallAV;
        private System.ComponentModel.BackgroundWorker backgroundWorkerUnZipAV;
        private System.Windows.Forms.TextBox textBoxDebug;
        private System.Windows.Forms.Button buttonStrongPasswordInfo;
        private System.Windows.Forms.CheckBox checkBoxUseStrongPassword;
        private System.Windows.Forms.Label labelStringStrongPasswordCheckBox;
        private System.Windows.Forms.ToolTip toolTipStrongPassword;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label label2;
    }
}
