/*
 * Lets the user edit five numbers. The constructor shows the given values as text. On OK the
 * dialog returns DialogResult.OK only after all five boxes parse, leaving the numbers in the
 * public fields.
 */
using System;
using System.Windows.Forms;

namespace TextureExplorer_II {
    public partial class FormColourMapDialog : Form {
        public double range;
        public double red;
        public double green;
        public double blue;
        public double filter;

        /// <summary>
        /// The parameters shadow the fields of the same names, so the fields stay 0 here and only
        /// buttonOK_Click assigns them.
        /// </summary>
        public FormColourMapDialog(double range, double red, double green, double blue, double filter) {
            InitializeComponent();
            buttonOK.DialogResult = DialogResult.None; // buttonOK_Click sets OK once all five boxes hold numbers
            textBoxRange.Text = range.ToString();
            textBoxRed.Text = red.ToString();
            textBoxGreen.Text = green.ToString();
            textBoxBlue.Text = blue.ToString();
            textBoxFilter.Text = filter.ToString();
        }

        private void buttonOK_Click(object sender, EventArgs e) {
            // The && chain stops at the first box that fails to parse: TryParse sets that field to
            // 0, later fields keep their earlier values, and the dialog stays open.
            if (double.TryParse(textBoxRange.Text, out range) && double.TryParse(textBoxRed.Text, out red)
                && double.TryParse(textBoxGreen.Text, out green) && double.TryParse(textBoxBlue.Text, out blue)
                && double.TryParse(textBoxFilter.Text, out filter))
                DialogResult = DialogResult.OK;
        }
    }
}
