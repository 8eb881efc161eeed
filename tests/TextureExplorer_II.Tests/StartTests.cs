/*
 * Tests that start the texture explorer window and check its path box, library list and hint text,
 * with the App helpers setting up state and reading controls by name. Each test calls App.Reset
 * first, then writes library entries if it needs them, and opens the form through the assembly's
 * entry point or App.Open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TextureExplorer_II.Tests {
    public class StartTests {
        [Fact]
        public void MainOpensTheWindowWithThePathAndTheLibraryEntries() {
            App.Reset();
            App.WriteEntry("red", "warm", "Single", "#declare red_texture=\r\n\ttexture { pigment { color rgb <1, 0, 0> } }\r\n");
            App.WriteEntry("blue", "cool", "Single", "#declare blue_texture=\r\n\ttexture { pigment { color rgb <0, 0, 1> } }\r\n");
            string path = null;
            string[] entries = null;
            EventHandler look = null;
            // The handler removes itself so it runs only once. It runs when the message loop goes
            // idle with the form shown, and closing the form lets Invoke return so the captured
            // values can be asserted.
            look = delegate {
                Application.Idle -= look;
                Form form = Application.OpenForms.OfType<FormTextureExplorer>().Single();
                path = App.Get<TextBox>(form, "textBoxPVEnginePath").Text;
                entries = App.Items(form, "listBoxLibrary");
                form.Close();
            };
            Application.Idle += look;
            // The PVEngine path is passed as the only command-line argument, and it is expected
            // back unchanged in the path text box.
            typeof(FormTextureExplorer).Assembly.EntryPoint.Invoke(null, new object[] { new[] { App.PVEngine } });
            Assert.Equal(App.PVEngine, path);
            // The expected items follow the order the entries were written, each shown as type,
            // name and description.
            Assert.Equal(new[] { "Single - red - warm", "Single - blue - cool" }, entries);
        }

        [Fact]
        public void WithoutALibraryTheHintSaysNoLibrary() {
            App.Reset();
            using (Form form = App.Open())
                Assert.Equal("No library", App.Hint(form));
        }

        [Fact]
        public void BrowsePutsTheChosenFileIntoThePath() {
            App.Reset();
            string chosen = Path.Combine(App.DataPath, "top.txt");
            using (Form form = App.Open()) {
                // The answer is registered before the click that opens the dialog.
                App.Answer<Form>(dialog => {
                    Control[] all = Descendants(dialog).ToArray();
                    // The editable combo box is the file-name field, and the "&" is stripped
                    // because a mnemonic marker may sit in the button text.
                    all.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = chosen;
                    all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                });
                App.Click(form, "buttonBrowse");
                Assert.Equal(chosen, App.Get<TextBox>(form, "textBoxPVEnginePath").Text);
            }
        }

        /// <summary>
        /// Walks the control tree depth-first, yielding each parent before its children.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control control) {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }
    }
}
