/*
 * Checks the main form's input rules: key-press filters, red colouring of broken mandatory fields,
 * the Next button's text and state, tidying on leave, how the computer-name label is built, and
 * the static Helper checks for text, e-mail, phone and the agent's registry entries. Each form
 * test starts a StandIn process and an Installer wrapper and disposes both at the end. Private
 * handlers are called by name through Installer.call, with the form as sender. A handler refuses a
 * character by setting KeyPressEventArgs.Handled, and refused reads that flag back after the call.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace rfcInstaller.Tests
{
    public class FieldTests
    {
        /// <summary>
        /// Calls the named private KeyPress handler directly and returns whether it marked the
        /// press as handled. In WinForms that is how a KeyPress handler refuses a character; no
        /// text box actually receives the key.
        /// </summary>
        private static bool refused(Installer installer, string handler, char key)
        {
            KeyPressEventArgs press = new KeyPressEventArgs(key);
            installer.call(handler, installer.form, press);
            return press.Handled;
        }

        [Fact]
        public void aKeyPressThatWouldBreakTheFieldsRuleIsRefused()
        {
            using (new StandIn())
            using (Installer installer = new Installer())
            {
                // Markup characters are refused in both farm name and city, while letters and
                // backspace pass; backspace has to pass or typed text could not be deleted. The
                // phone box refuses letters, but the mobile box accepts a plus sign.
                Assert.True(refused(installer, "textBoxFarmname_KeyPress", '<'));
                Assert.True(refused(installer, "textBoxCity_KeyPress", '&'));
                Assert.False(refused(installer, "textBoxFarmname_KeyPress", 'H'));
                Assert.False(refused(installer, "textBoxFarmname_KeyPress", '\b'));
                Assert.True(refused(installer, "textBoxPhone_KeyPress", 'x'));
                Assert.False(refused(installer, "textBoxMobile_KeyPress", '+'));
            }
        }

        [Fact]
        public void aBrokenMandatoryFieldTurnsRedAndKeepsNextDisabled()
        {
            using (new StandIn())
            using (Installer installer = new Installer())
            {
                // The fill-in leaves every mandatory field valid, so the button shows the install
                // step; each later edit is checked against that known good state.
                installer.acceptKeyAndFillFarm();
                Assert.Equal("Install LogMeIn", installer.text("buttonNext"));

                TextBox email = installer.get<TextBox>("textBoxEmail");
                // An address without a dot after the at-sign is invalid. Colour and button are
                // asserted straight after setting Text, so the check runs on the change itself
                // with no extra call.
                email.Text = "anna@example";
                Assert.Equal(Color.Red, email.BackColor);
                Assert.Equal("Enter customer information", installer.text("buttonNext"));
                Assert.False(installer.get<Button>("buttonNext").Enabled);

                // The e-mail is made valid again first, so the emptied farm name is the only
                // broken field; that shows one empty mandatory field alone keeps Next disabled.
                email.Text = "anna@example.com";
                installer.get<TextBox>("textBoxFarmname").Text = "";
                Assert.Equal(Color.Red, installer.get<TextBox>("textBoxFarmname").BackColor);
                Assert.False(installer.get<Button>("buttonNext").Enabled);
            }
        }

        [Fact]
        public void leavingAFieldTidiesIt()
        {
            using (new StandIn())
            using (Installer installer = new Installer())
            {
                // Leave trims the ends and collapses inner runs of spaces to one, so '  Hill   Top
                // Farm ' becomes 'Hill Top Farm'.
                installer.get<TextBox>("textBoxFarmname").Text = "  Hill   Top  Farm ";
                installer.call("textBoxFarmname_Leave", installer.form, EventArgs.Empty);
                Assert.Equal("Hill Top Farm", installer.text("textBoxFarmname"));

                // For the phone only the ends are trimmed; the inner spaces, brackets and dash
                // stay, and a valid number leaves the box white.
                TextBox phone = installer.get<TextBox>("textBoxPhone");
                phone.Text = " +46 (0)70-123 ";
                installer.call("textBoxPhone_Leave", installer.form, EventArgs.Empty);
                Assert.Equal("+46 (0)70-123", phone.Text);
                Assert.Equal(Color.White, phone.BackColor);
            }
        }

        [Fact]
        public void theComputerNameIsRegionSystemFarmAndDescriptionInUpperCase()
        {
            using (new StandIn())
            using (Installer installer = new Installer())
            {
                // Before a key and region are accepted, the region and system parts show as dots.
                // The farm part loses its space and dash and is upper-cased ('Hill Top-2' to
                // 'HILLTOP2'); the description is cut to ten letters ('Office computer' to
                // 'OFFICECOMP').
                installer.get<TextBox>("textBoxFarmname").Text = "Hill Top-2";
                installer.get<TextBox>("textBoxDescription").Text = "Office computer";
                Assert.Equal("...-...-HILLTOP2-OFFICECOMP", installer.text("labelLMIName"));

                installer.acceptKeyAndFillFarm();
                // After the fill-in the region and system parts are known too, giving the full
                // name held in PC_NAME.
                Assert.Equal(Installer.PC_NAME, installer.text("labelLMIName"));
            }
        }

        [Fact]
        public void theAgentIsFoundUnderEitherUninstallKeyByItsName()
        {
            // Two entries carry exactly the agent's display name, one under the 64-bit uninstall
            // key and one under WOW6432Node. A third entry's name only begins with it, and only
            // the exact name is expected to count.
            string[] keys = {
                Agent.UNINSTALL_KEY + @"\{A0000000-0000-0000-0000-00000000000A}",
                @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{B0000000-0000-0000-0000-00000000000B}",
                Agent.UNINSTALL_KEY + @"\{C0000000-0000-0000-0000-00000000000C}"
            };
            string[] names = { "LogMeIn", "LogMeIn", "LogMeIn Hamachi" };
            // The keys are written into the machine hive, so finally removes them even when an
            // assertion fails; passing false to DeleteSubKeyTree stops it throwing when a key is
            // absent.
            try
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    using (RegistryKey key = Registry.LocalMachine.CreateSubKey(keys[i]))
                    {
                        key.SetValue("DisplayName", names[i]);
                    }
                }
                Assert.True(Helper.IsLogMeInInstalled());
                // Codes are upper-cased before comparison, so the check does not depend on the
                // case in which Helper returns them.
                string[] codes = Helper.LogMeInProductCodesToUnInstall.Select(c => c.ToUpperInvariant()).ToArray();
                Assert.Contains("{A0000000-0000-0000-0000-00000000000A}", codes);
                Assert.Contains("{B0000000-0000-0000-0000-00000000000B}", codes);
                Assert.DoesNotContain("{C0000000-0000-0000-0000-00000000000C}", codes);
            }
            finally
            {
                foreach (string key in keys)
                {
                    Registry.LocalMachine.DeleteSubKeyTree(key, false);
                }
            }
            // Once the entries are deleted, both the installed check and the code list are
            // expected to see them gone.
            Assert.False(Helper.IsLogMeInInstalled());
            Assert.Empty(Helper.LogMeInProductCodesToUnInstall);
        }

        [Fact]
        public void textRulesTakeLettersDigitsSpaceAndPlainPunctuationOnly()
        {
            // Commas, full stops, slashes and brackets are accepted, as are non-ASCII letters such
            // as å and Ö; an empty string fails.
            Assert.True(Helper.checkText("Hill Farm, No. 1/2 (north)"));
            Assert.True(Helper.checkText("Gård Öst"));
            Assert.False(Helper.checkText(""));
            // Each markup character and the tab is refused even when it follows valid text.
            foreach (string forbidden in new[] { "<", ">", "&", "\"", "\t" })
            {
                Assert.False(Helper.checkText("Hill" + forbidden));
            }
            // getPcNamePart keeps letters and digits, drops everything else and cuts to the given
            // length. 'Hill Farm!' gives 'HillFarm', and a 13-letter word keeps its first 10 with
            // case unchanged.
            Assert.Equal("HillFarm", Helper.getPcNamePart("Hill Farm!", 10));
            Assert.Equal("Abcdefghij", Helper.getPcNamePart("Abcdefghijklm", 10));
        }

        [Fact]
        public void emailAndPhoneRules()
        {
            // Dots and a plus in the local part and a multi-level domain pass. The failures cover
            // empty input, no at-sign, no dot after it, a space, an empty local part and a doubled
            // at-sign.
            Assert.True(Helper.isEmailValid("anna.berg+farm@example.co.uk"));
            foreach (string wrong in new[] { "", "anna", "anna@example", "anna berg@example.com", "@example.com", "anna@@example.com" })
            {
                Assert.False(Helper.isEmailValid(wrong));
            }
            // An empty phone number passes, but one letter among digits makes it fail.
            Assert.True(Helper.checkPhone("+46 (0)70-123"));
            Assert.True(Helper.checkPhone(""));
            Assert.False(Helper.checkPhone("070 12a"));
        }
    }
}
