/*
 * Collects a name and a comment, and the OK handler copies both text boxes into public fields for
 * the caller to read.
 */
using System;
using System.Windows.Forms;

namespace TextureExplorer_II {
    public partial class FormSaveLibrary : Form {
        public string nameStr;
        public string commentStr;

        public FormSaveLibrary() {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e) {
            nameStr = textBoxName.Text;
            commentStr = textBoxComment.Text;
        }
    }
}
