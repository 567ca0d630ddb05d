using System.Windows.Forms;
using Xunit;

namespace rfcInstaller.Tests
{
    public class StartTests
    {
        [Fact]
        public void windowOpensWithTitleVersionAndTheTenMilkingSystems()
        {
            using (StandIn.start())
            using (Installer installer = new Installer())
            {
                Assert.Equal("RFC Installer (v21) ", installer.form.Text);
                Assert.Equal("Version: 21", installer.text("labelVersion"));
                Assert.Equal(10, installer.get<ComboBox>("comboBoxSystem").Items.Count);
            }
        }
    }
}
