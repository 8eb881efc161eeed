/*
 * Renders through the main form and inspects the scene file it writes, which must be top.txt, then
 * the generated texture, then bottom.txt. One test checks a single-pattern texture, its echo in
 * the output box and the 640 by 480 picture. One checks the hint when version 3.6 finds no output.
 * One builds a layer stack from library entries and checks that the layered texture follows the
 * stack order.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TextureExplorer_II.Tests {
    public class RenderTests {
        // The texture between top.txt and bottom.txt in the scene that Render wrote.
        static string Texture(string scene) {
            string top = App.Data("top.txt"), bottom = App.Data("bottom.txt");
            Assert.StartsWith(top, scene);
            Assert.EndsWith(bottom, scene);
            // Cuts both known ends off. E.g. a 100-character scene with a 40-character top and a
            // 10-character bottom keeps characters 40 to 89.
            return scene.Substring(top.Length, scene.Length - top.Length - bottom.Length);
        }

        static void AssertPictureShown(Form form) {
            Image picture = App.Get<PictureBox>(form, "pictureBoxOutput").Image;
            Assert.NotNull(picture);
            Assert.Equal(new Size(640, 480), picture.Size);
        }

        [Fact]
        public void SinglePatternRenderWritesTheSceneAndShowsThePicture() {
            App.Reset();
            using (Form form = App.Open()) {
                App.Get<ComboBox>(form, "comboBoxPigment").Text = "marble";
                App.Get<ComboBox>(form, "comboBoxNormal").Text = "bumps";
                App.Render(form, "3.7");
                string scene = File.ReadAllText(App.Scene);
                string texture = Texture(scene);
                Assert.Contains("#declare lorvaren_texture=", texture);
                Assert.Contains("\t\t\tmarble\r\n", texture);
                // Exact text is pinned, including 1.0 in one entry and 1 in another, so a change
                // to number formatting breaks these checks.
                Assert.Contains("[0 color rgb <1, 0, 0>]\r\n", texture);
                Assert.Contains("[0.5 color rgb <0, 1.0, 0>]\r\n", texture);
                Assert.Contains("\t\tnormal\r\n\t\t\t{\r\n\t\t\tbumps 0.5\r\n", texture);
                // Carriage returns are removed on both sides because the rich text box keeps line
                // ends as line feeds only.
                Assert.Equal(scene.Replace("\r", ""), App.Get<RichTextBox>(form, "richTextBoxOutput").Text.Replace("\r", ""));
                AssertPictureShown(form);
            }
        }

        [Fact]
        public void Version36WithTheStandInFindsNoPicture() {
            App.Reset();
            using (Form form = App.Open()) {
                App.Render(form, "3.6");
                Assert.StartsWith("Output file not found. Is version set correctly?", App.Hint(form));
                Assert.Null(App.Get<PictureBox>(form, "pictureBoxOutput").Image);
            }
        }

        [Fact]
        public void LayeredRenderStacksLibraryTexturesInTheLayerOrder() {
            App.Reset();
            App.WriteEntry("base", "below", "Single", "#declare base_texture=\r\n\ttexture { pigment { color rgb <0, 0, 1> } }\r\n");
            App.WriteEntry("spots", "above", "Single", "#declare spots_texture=\r\n\ttexture { pigment { bozo color_map { [0.5 color rgbf <1, 1, 1, 1>] [0.5 color rgb <1, 0, 0>] } } }\r\n");
            using (Form form = App.Open()) {
                ListBox library = App.Get<ListBox>(form, "listBoxLibrary");
                // Double-clicking appends the selected entry to the layers, giving spots, base,
                // base. Deleting index 2 and moving index 1 up then leaves base above spots in the
                // list.
                foreach (int i in new[] { 1, 0, 0 }) {
                    library.SelectedIndex = i;
                    App.Raise(library, "DoubleClick");
                }
                ListBox layers = App.Get<ListBox>(form, "listBoxLayers");
                layers.SelectedIndex = 2;
                App.Click(form, "buttonDeleteLayer");
                layers.SelectedIndex = 1;
                App.Click(form, "buttonLayerUp");
                Assert.Equal(new[] { "Single - base - below", "Single - spots - above" }, App.Items(form, "listBoxLayers"));

                App.Get<ComboBox>(form, "comboBoxRenderType").Text = "Layered";
                App.Render(form, "3.7");
                string texture = Texture(File.ReadAllText(App.Scene));
                Assert.Contains("#declare base_texture=", texture);
                Assert.Contains("#declare spots_texture=", texture);
                // The layered texture lists one texture line per layer in the list's order, base
                // first.
                Assert.Contains("#declare lorvaren_texture=\r\n          texture {base_texture}\r\n          texture {spots_texture}\r\n", texture);
                AssertPictureShown(form);
            }
        }
    }
}
