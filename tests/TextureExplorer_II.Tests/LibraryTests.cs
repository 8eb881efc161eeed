/*
 * Covers saving rendered textures to the library file and loading them back. Saving before any
 * render is refused with a hint and writes no file. After a render, Save appends an entry whose
 * list title takes the form type - name - comment, and a new form lists it again from the file.
 * Loading restores pigment, colour map, normal and finish values, and a Layered entry is refused.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TextureExplorer_II.Tests {
    public class LibraryTests {
        static void Set(Form form, string name, string text) {
            App.Get<Control>(form, name).Text = text;
        }

        static double Value(Form form, string name) {
            // Compares parsed numbers, so the checks do not depend on how many digits the form
            // writes, e.g. 0.10 and 0.1 both parse to 0.1.
            return double.Parse(App.Get<Control>(form, name).Text);
        }

        [Fact]
        public void RenderedTextureIsSavedAndListedAgainAfterARestart() {
            App.Reset();
            using (Form form = App.Open()) {
                App.Click(form, "buttonSaveTexture");
                Assert.Equal("No Texture to save, click Render first", App.Hint(form));
                Assert.False(File.Exists(App.LibraryFile));

                App.Render(form, "3.7");
                App.Save(form, "brass", "shiny");
                Assert.Equal(new[] { "Single - brass - shiny" }, App.Items(form, "listBoxLibrary"));
            }
            string library = File.ReadAllText(App.LibraryFile);
            // The header carries the entered name and comment and the type Single for a
            // non-layered render. The texture is declared under the entered name as brass_texture.
            Assert.StartsWith("// start \r\n// name: brass\r\n// entryName: Single - brass - shiny\r\n// comment: shiny\r\n// type: Single\r\n"
                + "// Regular Texture\r\n#declare brass_texture=\r\n", library);
            Assert.EndsWith("\t\t}\r\n// end\r\n", library);
            // The scene's own lorvaren texture name must not appear in the saved entry.
            Assert.DoesNotContain("lorvaren", library);
            using (Form form = App.Open())
                Assert.Equal(new[] { "Single - brass - shiny" }, App.Items(form, "listBoxLibrary"));
        }

        [Fact]
        public void SavedTexturesLoadBackWithTheirValues() {
            App.Reset();
            // Written first, this layered entry becomes item 0, so glass and veined, saved below,
            // become items 1 and 2.
            App.WriteEntry("stack", "layers", "Layered", "#declare stack_texture=\r\n          texture {brass_texture}\r\n");
            using (Form form = App.Open()) {
                Set(form, "textBoxRed", "0.1");
                Set(form, "textBoxGreen", "0.2");
                Set(form, "textBoxBlue", "0.3");
                Set(form, "comboBoxTransFilter", "Filter");
                Set(form, "textBoxTransFilter", "0.4");
                App.Render(form, "3.7");
                App.Save(form, "glass", "filtered");

                Set(form, "comboBoxPigment", "marble");
                Set(form, "textBoxTurbulence", "0.3");
                Set(form, "textBoxScaleY", "2");
                // Only columns 1 to 4 of the third colour map row are changed. Column 0 keeps its
                // value, which is expected back as 1 after loading.
                ListViewItem row = App.Get<ListView>(form, "listViewColourMap").Items[2];
                row.SubItems[1].Text = "0.6";
                row.SubItems[2].Text = "0.7";
                row.SubItems[3].Text = "0.8";
                row.SubItems[4].Text = "0.5";
                Set(form, "comboBoxNormal", "dents");
                Set(form, "textBoxBumpDepth", "0.7");
                Set(form, "comboBoxFinishType", "specular");
                Set(form, "textBoxSpecular", "0.6");
                Set(form, "textBoxRoughness", "0.02");
                App.Render(form, "3.7");
                App.Save(form, "veined", "marble");
            }
            using (Form form = App.Open()) {
                ListBox library = App.Get<ListBox>(form, "listBoxLibrary");
                library.SelectedIndex = 1;
                App.Click(form, "buttonLoadTexture");
                // The hint names the loaded entry by its name, not by its list title.
                Assert.Equal("Loaded: glass", App.Hint(form));
                // Glass was saved without choosing a pigment, and it loads back as plain.
                Assert.Equal("plain", App.Get<ComboBox>(form, "comboBoxPigment").Text);
                Assert.Equal("Filter", App.Get<ComboBox>(form, "comboBoxTransFilter").Text);
                Assert.Equal(new[] { 0.1, 0.2, 0.3, 0.4 }, new[] { "textBoxRed", "textBoxGreen", "textBoxBlue", "textBoxTransFilter" }.Select(n => Value(form, n)));

                library.SelectedIndex = 2;
                App.Click(form, "buttonLoadTexture");
                Assert.Equal("Loaded: veined", App.Hint(form));
                Assert.Equal("marble", App.Get<ComboBox>(form, "comboBoxPigment").Text);
                Assert.Equal(0.3, Value(form, "textBoxTurbulence"));
                Assert.Equal(2, Value(form, "textBoxScaleY"));
                ListViewItem row = App.Get<ListView>(form, "listViewColourMap").Items[2];
                Assert.Equal(new[] { 1, 0.6, 0.7, 0.8, 0.5 }, Enumerable.Range(0, 5).Select(i => double.Parse(row.SubItems[i].Text)));
                Assert.Equal("dents", App.Get<ComboBox>(form, "comboBoxNormal").Text);
                Assert.Equal(0.7, Value(form, "textBoxBumpDepth"));
                Assert.Equal(0.6, Value(form, "textBoxSpecular"));
                Assert.Equal(0.02, Value(form, "textBoxRoughness"));

                library.SelectedIndex = 0;
                App.Click(form, "buttonLoadTexture");
                // The layered entry's body only names another texture, and loading it reports this
                // hint.
                Assert.Equal("Cannot load layered texture.", App.Hint(form));
            }
        }
    }
}
