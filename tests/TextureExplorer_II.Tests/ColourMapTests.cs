/*
 * Drives the colour map dialog from the main form's colour map list. A row is added and
 * double-clicked to open the dialog. The test checks that OK writes the five entered values into
 * the row and Cancel discards edits. OK with a blank range keeps the dialog open and leaves the
 * row unchanged, and Delete removes a row.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TextureExplorer_II.Tests {
    public class ColourMapTests {
        /// <summary>
        /// Text box names in the same order as the first five columns of a colour map row, so
        /// entered[i] lands in column i.
        /// </summary>
        static readonly string[] Fields = { "textBoxRange", "textBoxRed", "textBoxGreen", "textBoxBlue", "textBoxFilter" };

        static string[] Row(ListViewItem item) {
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(5).Select(s => s.Text).ToArray();
        }

        [Fact]
        public void DoubleClickedRowTakesTheDialogsValuesOnOkOnly() {
            App.Reset();
            using (Form form = App.Open()) {
                ListView map = App.Get<ListView>(form, "listViewColourMap");
                App.Click(form, "buttonAddRow");
                Assert.Equal(4, map.Items.Count);
                map.Items[3].Selected = true;
                string[] shown = null;
                // Registered before the double-click, which does not return until the modal dialog
                // closes. The answer runs from a timer tick inside that modal loop.
                App.Answer<FormColourMapDialog>(dialog => {
                    shown = Fields.Select(f => App.Get<TextBox>(dialog, f).Text).ToArray();
                    string[] entered = { "0.75", "0.2", "0.4", "0.6", "0.1" };
                    for (int i = 0; i < 5; i++)
                        App.Get<TextBox>(dialog, Fields[i]).Text = entered[i];
                    App.Click(dialog, "buttonOK");
                });
                App.Raise(map, "DoubleClick");
                // The added fourth row opens with 0, 1, 0, 1, 0, the values a new row starts with.
                Assert.Equal(new[] { "0", "1", "0", "1", "0" }, shown);
                Assert.Equal(new[] { "0.75", "0.2", "0.4", "0.6", "0.1" }, Row(map.Items[3]));

                App.Answer<FormColourMapDialog>(dialog => {
                    App.Get<TextBox>(dialog, "textBoxRed").Text = "0.9";
                    App.Click(dialog, "buttonCancel");
                });
                App.Raise(map, "DoubleClick");
                Assert.Equal(new[] { "0.75", "0.2", "0.4", "0.6", "0.1" }, Row(map.Items[3]));

                bool openAfterOk = false;
                App.Answer<FormColourMapDialog>(dialog => {
                    App.Get<TextBox>(dialog, "textBoxRange").Text = "";
                    App.Click(dialog, "buttonOK");
                    // Registered after OK is clicked. If OK had closed the dialog, this answer
                    // would find no open dialog and openAfterOk would stay false.
                    App.Answer<FormColourMapDialog>(open => {
                        openAfterOk = App.Get<TextBox>(open, "textBoxRange").Text == "";
                        App.Click(open, "buttonCancel");
                    });
                });
                App.Raise(map, "DoubleClick");
                Assert.True(openAfterOk);
                Assert.Equal(new[] { "0.75", "0.2", "0.4", "0.6", "0.1" }, Row(map.Items[3]));

                App.Click(form, "buttonDeleteRow");
                Assert.Equal(3, map.Items.Count);
            }
        }
    }
}
