/*
 * Builds texture source text for an external renderer from the form's pigment, normal and finish
 * controls. The text is written between the contents of top.txt and bottom.txt in a per-user data
 * folder, then the engine named in the path box is run and the resulting image is shown. The last
 * generated texture stays in outPutTexture so it can be appended to a text library. At start-up
 * that library is parsed into both listBoxLibrary and a parallel TextureLib whose indices must
 * stay aligned. Library entries can be stacked into a layered texture by their display names, or
 * parsed back into the controls by LoadSingleTexture.
 */
using OpenPainter.ColorPicker;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace TextureExplorer_II {
    public partial class FormTextureExplorer : Form {
        string exePath;
        /// <summary>
        /// Texture text from the most recent render, reset to empty at the start of each render and
        /// only appended to by the render methods; buttonSaveTexture_Click refuses to save while it
        /// is null or empty, so a save needs a render first.
        /// </summary>
        string outPutTexture;
        /// <summary>
        /// Per-user folder made of the Personal special folder plus myDocPath; it holds top.txt,
        /// bottom.txt, the generated scene file, the rendered image and the library subfolder.
        /// </summary>
        string dataPath;
        /// <summary>
        /// Relative to dataPath; its folder part must match the library subfolder the constructor
        /// creates, or the library file cannot be written.
        /// </summary>
        string libName = "\\library\\TextureExplorer_II.inc";
        string libFullName;
        string myDocPath = "\\TextureExplorer_II";

        /// <summary>
        /// Parallel store for library records: record i here belongs to item i of listBoxLibrary,
        /// because both are filled together in LoadTextureLibrary and buttonSaveTexture_Click, and
        /// every lookup by list index relies on that.
        /// </summary>
        TextureLib lib;
        /// <summary>
        /// One library record; texture holds the texture text with the fixed declaration prefix
        /// already replaced by name, and type is the render type, Single or Layered, it was saved
        /// under.
        /// </summary>
        struct TextureEntry {
            public string name;
            public string comment;
            public string type;
            public string texture;
        }

        /// <summary>
        /// States of the line-by-line library reader; an entry's header lines must come in this
        /// order, and a line that does not match the expected prefix is skipped while the state
        /// waits for it.
        /// </summary>
        enum States {
            findStart = 0,
            getName = 1,
            getEntryName = 2,
            getComment = 3,
            getType = 4,
            readTexture = 5
        }

        /// <summary>
        /// Sections of a single texture's text as LoadSingleTexture walks it; findNext passes over
        /// lines until a normal or finish keyword opens the next section.
        /// </summary>
        enum LoadTextState {
            init = 0,
            inPigment = 1,
            inFinish = 2,
            inNormal = 3,
            findNext = 4
        }

        /// <summary>
        /// Growable array of library records: capacity starts at 10 and rises by 10 whenever it is
        /// full, and entries counts the slots in use.
        /// </summary>
        class TextureLib {
            TextureEntry[] textureLibArray;
            int length;
            int entries;

            public TextureLib() {
                length = 10;
                entries = 0;
                textureLibArray = new TextureEntry[length];
            }

            /// <summary>
            /// With 10 records stored, the eleventh call finds entries == length, copies the ten
            /// records into a 20-slot array and then writes slot 10. Records are appended in call
            /// order, which keeps them aligned with listBoxLibrary.
            /// </summary>
            public void Add(string nameStr, string commentStr, string typeStr, string textureStr) {
                if (entries == length) {
                    int newLength = length + 10;
                    TextureEntry[] tmp = new TextureEntry[newLength];

                    Array.Copy(textureLibArray, tmp, length);
                    textureLibArray = new TextureEntry[newLength];
                    Array.Copy(tmp, textureLibArray, length);
                    length = newLength;
                }
                textureLibArray[entries].name = nameStr;
                textureLibArray[entries].comment = commentStr;
                textureLibArray[entries].type = typeStr;
                textureLibArray[entries].texture = textureStr;
                entries++;
            }
            /// <summary>
            /// No check against entries is made: an index below capacity but at or past entries
            /// returns a default record with null strings, and an index at or past capacity throws
            /// IndexOutOfRangeException.
            /// </summary>
            public TextureEntry GetAt(int index) {
                return textureLibArray[index];
            }
        }

        /// <summary>
        /// Reads the library file into listBoxLibrary and lib. An entry is a '// start' line, then
        /// '// name:', '// entryName:', '// comment:' and '// type:' lines, then texture lines up
        /// to '// end', the layout buttonSaveTexture_Click writes. Lines outside an entry are
        /// ignored.
        /// </summary>
        void LoadTextureLibrary() {
            if (File.Exists(libFullName)) {   // if not may be first use, skip
                StreamReader sr = new StreamReader(libFullName);
                States state = States.findStart;
                string s;
                string entryName = "", nameStr = "", commentStr = "", typeStr = "", textureStr = "";
                while ((s = sr.ReadLine()) != null) {
                    switch (state) {
                        case States.findStart:
                            if (s.StartsWith("// start")) {
                                state = States.getName;
                            }
                            break;
                        case States.getName:
                            if (s.StartsWith("// name:")) {
                                // '// name:' is 8 characters, so Substring(9) also drops the space
                                // the saver writes after the colon: '// name: brass' yields
                                // 'brass'. The entryName, comment and type cases follow the same
                                // rule with 14, 12 and 9.
                                nameStr = s.Substring(9);
                                state = States.getEntryName;
                            }
                            break;
                        case States.getEntryName:
                            if (s.StartsWith("// entryName:")) {
                                entryName = s.Substring(14);
                                state = States.getComment;
                            }
                            break;
                        case States.getComment:
                            if (s.StartsWith("// comment:")) {
                                commentStr = s.Substring(12);
                                state = States.getType;
                            }
                            break;
                        case States.getType:
                            if (s.StartsWith("// type:")) {
                                typeStr = s.Substring(9);
                                state = States.readTexture;
                                // Cleared here rather than at '// start' so each entry's text
                                // begins with the first line after its type line.
                                textureStr = "";
                            }
                            break;
                        case States.readTexture:
                            if (s.StartsWith("// end")) {
                                state = States.findStart;
                                // The display name and the record are added in the same step so
                                // the list index and the lib index stay equal.
                                listBoxLibrary.Items.Add(entryName);
                                lib.Add(nameStr, commentStr, typeStr, textureStr);
                                }
                            else {
                                // ReadLine strips line ends, so CRLF is put back to keep the
                                // stored text in the layout it was saved in; LoadSingleTexture
                                // later splits it on '\n'.
                                textureStr += s + "\r\n";
                            }
                            break;

                        default:
                            state = States.findStart;
                            textBoxHint.Text = "Error parsing texture library, reset and continue...";
                            break;
                    }
                }
                sr.Close();
            }
            else {
                textBoxHint.Text = "No library";
            }

        }
        /// <summary>
        /// Returns the first token of the trimmed line, cut at the first space, brace, bracket, tab
        /// or line break that is not at position 0. '\t\tpigment' gives 'pigment', 'color_map {'
        /// gives 'color_map', '}' stays '}', and a blank line gives an empty string.
        /// </summary>
        string FirstWord(string s) {
            string tmp = s.Trim();
            if (tmp.IndexOfAny(" {[\t\r\n".ToCharArray()) > 0)
                tmp = tmp.Substring(0, tmp.IndexOfAny(" {[\t\r\n".ToCharArray()));

            // Needed when the first cut was skipped because the earliest delimiter sat at position
            // 0, as with a colour-map row: '[0.5 color rgb <0, 1, 0>]' is cut at its first space
            // to '[0.5'.
            if (tmp.IndexOf(' ') != -1)
                tmp = tmp.Substring(0, tmp.IndexOf(' '));
            return tmp;
        }
        /// <summary>
        /// Returns word n, counting from 0, of the trimmed line, with runs of spaces as the only
        /// separators. For 'ambient 0.05  diffuse 0.95' with n = 3 the loop moves index to 8, then
        /// 14, then 22, and with no later space the rest, '0.95', is returned. Asking past the last
        /// word makes IndexOf return -1 and gives an empty string.
        /// </summary>
        string xWord(string s, int n) {
            string tmp = s.Trim();
            int index = 0;
            while (n-- > 0 && index != -1) {
                index = tmp.IndexOf(' ', index);
                // Skips the whole run of spaces so double or triple spaces in generated lines,
                // such as before 'diffuse' or 'phong_size', count as one separator.
                while (index != -1 && tmp[index] == ' ') {
                    index++;
                    }
                }
            if (index == -1)
                tmp = "";
            else {
                // The search starts one past index because index already points at a non-space
                // character.
                int end = tmp.IndexOf(' ', index + 1);
                if (end != -1)
                    tmp = tmp.Substring(index, end - index);
                else tmp = tmp.Substring(index);
            }

            return tmp;
            }
        /// <summary>
        /// Returns the text between the first '&lt;' and the first comma: 'scale &lt;2, 1, 1&gt;'
        /// gives '2'. Substring throws ArgumentOutOfRangeException when no comma follows, so
        /// callers pass only vector lines.
        /// </summary>
        string GetX(string s) {
            string tmp = s.Trim();
            int strt = tmp.IndexOf('<') + 1;
            int end = tmp.IndexOf(',');
            tmp = tmp.Substring(strt, end - strt);
            return tmp;
            }
        /// <summary>
        /// Returns the text between the first and second commas, keeping the space the generator
        /// writes after a comma: 'scale &lt;2, 1, 1&gt;' gives ' 1'.
        /// </summary>
        string GetY(string s) {
            string tmp = s.Trim();
            int strt = tmp.IndexOf(',') + 1;
            int end = tmp.IndexOf(',', strt);
            tmp = tmp.Substring(strt, end - strt);
            return tmp;
        } 
        /// <summary>
        /// Third part of a three-part vector, from after the second comma up to '&gt;': 'rotate
        /// &lt;0, 45, 90&gt;' gives ' 90'.
        /// </summary>
        string GetZ(string s) {
            string tmp = s.Trim();
            int strt = tmp.IndexOf(',') + 1;
            strt = tmp.IndexOf(',', strt) + 1;
            int end = tmp.IndexOf('>',strt);
            tmp = tmp.Substring(strt, end - strt);
            return tmp;
        }
        /// <summary>
        /// Third part of a four-part rgbf or rgbt vector. The +2 steps over the comma and the
        /// single space written after it, and the end is the third comma instead of '&gt;': 'color
        /// rgbf &lt;1, 0.5, 0.2, 0.3&gt;' gives '0.2'.
        /// </summary>
        string GetZ2(string s) {
            string tmp = s.Trim();
            int strt = tmp.IndexOf(',') + 1;
            strt = tmp.IndexOf(',',strt)+2;
            int end = tmp.IndexOf(',',strt);
            tmp = tmp.Substring(strt, end - strt);
            return tmp;
        }
        /// <summary>
        /// Fourth part of a four-part vector, from two characters after the third comma up to
        /// '&gt;': 'color rgbt &lt;1, 0.5, 0.2, 0.3&gt;' gives '0.3'.
        /// </summary>
        string GetFilter(string s) {
            string tmp = s.Trim();
            int strt = tmp.IndexOf(',') + 1;
            strt = tmp.IndexOf(',', strt) + 1;
            strt = tmp.IndexOf(',',strt)+2;
            int end = tmp.IndexOf('>',strt);
            tmp = tmp.Substring(strt, end - strt);
            return tmp;
        }
        /// <summary>
        /// Fills the editing controls from one texture's text in the layout
        /// RenderSingleLayerTexture writes. It walks the lines with index n and a LoadTextState,
        /// reading keywords with FirstWord and values with xWord or the vector getters; each branch
        /// advances n so the outer loop ends. Problems are reported through textBoxHint with text
        /// starting 'Error', which buttonLoadTexture_Click checks.
        /// </summary>
        void LoadSingleTexture(string texture) {
            LoadTextState state = LoadTextState.init;
            int n = 0;
            bool inMap = false;
            bool hasNormal = false;
            // Splitting on '\n' leaves a trailing '\r' on each line; FirstWord and xWord trim it
            // away, and the vector getters stop at '>' or a comma before it.
            string[] textArray = texture.Split('\n');

            // Reset so that a texture without a pigment_pattern line loads as Create New; only the
            // pigment_pattern branch changes it.
            comboBoxNormalType.Text = "Create New";
            while (n < textArray.Length) {
                switch (state) {
                    case LoadTextState.init:
                        // In the Create New layout the '#declare ..._texture=' line is found,
                        // 'pigment' turns up on its own line two lines below, and the following
                        // '{' line is stepped over. In the pigment-pattern layout the '#declare
                        // ..._pigment=' line itself contains 'pigment', and the brace search lands
                        // on the '{' two lines down. Either way parsing starts on the first line
                        // inside the pigment block.
                        while (n < textArray.Length && textArray[n].IndexOf("#declare") == -1)
                            n++;
                        while (n < textArray.Length && textArray[n].IndexOf("pigment") == -1)
                            n++;
                        if (n >= textArray.Length) {
                            textBoxHint.Text = "Error: did not find first pigment or #declare.";
                            return;
                        }
                        if (textArray[n].IndexOf("pigment") != -1) {
                            while (n < textArray.Length && textArray[n].IndexOf("{") == -1)
                                n++;
                            n++;
                            state = LoadTextState.inPigment;
                        }
                        else {
                            textBoxHint.Text = "Error loading texture: did not 1st pigment.";
                        }
                        break;

                    case LoadTextState.inPigment:
                        // A color_map line seen on an earlier pass set inMap; all rows are read
                        // here in one pass and replace every existing colour-map row.
                        if (inMap) {
                            listViewColourMap.Items.Clear();
                            while (n < textArray.Length && FirstWord(textArray[n]) != "}") {
                                if (FirstWord(textArray[n]) == "") {   // skip blank lines, such as the last one of a map left open
                                    n++;
                                    continue;
                                }
                                // Filter defaults to 0 for rgb rows, which the renderer writes
                                // back out as rgb.
                                string sf = "0";
                                string scol = FirstWord(textArray[n]);
                                // Drops the leading '[' that FirstWord keeps: '[0.5' becomes
                                // '0.5'.
                                scol = scol.Substring(1);
                                string sx = GetX(textArray[n]);
                                string sy = GetY(textArray[n]);
                                string sz;
                                // rgbf rows have four parts, so blue ends at the third comma and
                                // the fourth part fills the filter cell.
                                if (textArray[n].IndexOf("rgbf") != -1) {
                                    sz = GetZ2(textArray[n]);
                                    sf = GetFilter(textArray[n]);
                                }
                                else {
                                    sz = GetZ(textArray[n]);
                                }
                                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(scol);
                                item.SubItems.Add(sx);
                                item.SubItems.Add(sy);
                                item.SubItems.Add(sz);
                                item.SubItems.Add(sf);
                                // Text for the owner-drawn colour column, which paints a swatch
                                // over the cell in place of this text.
                                item.SubItems.Add("picture");
                                listViewColourMap.Items.Add(item);
                                n++;
                            }
                            // Steps past the map's closing brace so the next pass reads the line
                            // after the map.
                            n++;
                            inMap = false;
                            break;
                        }
                        else {
                            switch (FirstWord(textArray[n])) {
                                case "frequency":
                                    textBoxFrequency.Text = xWord(textArray[n], 1);
                                    n++;
                                    break;
                                case "turbulence":
                                case "agate_turb":
                                    textBoxTurbulence.Text = xWord(textArray[n], 1);
                                    n++;
                                    break;
                                case "phase":
                                    textBoxPhase.Text = xWord(textArray[n], 1);
                                    n++;
                                    break;
                                case "scale":
                                    textBoxScaleX.Text = GetX(textArray[n]);
                                    textBoxScaleY.Text = GetY(textArray[n]);
                                    textBoxScaleZ.Text = GetZ(textArray[n]);
                                    n++;
                                    break;
                                case "rotate":
                                    textBoxRotateX.Text = GetX(textArray[n]);
                                    textBoxRotateY.Text = GetY(textArray[n]);
                                    textBoxRotateZ.Text = GetZ(textArray[n]);
                                    n++;
                                    break;
                                case "translate":
                                    textBoxTranslateX.Text = GetX(textArray[n]);
                                    textBoxTranslateY.Text = GetY(textArray[n]);
                                    textBoxTranslateZ.Text = GetZ(textArray[n]);
                                    n++;
                                    break;
                                case "color_map":
                                    inMap = true;
                                    n++;
                                    break;
                                // A color line is taken as a plain pigment. The pattern is set to
                                // plain, the colour type picks the Transmit/Filter choice, and
                                // pigment parsing ends at once by moving to findNext, so any
                                // further pigment lines are passed over.
                                case "color":
                                    string typeStr = xWord(textArray[n], 1);
                                    comboBoxPigment.Text = "plain";
                                    switch (typeStr) {
                                        case "rgbf":
                                            comboBoxTransFilter.Text = "Filter";
                                            textBoxRed.Text = GetX(textArray[n]);
                                            textBoxGreen.Text = GetY(textArray[n]);
                                            textBoxBlue.Text = GetZ2(textArray[n]);
                                            textBoxTransFilter.Text = GetFilter(textArray[n]);
                                            break;
                                        case "rgbt":
                                            comboBoxTransFilter.Text = "Transmit";
                                            textBoxRed.Text = GetX(textArray[n]);
                                            textBoxGreen.Text = GetY(textArray[n]);
                                            textBoxBlue.Text = GetZ2(textArray[n]);
                                            textBoxTransFilter.Text = GetFilter(textArray[n]);
                                            break;
                                        case "rgb":
                                        default:

                                            // An empty choice is what RenderSingleLayerTexture
                                            // reads as plain rgb.
                                            comboBoxTransFilter.Text = "";
                                            textBoxTransFilter.Text = "0";
                                            textBoxRed.Text = GetX(textArray[n]);
                                            textBoxGreen.Text = GetY(textArray[n]);
                                            textBoxBlue.Text = GetZ(textArray[n]);
                                            break;
                                    }
                                    n++;
                                    state = LoadTextState.findNext;
                                    break;
                                case "}":
                                    state = LoadTextState.findNext;
                                    n++;
                                    break;
                                // Any other first word is taken as the pattern name, so
                                // '\t\t\tmarble' selects marble. For spirals the second word is
                                // the arm count, which the renderer writes from the phase box, so
                                // it goes back there.
                                default:
                                    comboBoxPigment.Text = FirstWord(textArray[n]);
                                    switch (comboBoxPigment.Text) {
                                        case "spiral1":
                                        case "spiral2":
                                            textBoxPhase.Text = xWord(textArray[n], 1);
                                            break;
                                    }
                                    n++;
                                    break;
                            }
                        }
                        break;

                    case LoadTextState.inNormal:
                        switch (FirstWord(textArray[n])) {
                            // 'pigment_pattern {name_pigment}, 0.5' splits on spaces into
                            // 'pigment_pattern', '{name_pigment},' and '0.5', so word 2 is the
                            // bump depth.
                            case "pigment_pattern":
                                comboBoxNormalType.Text = "Use Pigment Pattern";
                                textBoxBumpDepth.Text = xWord(textArray[n], 2);
                                n++;
                                break;
                            case "phase":
                                textBoxNormalPhase.Text = xWord(textArray[n], 1);
                                n++;
                                break;
                            case "frequency":
                                textBoxNormalFrequency.Text = xWord(textArray[n], 1);
                                n++;
                                break;
                            case "turbulence":
                            case "agate_turb":
                                textBoxNormalTurbulence.Text = xWord(textArray[n], 1);
                                n++;
                                break;
                            case "scale":
                                textBoxNormalScaleX.Text = GetX(textArray[n]);
                                textBoxNormalScaleY.Text = GetY(textArray[n]);
                                textBoxNormalScaleZ.Text = GetZ(textArray[n]);
                                n++;
                                break;
                            case "rotate":
                                textBoxNormalRotateX.Text = GetX(textArray[n]);
                                textBoxNormalRotateY.Text = GetY(textArray[n]);
                                textBoxNormalRotateZ.Text = GetZ(textArray[n]);
                                n++;
                                break;
                            case "translate":
                                textBoxNormalTranslateX.Text = GetX(textArray[n]);
                                textBoxNormalTranslateY.Text = GetY(textArray[n]);
                                textBoxNormalTranslateZ.Text = GetZ(textArray[n]);
                                n++;
                                break;
                            case "}":
                                n++;
                                state = LoadTextState.findNext;
                                break;
                            // Other lines are read as the normal pattern followed by its depth:
                            // 'bumps 0.5' selects bumps with depth 0.5.
                            default:
                                comboBoxNormal.Text = FirstWord(textArray[n]);
                                textBoxBumpDepth.Text = xWord(textArray[n], 1);
                                n++;
                                break;
                        }
                        break;
                    case LoadTextState.inFinish:
                        switch (FirstWord(textArray[n])) {
                            // Generated finish lines put each value right after its keyword, so
                            // words 1 and 3 of 'ambient 0.05  diffuse 0.95' are the two values;
                            // the phong and specular lines follow the same pattern.
                            case "ambient":
                                textBoxAmbient.Text = xWord(textArray[n], 1);
                                textBoxDiffuse.Text = xWord(textArray[n], 3);
                                n++;
                                break;
                            case "phong":
                                textBoxPhong.Text = xWord(textArray[n], 1);
                                textBoxPhongSize.Text = xWord(textArray[n], 3);
                                n++;
                                break;
                            case "specular":
                                textBoxSpecular.Text = xWord(textArray[n], 1);
                                textBoxRoughness.Text = xWord(textArray[n], 3);
                                n++;
                                break;
                            case "metallic":
                                textBoxMetallic.Text = xWord(textArray[n], 1);
                                n++;
                                break;
                            case "}":
                                state = LoadTextState.findNext;
                                n++;
                                break;
                            default:
                                n++;
                                break;
                        }
                        break;
                    // Between sections only the normal and finish keywords matter; braces,
                    // '#declare' lines and 'pigment { ... }' are passed over. The generator puts
                    // each section's '{' on the next line, so both cases skip two lines to land
                    // inside the block.
                    case LoadTextState.findNext:
                        switch (FirstWord(textArray[n])) {
                            case "normal":
                                state = LoadTextState.inNormal;
                                hasNormal = true;
                                n++;
                                n++;
                                break;
                            case "finish":
                                state = LoadTextState.inFinish;
                                n += 2;
                                break;
                            default:
                                n++;
                                break;
                        }
                        break;

                    default:
                        textBoxHint.Text = "Warning: unknown state in LoadTexture.";
                        n++;
                        break;
                }
            }
            // RenderSingleLayerTexture writes no normal block for a plain normal, so a texture
            // without one maps back to plain.
            if (!hasNormal)
                comboBoxNormal.Text = "plain";
        }
        /// <summary>
        /// Sets up the data folders, seeds the colour map with three rows (red at 0, green at 0.5,
        /// blue at 1.0, each with filter 0), then loads the library. lib must exist before
        /// LoadTextureLibrary adds to it.
        /// </summary>
        public FormTextureExplorer(string pvPath) {
            InitializeComponent();
            lib = new TextureLib();
            textBoxPVEnginePath.Text = pvPath;
            dataPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + myDocPath;
            libFullName = dataPath + libName; // Set Library full name
            if (!Directory.Exists(dataPath)) {
                // Directory.CreateDirectory also creates missing parent folders, so this one call
                // makes both dataPath and its library subfolder.
                Directory.CreateDirectory(dataPath + "\\library"); // will create .\library as well.
            }
            // Covers a data folder that already exists without its library subfolder.
            if (!Directory.Exists(dataPath + "\\library")) {
                Directory.CreateDirectory(dataPath + "\\library");
            }
            listViewColourMap.GridLines = true;
            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem("0");
            item.SubItems.Add("1");
            item.SubItems.Add("0");
            item.SubItems.Add("0");
            item.SubItems.Add("0");
            item.SubItems.Add("sub 4 picture");
            listViewColourMap.Items.Add(item);
            // The clone is emptied and refilled so the second row carries its own six cells:
            // range, red, green, blue, filter and the colour column. The third row is built the
            // same way.
            item = (System.Windows.Forms.ListViewItem)item.Clone();
            item.SubItems.Clear();
            item.Text = "0.5";
            item.SubItems.Add("0");
            item.SubItems.Add("1.0");
            item.SubItems.Add("0");
            item.SubItems.Add("0");
            item.SubItems.Add("sub 4 picture 2");
            listViewColourMap.Items.Add(item);
            item = (System.Windows.Forms.ListViewItem)item.Clone();
            item.SubItems.Clear();
            item.Text = "1.0";
            item.SubItems.Add("0");
            item.SubItems.Add("0.0");
            item.SubItems.Add("1.0");
            item.SubItems.Add("0");
            item.SubItems.Add("sub 4 picture 3");
            listViewColourMap.Items.Add(item);
            LoadTextureLibrary();
        }

        /// <summary>
        /// Lets the user pick the engine executable. The dialog starts from the current path when
        /// one is set, and the box changes only on OK.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e) {
            OpenFileDialog ofd = new OpenFileDialog();
            if (textBoxPVEnginePath.Text.Length > 0) {
                ofd.InitialDirectory = Path.GetFullPath(textBoxPVEnginePath.Text);
                ofd.FileName = textBoxPVEnginePath.Text;
            }
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                textBoxPVEnginePath.Text = ofd.FileName;
            }
        }
        /// <summary>
        /// Appends one texture to outPutTexture; the caller must clear it first. With Create New
        /// the pigment sits inside a declared texture. With Use Pigment Pattern a separate pigment
        /// is declared first, and after the finish is built a texture is written that reuses that
        /// pigment as both its pigment and its normal pattern.
        /// </summary>
        void RenderSingleLayerTexture() {

            if (comboBoxNormalType.Text == "Create New") {
                outPutTexture += "// Regular Texture\r\n";
                outPutTexture += "#declare lorvaren_texture=\r\n";
                outPutTexture += "\ttexture\r\n";
                outPutTexture += "\t\t{\r\n";
                outPutTexture += "\t\tpigment\r\n";
                outPutTexture += "\t\t\t{\r\n";
            }
            else {
                outPutTexture += "// Pigment Pattern Texture\r\n";
                outPutTexture += "#declare lorvaren_pigment=\r\n";
                outPutTexture += "\tpigment\r\n";
                outPutTexture += "\t\t{\r\n";
            }

            // Each colour-map row becomes '[range color rgb <r, g, b>]', or rgbf with the filter
            // as fourth value when the filter cell parses to a non-zero number. A name typed into
            // the box that matches no case writes an empty pigment block.
            switch (comboBoxPigment.Text) {
                case "plain":
                    // Transmit writes rgbt and Filter writes rgbf, taking the fourth value from
                    // textBoxTransFilter, and an empty choice writes rgb. Any other non-empty text
                    // in the choice box writes no colour line.
                    if (comboBoxTransFilter.Text.Length > 0) {
                        if (comboBoxTransFilter.Text == "Transmit") {
                            outPutTexture += "\t\t\tcolor rgbt <" + textBoxRed.Text + ", " + textBoxGreen.Text + ", " + textBoxBlue.Text + ", " + textBoxTransFilter.Text + ">\r\n";
                        }
                        else {
                            if (comboBoxTransFilter.Text == "Filter") {
                                outPutTexture += "\t\t\tcolor rgbf <" + textBoxRed.Text + ", " + textBoxGreen.Text + ", " + textBoxBlue.Text + ", " + textBoxTransFilter.Text + ">\r\n";
                            }
                        }
                    }
                    else {
                        outPutTexture += "\t\t\tcolor rgb <" + textBoxRed.Text + ", " + textBoxGreen.Text + ", " + textBoxBlue.Text + ">\r\n";
                    }

                    break;
                case "agate":
                    outPutTexture += "\t\t\tagate\r\n";
                    // agate takes its turbulence as agate_turb, and the line is left out when the
                    // box holds exactly '0'.
                    if (textBoxTurbulence.Text != "0") {
                        outPutTexture += "\t\t\t\tagate_turb " + textBoxTurbulence.Text + "\r\n";
                    }
                    outPutTexture += "\t\t\t\tfrequency " + textBoxFrequency.Text + "\r\n";
                    outPutTexture += "\t\t\t\tphase " + textBoxPhase.Text + "\r\n";
                    outPutTexture += "\t\t\t\tcolor_map {\r\n";
                    foreach (System.Windows.Forms.ListViewItem item in listViewColourMap.Items) {
                        // double.Parse throws FormatException on a filter cell that is not a
                        // number, which ends the render at this point.
                        if (double.Parse(item.SubItems[4].Text) == 0) {
                            outPutTexture += "\t\t\t\t\t[" + item.SubItems[0].Text + " color rgb <" + item.SubItems[1].Text + ", " + item.SubItems[2].Text + ", " + item.SubItems[3].Text + ">]\r\n";
                        }
                        else {
                            outPutTexture += "\t\t\t\t\t[" + item.SubItems[0].Text + " color rgbf <" + item.SubItems[1].Text + ", " + item.SubItems[2].Text + ", " + item.SubItems[3].Text + ", " + item.SubItems[4].Text + ">]\r\n";
                        }
                    }
                    outPutTexture += "\t\t\t\t          }\r\n";
                    outPutTexture += "\t\t\t\tscale <" + textBoxScaleX.Text + ", " + textBoxScaleY.Text + ", " + textBoxScaleZ.Text + ">\r\n";
                    outPutTexture += "\t\t\t\trotate <" + textBoxRotateX.Text + ", " + textBoxRotateY.Text + ", " + textBoxRotateZ.Text + ">\r\n";
                    outPutTexture += "\t\t\t\ttranslate <" + textBoxTranslateX.Text + ", " + textBoxTranslateY.Text + ", " + textBoxTranslateZ.Text + ">\r\n";
                    break;
                case "boxed":
                case "bozo":
                case "cells":
                case "crackle":
                case "granite":
                case "leopard":
                case "marble":
                case "onion":
                case "planar":
                case "radial":
                case "ripples":
                case "waves":
                case "wrinkles":
                case "wood":
                    outPutTexture += "\t\t\t" + comboBoxPigment.Text + "\r\n";
                    outPutTexture += "\t\t\t\tfrequency " + textBoxFrequency.Text + "\r\n";
                    outPutTexture += "\t\t\t\tturbulence " + textBoxTurbulence.Text + "\r\n";
                    outPutTexture += "\t\t\t\tphase " + textBoxPhase.Text + "\r\n";
                    outPutTexture += "\t\t\t\tcolor_map {\r\n";
                    foreach (System.Windows.Forms.ListViewItem item in listViewColourMap.Items) {
                        if (double.Parse(item.SubItems[4].Text) == 0) {
                            outPutTexture += "\t\t\t\t\t[" + item.SubItems[0].Text + " color rgb <" + item.SubItems[1].Text + ", " + item.SubItems[2].Text + ", " + item.SubItems[3].Text + ">]\r\n";
                        }
                        else {
                            outPutTexture += "\t\t\t\t\t[" + item.SubItems[0].Text + " color rgbf <" + item.SubItems[1].Text + ", " + item.SubItems[2].Text + ", " + item.SubItems[3].Text + ", " + item.SubItems[4].Text + ">]\r\n";
                        }
                    }
                    outPutTexture += "\t\t\t\t          }\r\n";
                    outPutTexture += "\t\t\t\tscale <" + textBoxScaleX.Text + ", " + textBoxScaleY.Text + ", " + textBoxScaleZ.Text + ">\r\n";
                    outPutTexture += "\t\t\t\trotate <" + textBoxRotateX.Text + ", " + textBoxRotateY.Text + ", " + textBoxRotateZ.Text + ">\r\n";
                    outPutTexture += "\t\t\t\ttranslate <" + textBoxTranslateX.Text + ", " + textBoxTranslateY.Text + ", " + textBoxTranslateZ.Text + ">\r\n";
                    break;
                // brick reads fixed rows: rows 0 and 1 give the brick and mortar colours, and row
                // 2's RGB cells give brick_size while its range cell gives mortar. With fewer than
                // three rows the item lookup throws.
                case "brick":
                    System.Windows.Forms.ListView.ListViewItemCollection lv = listViewColourMap.Items;
                    outPutTexture += "\t\t\tbrick\r\n";
                    if (double.Parse(lv[0].SubItems[4].Text) == 0) {
                        outPutTexture += "\t\t\t\t\tcolor rgb <" + lv[0].SubItems[1].Text + ", " + lv[0].SubItems[2].Text + ", " + lv[0].SubItems[3].Text + ">\r\n";
                    }
                    else {
                        outPutTexture += "\t\t\t\t\tcolor rgbf <" + lv[0].SubItems[1].Text + ", " + lv[0].SubItems[2].Text + ", " + lv[0].SubItems[3].Text + ", " + lv[0].SubItems[4].Text + ">\r\n";
                    }
                    if (double.Parse(lv[1].SubItems[4].Text) == 0) {
                        outPutTexture += "\t\t\t\t\tcolor rgb <" + lv[1].SubItems[1].Text + ", " + lv[1].SubItems[2].Text + ", " + lv[1].SubItems[3].Text + ">\r\n";
                    }
                    else {
                        outPutTexture += "\t\t\t\t\tcolor rgbf <" + lv[1].SubItems[1].Text + ", " + lv[1].SubItems[2].Text + ", " + lv[1].SubItems[3].Text + ", " + lv[1].SubItems[4].Text + ">\r\n";
                    }
                    outPutTexture += "\t\t\t\tbrick_size <" + lv[2].SubItems[1].Text + ", " + lv[2].SubItems[2].Text + ", " + lv[2].SubItems[3].Text + ">\r\n";
                    outPutTexture += "\t\t\t\tmortar " + lv[2].SubItems[0].Text + "\r\n";
                    outPutTexture += "\t\t\t\tscale <" + textBoxScaleX.Text + ", " + textBoxScaleY.Text + ", " + textBoxScaleZ.Text + ">\r\n";
                    outPutTexture += "\t\t\t\trotate <" + textBoxRotateX.Text + ", " + textBoxRotateY.Text + ", " + textBoxRotateZ.Text + ">\r\n";
                    outPutTexture += "\t\t\t\ttranslate <" + textBoxTranslateX.Text + ", " + textBoxTranslateY.Text + ", " + textBoxTranslateZ.Text + ">\r\n";
                    break;
                // checker uses only rows 0 and 1, so it needs at least two rows.
                case "checker":
                    lv = listViewColourMap.Items;
                    outPutTexture += "\t\t\tchecker\r\n";
                    if (double.Parse(lv[0].SubItems[4].Text) == 0) {
                        outPutTexture += "\t\t\t\t\tcolor rgb <" + lv[0].SubItems[1].Text + ", " + lv[0].SubItems[2].Text + ", " + lv[0].SubItems[3].Text + ">\r\n";
                    }
                    else {
                        outPutTexture += "\t\t\t\t\tcolor rgbf <" + lv[0].SubItems[1].Text + ", " + lv[0].SubItems[2].Text + ", " + lv[0].SubItems[3].Text + ", " + lv[0].SubItems[4].Text + ">\r\n";
                    }
                    if (double.Parse(lv[1].SubItems[4].Text) == 0) {
                        outPutTexture += "\t\t\t\t\tcolor rgb <" + lv[1].SubItems[1].Text + ", " + lv[1].SubItems[2].Text + ", " + lv[1].SubItems[3].Text + ">\r\n";
                    }
                    else {
                        outPutTexture += "\t\t\t\t\tcolor rgbf <" + lv[1].SubItems[1].Text + ", " + lv[1].SubItems[2].Text + ", " + lv[1].SubItems[3].Text + ", " + lv[1].SubItems[4].Text + ">\r\n";
                    }
                    outPutTexture += "\t\t\t\tscale <" + textBoxScaleX.Text + ", " + textBoxScaleY.Text + ", " + textBoxScaleZ.Text + ">\r\n";
                    outPutTexture += "\t\t\t\trotate <" + textBoxRotateX.Text + ", " + textBoxRotateY.Text + ", " + textBoxRotateZ.Text + ">\r\n";
                    outPutTexture += "\t\t\t\ttranslate <" + textBoxTranslateX.Text + ", " + textBoxTranslateY.Text + ", " + textBoxTranslateZ.Text + ">\r\n";
                    break;
                // gradient takes its direction vector from the Rotate X/Y/Z boxes, so '0, 1, 0'
                // gives 'gradient <0, 1, 0>'. It writes no rotate or translate line.
                case "gradient":
                    outPutTexture += "\t\t\tgradient <" + textBoxRotateX.Text + ", " + textBoxRotateY.Text + ", " + textBoxRotateZ.Text + ">\r\n";
                    outPutTexture += "\t\t\t\tcolor_map {\r\n";
                    foreach (System.Windows.Forms.ListViewItem item in listViewColourMap.Items) {
                        if (double.Parse(item.SubItems[4].Text) == 0) {
                            outPutTexture += "\t\t\t\t\t[" + item.SubItems[0].Text + " color rgb <" + item.SubItems[1].Text + ", " + item.SubItems[2].Text + ", " + item.SubItems[3].Text + ">]\r\n";
                        }
                        else {
                            outPutTexture += "\t\t\t\t\t[" + item.SubItems[0].Text + " color rgbf <" + item.SubItems[1].Text + ", " + item.SubItems[2].Text + ", " + item.SubItems[3].Text + ", " + item.SubItems[4].Text + ">]\r\n";
                        }
                    }
                    outPutTexture += "\t\t\t\t          }\r\n";
                    outPutTexture += "\t\t\t\tscale <" + textBoxScaleX.Text + ", " + textBoxScaleY.Text + ", " + textBoxScaleZ.Text + ">\r\n";
                    break;
                // hexagon uses rows 0 to 2 for its three colours, so it needs at least three rows.
                case "hexagon":
                    lv = listViewColourMap.Items;
                    outPutTexture += "\t\t\thexagon\r\n";
                    if (double.Parse(lv[0].SubItems[4].Text) == 0) {
                        outPutTexture += "\t\t\t\t\tcolor rgb <" + lv[0].SubItems[1].Text + ", " + lv[0].SubItems[2].Text + ", " + lv[0].SubItems[3].Text + ">\r\n";
                    }
                    else {
                        outPutTexture += "\t\t\t\t\tcolor rgbf <" + lv[0].SubItems[1].Text + ", " + lv[0].SubItems[2].Text + ", " + lv[0].SubItems[3].Text + ", " + lv[0].SubItems[4].Text + ">\r\n";
                    }
                    if (double.Parse(lv[1].SubItems[4].Text) == 0) {
                        outPutTexture += "\t\t\t\t\tcolor rgb <" + lv[1].SubItems[1].Text + ", " + lv[1].SubItems[2].Text + ", " + lv[1].SubItems[3].Text + ">\r\n";
                    }
                    else {
                        outPutTexture += "\t\t\t\t\tcolor rgbf <" + lv[1].SubItems[1].Text + ", " + lv[1].SubItems[2].Text + ", " + lv[1].SubItems[3].Text + ", " + lv[1].SubItems[4].Text + ">\r\n";
                    }
                    if (double.Parse(lv[2].SubItems[4].Text) == 0) {
                        outPutTexture += "\t\t\t\t\tcolor rgb <" + lv[2].SubItems[1].Text + ", " + lv[2].SubItems[2].Text + ", " + lv[2].SubItems[3].Text + ">\r\n";
                    }
                    else {
                        outPutTexture += "\t\t\t\t\tcolor rgbf <" + lv[2].SubItems[1].Text + ", " + lv[2].SubItems[2].Text + ", " + lv[2].SubItems[3].Text + ", " + lv[2].SubItems[4].Text + ">\r\n";
                    }
                    outPutTexture += "\t\t\t\tscale <" + textBoxScaleX.Text + ", " + textBoxScaleY.Text + ", " + textBoxScaleZ.Text + ">\r\n";
                    outPutTexture += "\t\t\t\trotate <" + textBoxRotateX.Text + ", " + textBoxRotateY.Text + ", " + textBoxRotateZ.Text + ">\r\n";
                    outPutTexture += "\t\t\t\ttranslate <" + textBoxTranslateX.Text + ", " + textBoxTranslateY.Text + ", " + textBoxTranslateZ.Text + ">\r\n";
                    break;
                // quilted reuses the R and G colour boxes as control0 and control1.
                case "quilted":
                    outPutTexture += "\t\t\tquilted\r\n";
                    outPutTexture += "\t\t\t\tcontrol0 " + textBoxRed.Text + " control1 " + textBoxGreen.Text + "\r\n";
                    outPutTexture += "\t\t\t\tturbulence " + textBoxTurbulence.Text + "\r\n";
                    outPutTexture += "\t\t\t\tcolor_map {\r\n";
                    foreach (System.Windows.Forms.ListViewItem item in listViewColourMap.Items) {
                        if (double.Parse(item.SubItems[4].Text) == 0) {
                            outPutTexture += "\t\t\t\t\t[" + item.SubItems[0].Text + " color rgb <" + item.SubItems[1].Text + ", " + item.SubItems[2].Text + ", " + item.SubItems[3].Text + ">]\r\n";
                        }
                        else {
                            outPutTexture += "\t\t\t\t\t[" + item.SubItems[0].Text + " color rgbf <" + item.SubItems[1].Text + ", " + item.SubItems[2].Text + ", " + item.SubItems[3].Text + ", " + item.SubItems[4].Text + ">]\r\n";
                        }
                    }
                    outPutTexture += "\t\t\t\t          }\r\n";
                    outPutTexture += "\t\t\t\tscale <" + textBoxScaleX.Text + ", " + textBoxScaleY.Text + ", " + textBoxScaleZ.Text + ">\r\n";
                    outPutTexture += "\t\t\t\trotate <" + textBoxRotateX.Text + ", " + textBoxRotateY.Text + ", " + textBoxRotateZ.Text + ">\r\n";
                    outPutTexture += "\t\t\t\ttranslate <" + textBoxTranslateX.Text + ", " + textBoxTranslateY.Text + ", " + textBoxTranslateZ.Text + ">\r\n";
                    break;
                case "spiral1":
                case "spiral2":
                    // The phase box feeds both the arm count after the pattern name and the phase
                    // line below it.
                    outPutTexture += "\t\t\t" + comboBoxPigment.Text + " " + textBoxPhase.Text + "\r\n";
                    outPutTexture += "\t\t\t\tfrequency " + textBoxFrequency.Text + "\r\n";
                    outPutTexture += "\t\t\t\tturbulence " + textBoxTurbulence.Text + "\r\n";
                    outPutTexture += "\t\t\t\tphase " + textBoxPhase.Text + "\r\n";
                    outPutTexture += "\t\t\t\tcolor_map {\r\n";
                    foreach (System.Windows.Forms.ListViewItem item in listViewColourMap.Items) {
                        if (double.Parse(item.SubItems[4].Text) == 0) {
                            outPutTexture += "\t\t\t\t\t[" + item.SubItems[0].Text + " color rgb <" + item.SubItems[1].Text + ", " + item.SubItems[2].Text + ", " + item.SubItems[3].Text + ">]\r\n";
                        }
                        else {
                            outPutTexture += "\t\t\t\t\t[" + item.SubItems[0].Text + " color rgbf <" + item.SubItems[1].Text + ", " + item.SubItems[2].Text + ", " + item.SubItems[3].Text + ", " + item.SubItems[4].Text + ">]\r\n";
                        }
                    }
                    outPutTexture += "\t\t\t\t          }\r\n";
                    outPutTexture += "\t\t\t\tscale <" + textBoxScaleX.Text + ", " + textBoxScaleY.Text + ", " + textBoxScaleZ.Text + ">\r\n";
                    outPutTexture += "\t\t\t\trotate <" + textBoxRotateX.Text + ", " + textBoxRotateY.Text + ", " + textBoxRotateZ.Text + ">\r\n";
                    outPutTexture += "\t\t\t\ttranslate <" + textBoxTranslateX.Text + ", " + textBoxTranslateY.Text + ", " + textBoxTranslateZ.Text + ">\r\n";
                    break;
                default:
                    break;
            }
            // Closes the pigment block opened in either layout.
            outPutTexture += "\t\t\t}\r\n";

            // A normal block is written only when building a new normal whose pattern is not
            // plain; LoadSingleTexture maps a missing block back to plain.
            if (comboBoxNormalType.Text == "Create New" && comboBoxNormal.Text != "plain") {
                outPutTexture += "\t\tnormal\r\n";
                outPutTexture += "\t\t\t{\r\n";
                switch (comboBoxNormal.Text) {
                    case "agate":
                    case "boxed":
                    case "bozo":
                    case "bumps":
                    case "crackle":
                    case "dents":
                    case "facets":
                    case "gradient":
                    case "granite":
                    case "leopard":
                    case "marble":
                    case "onion":
                    case "planar":
                    case "quilted":
                    case "radial":
                    case "ripples":
                    case "spotted":
                    case "waves":
                    case "wood":
                    case "wrinkles":
                        // facets takes its value after the word size; the other patterns take it
                        // right after the pattern name.
                        if (comboBoxNormal.Text == "facets") {
                            outPutTexture += "\t\t\t" + comboBoxNormal.Text + " size " + textBoxBumpDepth.Text + "\r\n";
                        }
                        else {
                            outPutTexture += "\t\t\t" + comboBoxNormal.Text + " " + textBoxBumpDepth.Text + "\r\n";
                        }
                        outPutTexture += "\t\t\tphase " + textBoxNormalPhase.Text + "\r\n";
                        outPutTexture += "\t\t\tfrequency " + textBoxNormalFrequency.Text + "\r\n";
                        if (comboBoxNormal.Text == "agate") {
                            outPutTexture += "\t\t\tagate_turb " + textBoxNormalTurbulence.Text + "\r\n";
                        }
                        else {
                            outPutTexture += "\t\t\tturbulence " + textBoxNormalTurbulence.Text + "\r\n";
                        }
                        outPutTexture += "\t\t\tscale <" + textBoxNormalScaleX.Text + ", " + textBoxNormalScaleY.Text + ", " + textBoxNormalScaleZ.Text + ">\r\n";
                        outPutTexture += "\t\t\trotate <" + textBoxNormalRotateX.Text + ", " + textBoxNormalRotateY.Text + ", " + textBoxNormalRotateZ.Text + ">\r\n";
                        outPutTexture += "\t\t\ttranslate <" + textBoxNormalTranslateX.Text + ", " + textBoxNormalTranslateY.Text + ", " + textBoxNormalTranslateZ.Text + ">\r\n";
                        break;
                    case "spiral1":
                    case "spiral2":
                        // For spiral normals the frequency box gives the arm count, and the depth
                        // goes into bump_size.
                        outPutTexture += "\t\t\t" + comboBoxNormal.Text + " " + textBoxNormalFrequency.Text + "\r\n";
                        outPutTexture += "\t\t\tbump_size " + textBoxBumpDepth.Text + "\r\n";
                        outPutTexture += "\t\t\tturbulence " + textBoxNormalTurbulence.Text + "\r\n";
                        outPutTexture += "\t\t\tscale <" + textBoxNormalScaleX.Text + ", " + textBoxNormalScaleY.Text + ", " + textBoxNormalScaleZ.Text + ">\r\n";
                        outPutTexture += "\t\t\trotate <" + textBoxNormalRotateX.Text + ", " + textBoxNormalRotateY.Text + ", " + textBoxNormalRotateZ.Text + ">\r\n";
                        break;
                    default:
                        break;
                }
                outPutTexture += "\t\t\t}\r\n";
            }
            // Built separately because in the pigment-pattern layout it must follow the normal of
            // the second declaration. A finish type other than phong or specular, such as none,
            // writes only ambient and diffuse.
            string finishStr = "\t\tfinish\r\n";
            finishStr += "\t\t\t{\r\n";
            finishStr += "\t\t\tambient " + textBoxAmbient.Text + "  diffuse " + textBoxDiffuse.Text + "\r\n";

            if (comboBoxFinishType.Text == "phong") {
                finishStr += "\t\t\tphong " + textBoxPhong.Text + "   phong_size " + textBoxPhongSize.Text + "\r\n";
                finishStr += "\t\t\tmetallic " + textBoxMetallic.Text + "\r\n";
            }
            else if (comboBoxFinishType.Text == "specular") {
                finishStr += "\t\t\tspecular " + textBoxSpecular.Text + "   roughness " + textBoxRoughness.Text + "\r\n";
                finishStr += "\t\t\tmetallic " + textBoxMetallic.Text + "\r\n";
            }
            finishStr += "\t\t\t}\r\n";
            // This normal reads the declared pigment as a pattern, with the bump depth after the
            // comma: 'pigment_pattern {..._pigment}, 0.5'.
            if (comboBoxNormalType.Text == "Use Pigment Pattern") {
                outPutTexture += "#declare lorvaren_texture=\r\n";
                outPutTexture += "\ttexture\r\n";
                outPutTexture += "\t\t{\r\n";
                outPutTexture += "\t\tpigment { lorvaren_pigment }\r\n";
                outPutTexture += "\t\tnormal\r\n";
                outPutTexture += "\t\t\t{\r\n";
                outPutTexture += "\t\t\tpigment_pattern {lorvaren_pigment}, " + textBoxBumpDepth.Text + "\r\n";
                outPutTexture += "\t\t\t}\r\n";
                outPutTexture += finishStr;
                outPutTexture += "\t\t}\r\n";
            }
            else {
                outPutTexture += finishStr;
                outPutTexture += "\t\t}\r\n";
            }

        }
        /// <summary>
        /// Builds a layered texture from the names in listBoxLayers. Each name is looked up by its
        /// display text in listBoxLibrary, and the match index selects the record in lib; the first
        /// match wins when names repeat. All stored textures are written first, then one
        /// declaration with a 'texture {name_texture}' line per layer. Those references resolve
        /// because saving replaced the fixed prefix with the entry name, so each stored texture
        /// declares name_texture.
        /// </summary>
        void RenderLayeredTexture() {
            outPutTexture = "";

            foreach (Object s in listBoxLayers.Items) {
                int i = 0;
                foreach (Object obj in listBoxLibrary.Items) {
                    if (obj.ToString() == s.ToString()) {
                        break;
                    }
                    i++;
                }
                // i equals Count only when the scan ended without a match; that layer is then
                // skipped and reported.
                if (i < listBoxLibrary.Items.Count) {
                    outPutTexture += "\r\n// texture " + i.ToString() + "\r\n";
                    outPutTexture += lib.GetAt(i).texture + "\r\n\r\n";
                }
                else {
                    textBoxHint.Text = "Error: Layer not found: " + s.ToString();
                }
            }

            outPutTexture += "\r\n\r\n";
            // Second pass over the same layers; the texture lines appear in layer-list order,
            // which sets the stacking order.
            outPutTexture += "#declare lorvaren_texture=\r\n";
            {
                foreach (Object s in listBoxLayers.Items) {
                    int i = 0;
                    foreach (Object obj in listBoxLibrary.Items) {
                        if (obj.ToString() == s.ToString()) {
                            break;
                        }
                        i++;
                    }
                    if (i < listBoxLibrary.Items.Count) {
                        outPutTexture += "          texture {" + lib.GetAt(i).name + "_texture}\r\n";
                    }
                    else {
                        textBoxHint.Text = "Error: Layer not found: " + s.ToString();
                    }
                }
                outPutTexture += "\r\n";
            }
        }
        /// <summary>
        /// Builds the scene as top.txt, then the texture, then bottom.txt, all read from dataPath.
        /// It writes the scene file, runs the engine and loads the image. Both template files must
        /// exist, or StreamReader throws FileNotFoundException. The UI thread blocks in WaitForExit
        /// until the engine exits, under a wait cursor.
        /// </summary>
        private void buttonRender_Click(object sender, EventArgs e) {
            string outFile;
            StreamReader srTop = new StreamReader(dataPath + "\\top.txt");
            string outPutText = srTop.ReadToEnd();
            srTop.Close();
            // Cleared here because RenderSingleLayerTexture only appends.
            outPutTexture = "";

            switch (comboBoxRenderType.Text) {
                case "Single":
                    RenderSingleLayerTexture();
                    break;
                case "Layered":
                    RenderLayeredTexture();
                    break;
                default:
                    textBoxHint.Text = "Unknown Texture type to Render.";
                    break;
            }
            outPutText += outPutTexture;

            StreamReader sr = new StreamReader(dataPath + "\\bottom.txt");
            outPutText += sr.ReadToEnd();
            sr.Close();

            // Opened with append false, so each render overwrites the previous scene file.
            StreamWriter sw = new StreamWriter(dataPath + "\\lorvaren_min.pov", false);
            sw.Write(outPutText);
            sw.Close();

            richTextBoxOutput.Text = outPutText;
            System.Diagnostics.Process process = new System.Diagnostics.Process();

            process.StartInfo.FileName = textBoxPVEnginePath.Text;
            process.StartInfo.UseShellExecute = false;
            // The scene path is quoted so a path containing spaces stays one argument.
            process.StartInfo.Arguments = "/EXIT /NR /RENDER \"" + dataPath + "\\lorvaren_min.pov\"";
            this.Cursor = Cursors.WaitCursor;
            process.Start();
            process.WaitForExit();
            process.Dispose();
            // The image extension follows the chosen engine version: 3.7 gives png, while 3.6 and
            // any other text give bmp.
            switch (comboBoxVersion.Text) {
                case "3.6":
                    outFile= dataPath + "\\lorvaren_min.bmp";
                    break;
                case "3.7":
                    outFile= dataPath + "\\lorvaren_min.png";
                    break;
                default:
                    outFile = dataPath + "\\lorvaren_min.bmp";
                    break;
            }
            if (File.Exists(outFile)) {
                // The file is copied into a MemoryStream and the FileStream is then closed, so the
                // shown image does not keep the file open for the next render. The MemoryStream
                // stays open because the Image reads from it.
                using (var file = new System.IO.FileStream(outFile, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
                    var ms = new System.IO.MemoryStream();
                    file.CopyTo(ms);
                    ms.Seek(0, SeekOrigin.Begin);
                    pictureBoxOutput.Image = Image.FromStream(ms);
                }
            }
            else {
                textBoxHint.Text = "Output file not found. Is version set correctly? Did not find: " + outFile;
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Converts the 0–1 colour boxes to 0–255 by rounding, where 0.8 × 255 + 0.5 = 204.5
        /// truncates to 204. Values above 255 are clamped before the picker opens. On OK each
        /// picked byte goes back as a fraction, so 204 / 255 = 0.8, and the swatch is repainted.
        /// </summary>
        private void buttonColor_Click(object sender, EventArgs e) {
            int red, green, blue;
            // double.Parse throws FormatException on a blank or non-numeric box.
            double d = double.Parse(textBoxRed.Text) * 255 + 0.5;
            red = (int)(d);
            d = double.Parse(textBoxGreen.Text) * 255 + 0.5;
            green = (int)(d);
            d = double.Parse(textBoxBlue.Text) * 255 + 0.5;
            blue = (int)(d);
            Color c = Color.FromArgb(Math.Min(red, 255), Math.Min(green, 255), Math.Min(blue, 255));
            frmColorPicker f = new frmColorPicker(c);
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                d = f.PrimaryColor.R / 255.0;
                textBoxRed.Text = d.ToString();
                d = f.PrimaryColor.G / 255.0;
                textBoxGreen.Text = d.ToString();
                d = f.PrimaryColor.B / 255.0;
                textBoxBlue.Text = d.ToString();
                pictureBoxPigmentColour.Invalidate();
            }
        }

        /// <summary>
        /// The swatch repaints only when focus leaves a colour box, not on each keystroke.
        /// </summary>
        private void textBoxRed_Leave(object sender, EventArgs e) {
            pictureBoxPigmentColour.Invalidate();
        }

        private void textBoxGreen_Leave(object sender, EventArgs e) {
            pictureBoxPigmentColour.Invalidate();
        }

        private void textBoxBlue_Leave(object sender, EventArgs e) {
            pictureBoxPigmentColour.Invalidate();
        }

        /// <summary>
        /// Paints the swatch from the three colour boxes, using the same rounding as
        /// buttonColor_Click. Unparseable input paints black and shows the exception in the hint. A
        /// part above 255 is clamped and its box rewritten to '1': 1.3 gives 332 and is shown as 1.
        /// </summary>
        private void pictureBoxPigmentColour_Paint(object sender, PaintEventArgs e) {
            int r, g, b;
            try {
                double d = double.Parse(textBoxRed.Text) * 255 + 0.5;
                r = (int)d;
                d = double.Parse(textBoxGreen.Text) * 255 + 0.5;
                g = (int)d;
                d = double.Parse(textBoxBlue.Text) * 255 + 0.5;
                b = (int)d;
            }
            catch (Exception ex) {
                r = g = b = 0;
                textBoxHint.Text = "A value is blank or invalid, using default values. " + ex.ToString();
            }
            if (r > 255) {
                r = 255;
                textBoxRed.Text = "1";
            }
            if (g > 255) {
                g = 255;
                textBoxGreen.Text = "1";
            }
            if (b > 255) {
                b = 255;
                textBoxBlue.Text = "1";
            }
            Color c = Color.FromArgb(r, g, b);
            using (SolidBrush sb = new SolidBrush(c))
                e.Graphics.FillRectangle(sb, 0, 0, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
        }
        /// <summary>
        /// New rows start at range 0 with red 1.0, green 0, blue 1.0 and filter 0. They have six
        /// cells like the seeded rows, so index-based reads of cells 0 to 5 keep working.
        /// </summary>
        private void buttonAddRow_Click(object sender, EventArgs e) {
            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem("0");
            item.SubItems.Add("1.0");
            item.SubItems.Add("0");
            item.SubItems.Add("1.0");
            item.SubItems.Add("0");
            item.SubItems.Add("sub 4 picture");
            listViewColourMap.Items.Add(item);
        }

        /// <summary>
        /// MultiSelect is off, so at most one row is selected and only that row is removed; with
        /// nothing selected nothing happens.
        /// </summary>
        private void buttonDeleteRow_Click(object sender, EventArgs e) {
            System.Windows.Forms.ListView.SelectedListViewItemCollection lv = listViewColourMap.SelectedItems;
            if (lv.Count > 0) {
                System.Windows.Forms.ListViewItem s = lv[0];
                s.Remove();
            }
        }

        /// <summary>
        /// Edits the selected row through FormColourMapDialog, passing the five numeric cells
        /// parsed as doubles. A cell that is not a number throws FormatException before the dialog
        /// opens. On OK the dialog's values are written back as text, and the colour cell repaints
        /// from them.
        /// </summary>
        private void listViewColourMap_DoubleClick(object sender, EventArgs e) {
            System.Windows.Forms.ListView.SelectedListViewItemCollection lv = listViewColourMap.SelectedItems;
            if (lv.Count < 1)
                return;
            System.Windows.Forms.ListViewItem s = lv[0];
            FormColourMapDialog f = new FormColourMapDialog(double.Parse(s.SubItems[0].Text), double.Parse(s.SubItems[1].Text), double.Parse(s.SubItems[2].Text), double.Parse(s.SubItems[3].Text), double.Parse(s.SubItems[4].Text));
            DialogResult result = f.ShowDialog();
            if (result == DialogResult.OK) {
                s.SubItems[0].Text = f.range.ToString();
                s.SubItems[1].Text = f.red.ToString();
                s.SubItems[2].Text = f.green.ToString();
                s.SubItems[3].Text = f.blue.ToString();
                s.SubItems[4].Text = f.filter.ToString();
            }
        }

        /// <summary>
        /// Column 5 is painted as a swatch from cells 1 to 3, with the same rounding and clamp to
        /// 255 as the pigment swatch; a clamped cell is rewritten to '1'. Other columns draw their
        /// own text using the header's alignment.
        /// </summary>
        private void listViewColourMap_DrawSubItem(object sender, DrawListViewSubItemEventArgs e) {
            int r, g, b;
            if (e.ColumnIndex == 5) {
                System.Windows.Forms.ListView.ListViewItemCollection col = listViewColourMap.Items;
                System.Windows.Forms.ListViewItem s = col[e.ItemIndex];
                try {
                    double d = double.Parse(s.SubItems[1].Text) * 255 + 0.5;
                    r = (int)d;
                    d = double.Parse(s.SubItems[2].Text) * 255 + 0.5;
                    g = (int)d;
                    d = double.Parse(s.SubItems[3].Text) * 255 + 0.5;
                    b = (int)d;
                }
                catch (Exception ex) {
                    r = g = b = 0;
                    textBoxHint.Text = "A value is blank or invalid, using default value. " + ex.ToString();
                }
                if (r > 255) {
                    r = 255;
                    s.SubItems[1].Text = "1";
                }
                if (g > 255) {
                    g = 255;
                    s.SubItems[2].Text = "1";
                }
                if (b > 255) {
                    b = 255;
                    s.SubItems[3].Text = "1";
                }
                Color c = Color.FromArgb(r, g, b);
                using (SolidBrush sb = new SolidBrush(c))
                    e.Graphics.FillRectangle(sb, e.Bounds);
                return;
            }

            TextFormatFlags flags = TextFormatFlags.Default;
            using (StringFormat sf = new StringFormat()) {
                switch (e.Header.TextAlign) {
                    case HorizontalAlignment.Center:
                        sf.Alignment = StringAlignment.Center;
                        flags = TextFormatFlags.HorizontalCenter;
                        break;
                    case HorizontalAlignment.Right:
                        sf.Alignment = StringAlignment.Far;
                        flags = TextFormatFlags.Right;
                        break;
                }
                e.DrawText(flags);
            }
        }

        /// <summary>
        /// OwnerDraw is on, so this paints each row's background: a light fill and focus box for
        /// the selected row, white otherwise. DrawSubItem then paints the cells on top.
        /// </summary>
        private void listViewColourMap_DrawItem(object sender, DrawListViewItemEventArgs e) {
            if ((e.State & ListViewItemStates.Selected) != 0) {
                // Draw the background for a selected item.
                e.Graphics.FillRectangle(Brushes.BlanchedAlmond, e.Bounds);
                e.DrawFocusRectangle();
                return;
            }
            e.Graphics.FillRectangle(Brushes.White, e.Bounds);
        }

        /// <summary>
        /// Header text is drawn in a bold size-10 font with the column's alignment, over the
        /// default header background.
        /// </summary>
        private void listViewColourMap_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e) {
            using (StringFormat sf = new StringFormat()) {
                switch (e.Header.TextAlign) {
                    case HorizontalAlignment.Center: sf.Alignment = StringAlignment.Center; break;
                    case HorizontalAlignment.Right: sf.Alignment = StringAlignment.Far; break;
                }
                e.DrawBackground();
                using (Font headerFont = new Font("Helvetica", 10, System.Drawing.FontStyle.Bold)) {
                    e.Graphics.DrawString(e.Header.Text, headerFont, Brushes.Black, e.Bounds, sf);
                }
            }
        }

        /// <summary>
        /// Repaints a row when the pointer first moves over it, then tags the row so further moves
        /// over it do not repaint it again.
        /// </summary>
        private void listViewColourMap_MouseMove(object sender, MouseEventArgs e) {
            System.Windows.Forms.ListViewItem item = listViewColourMap.GetItemAt(e.X, e.Y);
            if (item != null && item.Tag == null) {
                listViewColourMap.Invalidate(item.Bounds);
                item.Tag = "tagged";
            }
        }
        /// <summary>
        /// Any invalidation clears every row's tag, so the next pointer move over a row triggers
        /// one more repaint.
        /// </summary>
        private void listViewColourMap_Invalidated(object sender, InvalidateEventArgs e) {
            foreach (System.Windows.Forms.ListViewItem item in listViewColourMap.Items) {
                if (item == null) {
                    return;
                }
                item.Tag = null;
            }
        }

        /// <summary>
        /// Shows which controls the chosen pigment pattern reads, matching
        /// RenderSingleLayerTexture: R and G for quilted, the fixed colour-map rows for brick,
        /// checker and hexagon, and the rotate boxes for gradient.
        /// </summary>
        private void comboBoxPigment_SelectedValueChanged(object sender, EventArgs e) {
            switch (comboBoxPigment.Text) {
                case "plain":
                    textBoxHint.Text = "Enter RGB or select colour. Optional: set Transmit/filter";
                    break;
                case "agate":
                    textBoxHint.Text = "Enter color map. Optional: Scale, Rotate, Frequency, Phase, and Turbulence.";
                    break;
                case "boxed":
                    textBoxHint.Text = "Enter color map. Optional: Scale, Rotate, Frequency, Phase, and Turbulence.";
                    break;
                case "bozo":
                case "cells":
                case "crackle":
                case "granite":
                case "leopard":
                case "marble":
                case "onion":
                case "planar":
                case "ripples":
                case "waves":
                case "wrinkles":

                case "wood":
                    textBoxHint.Text = "Enter color map. Optional: Scale, Rotate, Frequency, Phase, and Turbulence.";
                    break;
                case "brick":
                    textBoxHint.Text = "First color map = brick color, second = mortar color. On the third color map: range=mortar size, RGB=brick size. Optional: Scale, and Rotate.";
                    break;
                case "checker":
                    textBoxHint.Text = "First two colour map entries are used. Optional: scale and rotate.";
                    break;
                case "gradient":
                    textBoxHint.Text = "Use Rotation for orientation. Enter colour map. Optional: scale.";
                    break;
                case "hexagon":
                    textBoxHint.Text = "First three color maps used for hexes. Optional: Scale, Rotate.";
                    break;
                case "quilted":
                    textBoxHint.Text = "Enter color map. Use R for control0, G for control1. Optional: scale, rotate, turbulence.";
                    break;
                case "radial":
                    textBoxHint.Text = "Enter color map and Frequency. Optional: turbulence, rotate.";
                    break;
                case "spiral1":
                case "spiral2":
                    textBoxHint.Text = "Enter color map. Use Phase for number of arms. Optional: turbulence, rotate, frequency, scale.";
                    break;
                default:
                    textBoxHint.Text = "Uknown Selection.";
                    break;
            }
        }

        /// <summary>
        /// Shows the note for spiral normals, where frequency is the arm count; every other pattern
        /// gets a general note.
        /// </summary>
        private void comboBoxNormal_SelectedValueChanged(object sender, EventArgs e) {
            switch (comboBoxNormal.Text) {
                case "spiral1":
                case "spiral2":
                    textBoxHint.Text = "Frequency is the number of arms. Otherwise standard normal.";
                    break;

                default:
                    textBoxHint.Text = "Al parameters are standard for this normal.";
                    break;
            }
        }

        /// <summary>
        /// Appends the last rendered texture to the library file in the format LoadTextureLibrary
        /// reads, under a name and comment from FormSaveLibrary. The display name is 'type - name -
        /// comment', for example 'Single - brass - shiny'.
        /// </summary>
        private void buttonSaveTexture_Click(object sender, EventArgs e) {
            string txt, tmp, entryName;
            FormSaveLibrary fsl = new FormSaveLibrary();
            if (string.IsNullOrEmpty(outPutTexture)) {
                textBoxHint.Text = "No Texture to save, click Render first";
                return;
            }
            if (fsl.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                entryName = comboBoxRenderType.Text + " - " + fsl.nameStr + " - " + fsl.commentStr;
                txt = "// start \r\n";
                txt += "// name: " + fsl.nameStr + "\r\n";
                txt += "// entryName: " + entryName + "\r\n";
                txt += "// comment: " + fsl.commentStr + "\r\n";
                txt += "// type: " + comboBoxRenderType.Text + "\r\n";
                // Replaces the fixed prefix in every declaration with the chosen name, so the
                // entry declares name_texture, the identifier RenderLayeredTexture refers to.
                tmp = outPutTexture.Replace("lorvaren", fsl.nameStr);
                txt += tmp;
                txt += "// end\r\n";
                // Opened for append, so earlier entries are kept; the file is created if it does
                // not exist.
                StreamWriter sw = new StreamWriter(libFullName, true);
                sw.Write(txt);
                sw.Close();
                // Added to listBoxLibrary and lib in the same step so their indices stay aligned,
                // as they are at load time.
                listBoxLibrary.Items.Add(entryName);
                lib.Add(fsl.nameStr, fsl.commentStr, comboBoxRenderType.Text, tmp);
            }
        }

        /// <summary>
        /// Adds the selected entry's display name to the layer list. The same entry may be added
        /// more than once, and RenderLayeredTexture resolves each copy by that name.
        /// </summary>
        private void listBoxLibrary_DoubleClick(object sender, EventArgs e) {
            if (listBoxLibrary.SelectedItem == null)
                return;
            listBoxLayers.Items.Add(listBoxLibrary.SelectedItem.ToString());
            textBoxHint.Text = "Added Layer: " + listBoxLibrary.SelectedItem.ToString();
        }

        /// <summary>
        /// Swaps the selected layer's text with the one above, so the first layer cannot move up.
        /// Layer order is the order in which RenderLayeredTexture writes the texture lines.
        /// </summary>
        private void buttonLayerUp_Click(object sender, EventArgs e) {
            if (listBoxLayers.Items.Count > 1 && listBoxLayers.SelectedIndex > 0) {
                string s = listBoxLayers.Items[listBoxLayers.SelectedIndex - 1].ToString();
                listBoxLayers.Items[listBoxLayers.SelectedIndex - 1] = listBoxLayers.Items[listBoxLayers.SelectedIndex].ToString();
                listBoxLayers.Items[listBoxLayers.SelectedIndex] = s;
            }
        }

        /// <summary>
        /// Swaps the selected layer's text with the one below it.
        /// </summary>
        private void buttonLayerDown_Click(object sender, EventArgs e) {
            if (listBoxLayers.Items.Count > 1 && listBoxLayers.SelectedIndex < listBoxLayers.Items.Count - 1) {
                string s = listBoxLayers.Items[listBoxLayers.SelectedIndex + 1].ToString();
                listBoxLayers.Items[listBoxLayers.SelectedIndex + 1] = listBoxLayers.Items[listBoxLayers.SelectedIndex].ToString();
                listBoxLayers.Items[listBoxLayers.SelectedIndex] = s;
            }
        }


        /// <summary>
        /// Removes only the layer name; the library entry and the library file are untouched.
        /// </summary>
        private void buttonDeleteLayer_Click(object sender, EventArgs e) {
            if (listBoxLayers.SelectedIndex != -1)
                listBoxLayers.Items.RemoveAt(listBoxLayers.SelectedIndex);
        }

        /// <summary>
        /// The library list index is used directly as the lib index. Only Single entries can be
        /// parsed back into the controls. The hint is cleared first so that only an error raised by
        /// this load keeps its text; otherwise it shows the loaded name.
        /// </summary>
        private void buttonLoadTexture_Click(object sender, EventArgs e) {
            if (listBoxLibrary.SelectedIndex != -1) {
                TextureEntry texture = lib.GetAt(listBoxLibrary.SelectedIndex);
                if (texture.type == "Single") {
                    textBoxHint.Text = "";
                    LoadSingleTexture(texture.texture);
                    if (!textBoxHint.Text.StartsWith("Error"))
                        textBoxHint.Text = "Loaded: " + texture.name;
                }
                else
                    textBoxHint.Text = "Cannot load layered texture.";
            }
        }
    }
}
