using System;
using System.Windows.Forms;

namespace TextureExplorer_II {
    public partial class FormColourMapDialog : Form {
        public double range;
        public double red;
        public double green;
        public double blue;
        public double filter;

        public FormColourMapDialog(double range, double red, double green, double blue, double filter) {
            InitializeComponent();
            textBoxRange.Text = range.ToString();
            textBoxRed.Text = red.ToString();
            textBoxGreen.Text = green.ToString();
            textBoxBlue.Text = blue.ToString();
            textBoxFilter.Text = filter.ToString();
        }

        private void buttonOK_Click(object sender, EventArgs e) {
            range = double.Parse(textBoxRange.Text);
            red = double.Parse(textBoxRed.Text);
            green = double.Parse(textBoxGreen.Text);
            blue = double.Parse(textBoxBlue.Text);
            filter = double.Parse(textBoxFilter.Text);
        }
    }
}
