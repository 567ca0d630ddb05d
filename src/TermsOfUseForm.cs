using System;
using System.Windows.Forms;

namespace rfcInstaller
{
    /// <summary>
    /// Shown modeless before an installation. Accepting starts what reason names, on the form
    /// that opened it: 1 the anti-virus installation, 2 the agent installation.
    /// </summary>
    public partial class TermsOfUseForm : Form
    {
        public InstallRFCMain InstallerForm;
        public int reason;

        public TermsOfUseForm()
        {
            InitializeComponent();
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            switch (reason)
            {
                case 1:
                    InstallerForm.startAVInstallation();
                    break;
                case 2:
                    InstallerForm.startLMIInstallation();
                    break;
            }
            Close();
        }

        private void buttonDecline_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
