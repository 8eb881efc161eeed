using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TextureExplorer_II.Tests {
    // Opens the program's main form on a fresh data folder and works its controls as a user does.
    static class App {
        /// <summary>
        /// Walks up from the test output folder to the first folder holding "stubs". If no ancestor
        /// holds one, GetDirectoryName reaches the root and gives null, and Path.Combine then
        /// throws.
        /// </summary>
        public static readonly string Root = FindRoot();
        public static readonly string PVEngine = Path.Combine(Root, "stubs", "pvengine");
        /// <summary>
        /// HOME must be set, or Path.Combine throws here when the class first loads.
        /// </summary>
        public static readonly string DataPath = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "TextureExplorer_II");
        public static readonly string LibraryFile = Path.Combine(DataPath, "library", "TextureExplorer_II.inc");
        public static readonly string Scene = Path.Combine(DataPath, "lorvaren_min.pov");

        static string FindRoot() {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        // A data folder holding only the scene's top.txt and bottom.txt, as the README sets it up.
        public static void Reset() {
            // Deletes the whole shared data folder. This is why the assembly turns off parallel
            // test runs.
            if (Directory.Exists(DataPath))
                Directory.Delete(DataPath, true);
            Directory.CreateDirectory(DataPath);
            foreach (string name in new[] { "top.txt", "bottom.txt" })
                File.Copy(Path.Combine(Root, "src", name), Path.Combine(DataPath, name));
        }

        public static string Data(string name) {
            return File.ReadAllText(Path.Combine(DataPath, name));
        }

        // Appends an entry to the library file in the form that the program's Save writes.
        public static void WriteEntry(string name, string comment, string type, string texture) {
            Directory.CreateDirectory(Path.GetDirectoryName(LibraryFile));
            // Lines end in "\r\n", and "// end" follows the texture directly, so texture must end
            // with its own "\r\n".
            File.AppendAllText(LibraryFile, "// start \r\n// name: " + name + "\r\n// entryName: " + type + " - " + name + " - " + comment
                + "\r\n// comment: " + comment + "\r\n// type: " + type + "\r\n" + texture + "// end\r\n");
        }

        public static FormTextureExplorer Open() {
            FormTextureExplorer form = new FormTextureExplorer(PVEngine);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(Form form, string name) where T : Control {
            // Searches nested controls too. Single throws when the name is missing or found more
            // than once.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static string Hint(Form form) {
            return Get<TextBox>(form, "textBoxHint").Text;
        }

        public static string[] Items(Form form, string name) {
            return Get<ListBox>(form, name).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        // Clicks a button, first showing the tab that holds it, as a user does.
        public static void Click(Form form, string name) {
            Button button = Get<Button>(form, name);
            TabPage page = button.Parent as TabPage;
            if (page != null)
                ((TabControl)page.Parent).SelectedTab = page;
            button.PerformClick();
        }

        // Raises a control's event (DoubleClick, Leave) through its On... method, as the user's input does.
        public static void Raise(Control control, string eventName) {
            // The On... methods are protected, so reflection is used. The lookup asks for the
            // overload taking exactly one EventArgs.
            typeof(Control).GetMethod("On" + eventName, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        // Answers the next modal dialog of type T once it is open.
        public static void Answer<T>(Action<T> answer) where T : Form {
            // Call this before the click that opens the dialog. ShowDialog blocks the test until
            // it closes, and this timer still ticks in the modal loop.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal && f.Visible);
                if (dialog != null) {
                    // Disposed before answering, so it answers one dialog only. An Answer made
                    // inside the callback waits for the next dialog.
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        public static void Render(Form form, string version) {
            Get<ComboBox>(form, "comboBoxVersion").Text = version;
            Click(form, "buttonRender");
        }

        public static void Save(Form form, string name, string comment) {
            Answer<FormSaveLibrary>(dialog => {
                Get<TextBox>(dialog, "textBoxName").Text = name;
                Get<TextBox>(dialog, "textBoxComment").Text = comment;
                Click(dialog, "buttonOK");
            });
            // Answer is set up first because this click shows the dialog modally.
            Click(form, "buttonSaveTexture");
        }
    }
}
