/*
 * Checks the colour button's round trip with the picker, and two hints. The picker opens on the
 * colour held in the red, green and blue boxes, and on OK each 0 to 255 channel is written back as
 * a fraction. The hint box reports a blank value when a box is left, and describes a chosen
 * pattern.
 */
using System.Drawing;
using System.Windows.Forms;
using OpenPainter.ColorPicker;
using Xunit;

namespace TextureExplorer_II.Tests {
    public class ColourPickerTests {
        [Fact]
        public void ColourOpensThePickerOnTheBoxesAndOkSetsThem() {
            App.Reset();
            using (Form form = App.Open()) {
                Color shown = Color.Empty;
                App.Answer<frmColorPicker>(picker => {
                    shown = picker.PrimaryColor;
                    App.Get<NumericUpDown>(picker, "numericRed").Value = 255;
                    App.Get<NumericUpDown>(picker, "numericGreen").Value = 51;
                    App.Get<NumericUpDown>(picker, "numericBlue").Value = 0;
                    App.Click(picker, "buttonOK");
                });
                // OK with 255, 51, 0 gives 255/255 = 1, 51/255 = 0.2 and 0/255 = 0 in the three
                // boxes.
                App.Click(form, "buttonColor");
                Assert.Equal(Color.FromArgb(204, 204, 204).ToArgb(), shown.ToArgb());
                Assert.Equal("1", App.Get<TextBox>(form, "textBoxRed").Text);
                Assert.Equal("0.2", App.Get<TextBox>(form, "textBoxGreen").Text);
                Assert.Equal("0", App.Get<TextBox>(form, "textBoxBlue").Text);

                App.Get<TextBox>(form, "textBoxRed").Text = "2";
                App.Answer<frmColorPicker>(picker => {
                    shown = picker.PrimaryColor;
                    App.Click(picker, "buttonCancel");
                });
                // Red is set to 2, yet the picker is expected to open on red 255, within its 0 to
                // 255 range.
                App.Click(form, "buttonColor");
                Assert.Equal(Color.FromArgb(255, 51, 0).ToArgb(), shown.ToArgb());
            }
        }

        [Fact]
        public void BlankValueAndChosenPatternGiveHints() {
            App.Reset();
            using (Form form = App.Open()) {
                TextBox red = App.Get<TextBox>(form, "textBoxRed");
                red.Text = "";
                App.Raise(red, "Leave");
                // Lets queued window messages run before the hint is read.
                Application.DoEvents();
                Assert.StartsWith("A value is blank or invalid, using default values.", App.Hint(form));

                App.Get<ComboBox>(form, "comboBoxPigment").SelectedItem = "brick";
                Assert.StartsWith("First color map = brick color", App.Hint(form));
            }
        }
    }
}
