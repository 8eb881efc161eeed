// Stand-in for the OpenPainter.ColorPicker library's colour picker dialog, which no
// package registry serves here. It holds only what Texture Explorer II calls: a dialog
// opened on a starting colour, in which the user sets red, green and blue (0 to 255),
// and PrimaryColor, the colour set. OK closes with DialogResult.OK, Cancel with Cancel.
using System.Drawing;
using System.Windows.Forms;

namespace OpenPainter.ColorPicker {
    public class frmColorPicker : Form {
        NumericUpDown numericRed = new NumericUpDown();
        NumericUpDown numericGreen = new NumericUpDown();
        NumericUpDown numericBlue = new NumericUpDown();
        Panel panelColour = new Panel();

        public Color PrimaryColor {
            get { return Color.FromArgb((int)numericRed.Value, (int)numericGreen.Value, (int)numericBlue.Value); }
        }

        public frmColorPicker(Color colour) {
            Text = "Colour";
            ClientSize = new Size(260, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            AddChannel("Red", numericRed, colour.R, 10);
            AddChannel("Green", numericGreen, colour.G, 40);
            AddChannel("Blue", numericBlue, colour.B, 70);
            panelColour.Name = "panelColour";
            panelColour.Bounds = new Rectangle(170, 10, 80, 80);
            panelColour.BackColor = PrimaryColor;
            Controls.Add(panelColour);
            Button buttonOK = new Button() { Name = "buttonOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(90, 105) };
            Button buttonCancel = new Button() { Name = "buttonCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(175, 105) };
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        void AddChannel(string name, NumericUpDown numeric, int value, int top) {
            Controls.Add(new Label() { Text = name, Location = new Point(10, top + 2), AutoSize = true });
            numeric.Name = "numeric" + name;
            numeric.Maximum = 255;
            numeric.Value = value;
            numeric.Bounds = new Rectangle(60, top, 90, 20);
            numeric.ValueChanged += delegate { panelColour.BackColor = PrimaryColor; };
            Controls.Add(numeric);
        }
    }
}
