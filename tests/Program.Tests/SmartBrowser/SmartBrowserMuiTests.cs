/*
 * Checks the smart browser's localisation helpers: GetString by key with a fallback, GetString
 * with format arguments, and SetControlsText, which translates a form and the controls inside it.
 * The key overload reads only the library's translations, while the other two use those of the
 * calling assembly, here the test assembly.
 */
using System.Windows.Forms;
using RenraNix.SmartBrowser.Mui;
using Xunit;

namespace Program.Tests.SmartBrowser
{
    public class SmartBrowserMuiTests
    {
        /// <summary>
        /// Form caption and one label use a translated key, and the labels sit inside a panel so
        /// that nested controls must be reached; "Walls" has no key and must stay as it is.
        /// </summary>
        private class SettingsForm : Form
        {
            public readonly Label Caption = new Label { Text = "captionSettings" };
            public readonly Label Plain = new Label { Text = "Walls" };

            public SettingsForm()
            {
                Text = "captionSettings";
                var panel = new Panel();
                panel.Controls.Add(Caption);
                panel.Controls.Add(Plain);
                Controls.Add(panel);
            }
        }

        [Fact]
        public void GetString_ReadsTheLibrarysOwnTranslationsNotTheCallers()
        {
            // The test assembly translates captionSettings; the library does not.
            Assert.Equal("fallback", SmartBrowserMui.GetString("captionSettings", "fallback"));
        }

        [Fact]
        public void GetStringWithArguments_FormatsTheCallersTranslation()
        {
            // The caller's labelWallCount text is filled with 3 and "Level 1".
            Assert.Equal("3 walls in Level 1",
                SmartBrowserMui.GetString("labelWallCount", new object[] { 3, "Level 1" }));
        }

        [Fact]
        public void SetControlsText_TranslatesTheFormAndItsNestedControls()
        {
            using (var form = new SettingsForm())
            {
                SmartBrowserMui.SetControlsText(form);

                Assert.Equal("Settings", form.Text);
                Assert.Equal("Settings", form.Caption.Text);
                Assert.Equal("Walls", form.Plain.Text);
            }
        }
    }
}
