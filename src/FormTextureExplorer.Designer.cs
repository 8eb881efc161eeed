namespace TextureExplorer_II {
    partial class FormTextureExplorer {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTextureExplorer));
            this.pictureBoxOutput = new System.Windows.Forms.PictureBox();
            this.buttonRender = new System.Windows.Forms.Button();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.textBoxPVEnginePath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPagePigment = new System.Windows.Forms.TabPage();
            this.textBoxTranslateZ = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxTranslateY = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxTranslateX = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.buttonDeleteRow = new System.Windows.Forms.Button();
            this.buttonAddRow = new System.Windows.Forms.Button();
            this.listViewColourMap = new System.Windows.Forms.ListView();
            this.columnHeaderRange = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRed = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGreen = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBlue = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFilter = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPicture = new System.Windows.Forms.ColumnHeader();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxScaleZ = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxScaleY = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxRotateZ = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxRotateY = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxRotateX = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxScaleX = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxPhase = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxTurbulence = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxFrequency = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBoxPigment = new System.Windows.Forms.ComboBox();
            this.textBoxBlue = new System.Windows.Forms.TextBox();
            this.textBoxTransFilter = new System.Windows.Forms.TextBox();
            this.textBoxGreen = new System.Windows.Forms.TextBox();
            this.textBoxRed = new System.Windows.Forms.TextBox();
            this.pictureBoxPigmentColour = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxTransFilter = new System.Windows.Forms.ComboBox();
            this.buttonColor = new System.Windows.Forms.Button();
            this.tabPageNormal = new System.Windows.Forms.TabPage();
            this.textBoxNormalTranslateZ = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxNormalTranslateY = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBoxNormalTranslateX = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxNormalScaleZ = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBoxNormalScaleY = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxNormalRotateZ = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBoxNormalRotateY = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBoxNormalRotateX = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBoxNormalScaleX = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBoxNormalTurbulence = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxNormalFrequency = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxNormalPhase = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBoxNormal = new System.Windows.Forms.ComboBox();
            this.textBoxBumpDepth = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxNormalType = new System.Windows.Forms.ComboBox();
            this.tabPageFinish = new System.Windows.Forms.TabPage();
            this.comboBoxFinishType = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxSpecular = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxMetallic = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxRoughness = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxPhong = new System.Windows.Forms.TextBox();
            this.textBoxPhongSize = new System.Windows.Forms.TextBox();
            this.textBoxBrilliance = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxDiffuse = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxAmbient = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPageLayered = new System.Windows.Forms.TabPage();
            this.buttonLayerDown = new System.Windows.Forms.Button();
            this.buttonLayerUp = new System.Windows.Forms.Button();
            this.buttonDeleteLayer = new System.Windows.Forms.Button();
            this.listBoxLayers = new System.Windows.Forms.ListBox();
            this.tabPageOutPut = new System.Windows.Forms.TabPage();
            this.richTextBoxOutput = new System.Windows.Forms.RichTextBox();
            this.tabPageLibrary = new System.Windows.Forms.TabPage();
            this.buttonLoadTexture = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.listBoxLibrary = new System.Windows.Forms.ListBox();
            this.buttonSaveTexture = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.textBoxHint = new System.Windows.Forms.TextBox();
            this.comboBoxVersion = new System.Windows.Forms.ComboBox();
            this.comboBoxRenderType = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOutput)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPagePigment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigmentColour)).BeginInit();
            this.tabPageNormal.SuspendLayout();
            this.tabPageFinish.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageLayered.SuspendLayout();
            this.tabPageOutPut.SuspendLayout();
            this.tabPageLibrary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxOutput
            // 
            this.pictureBoxOutput.Location = new System.Drawing.Point(12, 86);
            this.pictureBoxOutput.Name = "pictureBoxOutput";
            this.pictureBoxOutput.Size = new System.Drawing.Size(640, 480);
            this.pictureBoxOutput.TabIndex = 9;
            this.pictureBoxOutput.TabStop = false;
            // 
            // buttonRender
            // 
            this.buttonRender.Location = new System.Drawing.Point(12, 45);
            this.buttonRender.Name = "buttonRender";
            this.buttonRender.Size = new System.Drawing.Size(75, 23);
            this.buttonRender.TabIndex = 8;
            this.buttonRender.Text = "Render";
            this.buttonRender.UseVisualStyleBackColor = true;
            this.buttonRender.Click += new System.EventHandler(this.buttonRender_Click);
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(1069, 8);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 7;
            this.buttonBrowse.Text = "Browse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // textBoxPVEnginePath
            // 
            this.textBoxPVEnginePath.Location = new System.Drawing.Point(92, 12);
            this.textBoxPVEnginePath.Name = "textBoxPVEnginePath";
            this.textBoxPVEnginePath.Size = new System.Drawing.Size(961, 20);
            this.textBoxPVEnginePath.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "PVEnginePath";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPagePigment);
            this.tabControl1.Controls.Add(this.tabPageNormal);
            this.tabControl1.Controls.Add(this.tabPageFinish);
            this.tabControl1.Controls.Add(this.tabPageLayered);
            this.tabControl1.Controls.Add(this.tabPageOutPut);
            this.tabControl1.Controls.Add(this.tabPageLibrary);
            this.tabControl1.Location = new System.Drawing.Point(675, 86);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(476, 480);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPagePigment
            // 
            this.tabPagePigment.Controls.Add(this.textBoxTranslateZ);
            this.tabPagePigment.Controls.Add(this.label27);
            this.tabPagePigment.Controls.Add(this.textBoxTranslateY);
            this.tabPagePigment.Controls.Add(this.label28);
            this.tabPagePigment.Controls.Add(this.textBoxTranslateX);
            this.tabPagePigment.Controls.Add(this.label26);
            this.tabPagePigment.Controls.Add(this.buttonDeleteRow);
            this.tabPagePigment.Controls.Add(this.buttonAddRow);
            this.tabPagePigment.Controls.Add(this.listViewColourMap);
            this.tabPagePigment.Controls.Add(this.label23);
            this.tabPagePigment.Controls.Add(this.textBoxScaleZ);
            this.tabPagePigment.Controls.Add(this.label16);
            this.tabPagePigment.Controls.Add(this.textBoxScaleY);
            this.tabPagePigment.Controls.Add(this.label22);
            this.tabPagePigment.Controls.Add(this.textBoxRotateZ);
            this.tabPagePigment.Controls.Add(this.label21);
            this.tabPagePigment.Controls.Add(this.textBoxRotateY);
            this.tabPagePigment.Controls.Add(this.label20);
            this.tabPagePigment.Controls.Add(this.textBoxRotateX);
            this.tabPagePigment.Controls.Add(this.label19);
            this.tabPagePigment.Controls.Add(this.textBoxScaleX);
            this.tabPagePigment.Controls.Add(this.label18);
            this.tabPagePigment.Controls.Add(this.textBoxPhase);
            this.tabPagePigment.Controls.Add(this.label17);
            this.tabPagePigment.Controls.Add(this.textBoxTurbulence);
            this.tabPagePigment.Controls.Add(this.label15);
            this.tabPagePigment.Controls.Add(this.textBoxFrequency);
            this.tabPagePigment.Controls.Add(this.label14);
            this.tabPagePigment.Controls.Add(this.comboBoxPigment);
            this.tabPagePigment.Controls.Add(this.textBoxBlue);
            this.tabPagePigment.Controls.Add(this.textBoxTransFilter);
            this.tabPagePigment.Controls.Add(this.textBoxGreen);
            this.tabPagePigment.Controls.Add(this.textBoxRed);
            this.tabPagePigment.Controls.Add(this.pictureBoxPigmentColour);
            this.tabPagePigment.Controls.Add(this.label2);
            this.tabPagePigment.Controls.Add(this.label3);
            this.tabPagePigment.Controls.Add(this.label4);
            this.tabPagePigment.Controls.Add(this.comboBoxTransFilter);
            this.tabPagePigment.Controls.Add(this.buttonColor);
            this.tabPagePigment.Location = new System.Drawing.Point(4, 22);
            this.tabPagePigment.Name = "tabPagePigment";
            this.tabPagePigment.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePigment.Size = new System.Drawing.Size(468, 454);
            this.tabPagePigment.TabIndex = 0;
            this.tabPagePigment.Text = "Pigment";
            this.tabPagePigment.UseVisualStyleBackColor = true;
            // 
            // textBoxTranslateZ
            // 
            this.textBoxTranslateZ.Location = new System.Drawing.Point(234, 195);
            this.textBoxTranslateZ.Name = "textBoxTranslateZ";
            this.textBoxTranslateZ.Size = new System.Drawing.Size(50, 20);
            this.textBoxTranslateZ.TabIndex = 52;
            this.textBoxTranslateZ.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(214, 198);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(14, 13);
            this.label27.TabIndex = 51;
            this.label27.Text = "Z";
            // 
            // textBoxTranslateY
            // 
            this.textBoxTranslateY.Location = new System.Drawing.Point(158, 195);
            this.textBoxTranslateY.Name = "textBoxTranslateY";
            this.textBoxTranslateY.Size = new System.Drawing.Size(50, 20);
            this.textBoxTranslateY.TabIndex = 50;
            this.textBoxTranslateY.Text = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(138, 199);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(14, 13);
            this.label28.TabIndex = 49;
            this.label28.Text = "Y";
            // 
            // textBoxTranslateX
            // 
            this.textBoxTranslateX.Location = new System.Drawing.Point(85, 195);
            this.textBoxTranslateX.Name = "textBoxTranslateX";
            this.textBoxTranslateX.Size = new System.Drawing.Size(50, 20);
            this.textBoxTranslateX.TabIndex = 48;
            this.textBoxTranslateX.Text = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 195);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(61, 13);
            this.label26.TabIndex = 47;
            this.label26.Text = "Translate X";
            // 
            // buttonDeleteRow
            // 
            this.buttonDeleteRow.Location = new System.Drawing.Point(168, 227);
            this.buttonDeleteRow.Name = "buttonDeleteRow";
            this.buttonDeleteRow.Size = new System.Drawing.Size(75, 23);
            this.buttonDeleteRow.TabIndex = 46;
            this.buttonDeleteRow.Text = "Delete Row";
            this.buttonDeleteRow.UseVisualStyleBackColor = true;
            this.buttonDeleteRow.Click += new System.EventHandler(this.buttonDeleteRow_Click);
            // 
            // buttonAddRow
            // 
            this.buttonAddRow.Location = new System.Drawing.Point(85, 227);
            this.buttonAddRow.Name = "buttonAddRow";
            this.buttonAddRow.Size = new System.Drawing.Size(75, 23);
            this.buttonAddRow.TabIndex = 45;
            this.buttonAddRow.Text = "Add Row";
            this.buttonAddRow.UseVisualStyleBackColor = true;
            this.buttonAddRow.Click += new System.EventHandler(this.buttonAddRow_Click);
            // 
            // listViewColourMap
            // 
            this.listViewColourMap.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderRange,
            this.columnHeaderRed,
            this.columnHeaderGreen,
            this.columnHeaderBlue,
            this.columnHeaderFilter,
            this.columnHeaderPicture});
            this.listViewColourMap.FullRowSelect = true;
            this.listViewColourMap.Location = new System.Drawing.Point(15, 256);
            this.listViewColourMap.MultiSelect = false;
            this.listViewColourMap.Name = "listViewColourMap";
            this.listViewColourMap.OwnerDraw = true;
            this.listViewColourMap.Size = new System.Drawing.Size(425, 202);
            this.listViewColourMap.TabIndex = 44;
            this.listViewColourMap.UseCompatibleStateImageBehavior = false;
            this.listViewColourMap.View = System.Windows.Forms.View.Details;
            this.listViewColourMap.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listViewColourMap_DrawColumnHeader);
            this.listViewColourMap.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listViewColourMap_DrawItem);
            this.listViewColourMap.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listViewColourMap_DrawSubItem);
            this.listViewColourMap.DoubleClick += new System.EventHandler(this.listViewColourMap_DoubleClick);
            this.listViewColourMap.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.listViewColourMap_Invalidated);
            this.listViewColourMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listViewColourMap_MouseMove);
            // 
            // columnHeaderRange
            // 
            this.columnHeaderRange.Text = "Range";
            // 
            // columnHeaderRed
            // 
            this.columnHeaderRed.Text = "Red";
            // 
            // columnHeaderGreen
            // 
            this.columnHeaderGreen.Text = "Green";
            // 
            // columnHeaderBlue
            // 
            this.columnHeaderBlue.Text = "Blue";
            // 
            // columnHeaderFilter
            // 
            this.columnHeaderFilter.Text = "Filter";
            // 
            // columnHeaderPicture
            // 
            this.columnHeaderPicture.Text = "Colour";
            this.columnHeaderPicture.Width = 75;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(15, 237);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(61, 13);
            this.label23.TabIndex = 43;
            this.label23.Text = "Colour Map";
            // 
            // textBoxScaleZ
            // 
            this.textBoxScaleZ.Location = new System.Drawing.Point(234, 143);
            this.textBoxScaleZ.Name = "textBoxScaleZ";
            this.textBoxScaleZ.Size = new System.Drawing.Size(50, 20);
            this.textBoxScaleZ.TabIndex = 42;
            this.textBoxScaleZ.Text = "1";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(214, 146);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(14, 13);
            this.label16.TabIndex = 41;
            this.label16.Text = "Z";
            // 
            // textBoxScaleY
            // 
            this.textBoxScaleY.Location = new System.Drawing.Point(158, 143);
            this.textBoxScaleY.Name = "textBoxScaleY";
            this.textBoxScaleY.Size = new System.Drawing.Size(50, 20);
            this.textBoxScaleY.TabIndex = 40;
            this.textBoxScaleY.Text = "1";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(138, 147);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(14, 13);
            this.label22.TabIndex = 39;
            this.label22.Text = "Y";
            // 
            // textBoxRotateZ
            // 
            this.textBoxRotateZ.Location = new System.Drawing.Point(234, 168);
            this.textBoxRotateZ.Name = "textBoxRotateZ";
            this.textBoxRotateZ.Size = new System.Drawing.Size(50, 20);
            this.textBoxRotateZ.TabIndex = 38;
            this.textBoxRotateZ.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(214, 171);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(14, 13);
            this.label21.TabIndex = 37;
            this.label21.Text = "Z";
            // 
            // textBoxRotateY
            // 
            this.textBoxRotateY.Location = new System.Drawing.Point(158, 168);
            this.textBoxRotateY.Name = "textBoxRotateY";
            this.textBoxRotateY.Size = new System.Drawing.Size(50, 20);
            this.textBoxRotateY.TabIndex = 36;
            this.textBoxRotateY.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(138, 172);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(14, 13);
            this.label20.TabIndex = 35;
            this.label20.Text = "Y";
            // 
            // textBoxRotateX
            // 
            this.textBoxRotateX.Location = new System.Drawing.Point(85, 169);
            this.textBoxRotateX.Name = "textBoxRotateX";
            this.textBoxRotateX.Size = new System.Drawing.Size(50, 20);
            this.textBoxRotateX.TabIndex = 34;
            this.textBoxRotateX.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 172);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 13);
            this.label19.TabIndex = 33;
            this.label19.Text = "Rotate X";
            // 
            // textBoxScaleX
            // 
            this.textBoxScaleX.Location = new System.Drawing.Point(85, 143);
            this.textBoxScaleX.Name = "textBoxScaleX";
            this.textBoxScaleX.Size = new System.Drawing.Size(50, 20);
            this.textBoxScaleX.TabIndex = 32;
            this.textBoxScaleX.Text = "1";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 146);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 13);
            this.label18.TabIndex = 31;
            this.label18.Text = "Scale X";
            // 
            // textBoxPhase
            // 
            this.textBoxPhase.Location = new System.Drawing.Point(258, 93);
            this.textBoxPhase.Name = "textBoxPhase";
            this.textBoxPhase.Size = new System.Drawing.Size(100, 20);
            this.textBoxPhase.TabIndex = 30;
            this.textBoxPhase.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(206, 94);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 13);
            this.label17.TabIndex = 29;
            this.label17.Text = "Phase";
            // 
            // textBoxTurbulence
            // 
            this.textBoxTurbulence.Location = new System.Drawing.Point(85, 117);
            this.textBoxTurbulence.Name = "textBoxTurbulence";
            this.textBoxTurbulence.Size = new System.Drawing.Size(100, 20);
            this.textBoxTurbulence.TabIndex = 28;
            this.textBoxTurbulence.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 124);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(61, 13);
            this.label15.TabIndex = 27;
            this.label15.Text = "Turbulence";
            // 
            // textBoxFrequency
            // 
            this.textBoxFrequency.Location = new System.Drawing.Point(85, 93);
            this.textBoxFrequency.Name = "textBoxFrequency";
            this.textBoxFrequency.Size = new System.Drawing.Size(100, 20);
            this.textBoxFrequency.TabIndex = 26;
            this.textBoxFrequency.Text = "1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 93);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 13);
            this.label14.TabIndex = 25;
            this.label14.Text = "Frequency";
            // 
            // comboBoxPigment
            // 
            this.comboBoxPigment.FormattingEnabled = true;
            this.comboBoxPigment.Items.AddRange(new object[] {
            "plain",
            "agate",
            "boxed",
            "bozo",
            "brick",
            "cells",
            "checker",
            "crackle",
            "gradient",
            "granite",
            "hexagon",
            "leopard",
            "marble",
            "onion",
            "planar",
            "quilted",
            "radial",
            "ripples",
            "spiral1",
            "spiral2",
            "waves",
            "wood",
            "wrinkles"});
            this.comboBoxPigment.Location = new System.Drawing.Point(26, 7);
            this.comboBoxPigment.Name = "comboBoxPigment";
            this.comboBoxPigment.Size = new System.Drawing.Size(121, 21);
            this.comboBoxPigment.TabIndex = 24;
            this.comboBoxPigment.Text = "plain";
            this.comboBoxPigment.SelectedValueChanged += new System.EventHandler(this.comboBoxPigment_SelectedValueChanged);
            // 
            // textBoxBlue
            // 
            this.textBoxBlue.Location = new System.Drawing.Point(211, 34);
            this.textBoxBlue.Name = "textBoxBlue";
            this.textBoxBlue.Size = new System.Drawing.Size(60, 20);
            this.textBoxBlue.TabIndex = 21;
            this.textBoxBlue.Text = "0.8";
            this.textBoxBlue.Leave += new System.EventHandler(this.textBoxBlue_Leave);
            // 
            // textBoxTransFilter
            // 
            this.textBoxTransFilter.Location = new System.Drawing.Point(374, 34);
            this.textBoxTransFilter.Name = "textBoxTransFilter";
            this.textBoxTransFilter.Size = new System.Drawing.Size(60, 20);
            this.textBoxTransFilter.TabIndex = 22;
            this.textBoxTransFilter.Text = "1";
            // 
            // textBoxGreen
            // 
            this.textBoxGreen.Location = new System.Drawing.Point(114, 34);
            this.textBoxGreen.Name = "textBoxGreen";
            this.textBoxGreen.Size = new System.Drawing.Size(60, 20);
            this.textBoxGreen.TabIndex = 20;
            this.textBoxGreen.Text = "0.8";
            this.textBoxGreen.Leave += new System.EventHandler(this.textBoxGreen_Leave);
            // 
            // textBoxRed
            // 
            this.textBoxRed.Location = new System.Drawing.Point(26, 34);
            this.textBoxRed.Name = "textBoxRed";
            this.textBoxRed.Size = new System.Drawing.Size(60, 20);
            this.textBoxRed.TabIndex = 19;
            this.textBoxRed.Text = "0.8";
            this.textBoxRed.Leave += new System.EventHandler(this.textBoxRed_Leave);
            // 
            // pictureBoxPigmentColour
            // 
            this.pictureBoxPigmentColour.Location = new System.Drawing.Point(114, 64);
            this.pictureBoxPigmentColour.Name = "pictureBoxPigmentColour";
            this.pictureBoxPigmentColour.Size = new System.Drawing.Size(60, 23);
            this.pictureBoxPigmentColour.TabIndex = 23;
            this.pictureBoxPigmentColour.TabStop = false;
            this.pictureBoxPigmentColour.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxPigmentColour_Paint);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "R";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(92, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "G";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(190, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "B";
            // 
            // comboBoxTransFilter
            // 
            this.comboBoxTransFilter.FormattingEnabled = true;
            this.comboBoxTransFilter.Items.AddRange(new object[] {
            "Transmit",
            "Filter"});
            this.comboBoxTransFilter.Location = new System.Drawing.Point(288, 34);
            this.comboBoxTransFilter.MaxDropDownItems = 2;
            this.comboBoxTransFilter.Name = "comboBoxTransFilter";
            this.comboBoxTransFilter.Size = new System.Drawing.Size(79, 21);
            this.comboBoxTransFilter.TabIndex = 17;
            // 
            // buttonColor
            // 
            this.buttonColor.Location = new System.Drawing.Point(29, 64);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(75, 23);
            this.buttonColor.TabIndex = 18;
            this.buttonColor.Text = "Colour";
            this.buttonColor.UseVisualStyleBackColor = true;
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // tabPageNormal
            // 
            this.tabPageNormal.Controls.Add(this.textBoxNormalTranslateZ);
            this.tabPageNormal.Controls.Add(this.label29);
            this.tabPageNormal.Controls.Add(this.textBoxNormalTranslateY);
            this.tabPageNormal.Controls.Add(this.label30);
            this.tabPageNormal.Controls.Add(this.textBoxNormalTranslateX);
            this.tabPageNormal.Controls.Add(this.label31);
            this.tabPageNormal.Controls.Add(this.textBoxNormalScaleZ);
            this.tabPageNormal.Controls.Add(this.label32);
            this.tabPageNormal.Controls.Add(this.textBoxNormalScaleY);
            this.tabPageNormal.Controls.Add(this.label33);
            this.tabPageNormal.Controls.Add(this.textBoxNormalRotateZ);
            this.tabPageNormal.Controls.Add(this.label34);
            this.tabPageNormal.Controls.Add(this.textBoxNormalRotateY);
            this.tabPageNormal.Controls.Add(this.label35);
            this.tabPageNormal.Controls.Add(this.textBoxNormalRotateX);
            this.tabPageNormal.Controls.Add(this.label36);
            this.tabPageNormal.Controls.Add(this.textBoxNormalScaleX);
            this.tabPageNormal.Controls.Add(this.label37);
            this.tabPageNormal.Controls.Add(this.textBoxNormalTurbulence);
            this.tabPageNormal.Controls.Add(this.label38);
            this.tabPageNormal.Controls.Add(this.textBoxNormalFrequency);
            this.tabPageNormal.Controls.Add(this.label25);
            this.tabPageNormal.Controls.Add(this.textBoxNormalPhase);
            this.tabPageNormal.Controls.Add(this.label24);
            this.tabPageNormal.Controls.Add(this.comboBoxNormal);
            this.tabPageNormal.Controls.Add(this.textBoxBumpDepth);
            this.tabPageNormal.Controls.Add(this.label9);
            this.tabPageNormal.Controls.Add(this.comboBoxNormalType);
            this.tabPageNormal.Location = new System.Drawing.Point(4, 22);
            this.tabPageNormal.Name = "tabPageNormal";
            this.tabPageNormal.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNormal.Size = new System.Drawing.Size(468, 454);
            this.tabPageNormal.TabIndex = 1;
            this.tabPageNormal.Text = "Normal";
            this.tabPageNormal.UseVisualStyleBackColor = true;
            // 
            // textBoxNormalTranslateZ
            // 
            this.textBoxNormalTranslateZ.Location = new System.Drawing.Point(238, 221);
            this.textBoxNormalTranslateZ.Name = "textBoxNormalTranslateZ";
            this.textBoxNormalTranslateZ.Size = new System.Drawing.Size(50, 20);
            this.textBoxNormalTranslateZ.TabIndex = 74;
            this.textBoxNormalTranslateZ.Text = "0";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(218, 224);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(14, 13);
            this.label29.TabIndex = 73;
            this.label29.Text = "Z";
            // 
            // textBoxNormalTranslateY
            // 
            this.textBoxNormalTranslateY.Location = new System.Drawing.Point(162, 221);
            this.textBoxNormalTranslateY.Name = "textBoxNormalTranslateY";
            this.textBoxNormalTranslateY.Size = new System.Drawing.Size(50, 20);
            this.textBoxNormalTranslateY.TabIndex = 72;
            this.textBoxNormalTranslateY.Text = "0";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(142, 225);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(14, 13);
            this.label30.TabIndex = 71;
            this.label30.Text = "Y";
            // 
            // textBoxNormalTranslateX
            // 
            this.textBoxNormalTranslateX.Location = new System.Drawing.Point(89, 221);
            this.textBoxNormalTranslateX.Name = "textBoxNormalTranslateX";
            this.textBoxNormalTranslateX.Size = new System.Drawing.Size(50, 20);
            this.textBoxNormalTranslateX.TabIndex = 70;
            this.textBoxNormalTranslateX.Text = "0";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(16, 221);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(61, 13);
            this.label31.TabIndex = 69;
            this.label31.Text = "Translate X";
            // 
            // textBoxNormalScaleZ
            // 
            this.textBoxNormalScaleZ.Location = new System.Drawing.Point(238, 169);
            this.textBoxNormalScaleZ.Name = "textBoxNormalScaleZ";
            this.textBoxNormalScaleZ.Size = new System.Drawing.Size(50, 20);
            this.textBoxNormalScaleZ.TabIndex = 68;
            this.textBoxNormalScaleZ.Text = "1";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(218, 172);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(14, 13);
            this.label32.TabIndex = 67;
            this.label32.Text = "Z";
            // 
            // textBoxNormalScaleY
            // 
            this.textBoxNormalScaleY.Location = new System.Drawing.Point(162, 169);
            this.textBoxNormalScaleY.Name = "textBoxNormalScaleY";
            this.textBoxNormalScaleY.Size = new System.Drawing.Size(50, 20);
            this.textBoxNormalScaleY.TabIndex = 66;
            this.textBoxNormalScaleY.Text = "1";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(142, 173);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(14, 13);
            this.label33.TabIndex = 65;
            this.label33.Text = "Y";
            // 
            // textBoxNormalRotateZ
            // 
            this.textBoxNormalRotateZ.Location = new System.Drawing.Point(238, 194);
            this.textBoxNormalRotateZ.Name = "textBoxNormalRotateZ";
            this.textBoxNormalRotateZ.Size = new System.Drawing.Size(50, 20);
            this.textBoxNormalRotateZ.TabIndex = 64;
            this.textBoxNormalRotateZ.Text = "0";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(218, 197);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(14, 13);
            this.label34.TabIndex = 63;
            this.label34.Text = "Z";
            // 
            // textBoxNormalRotateY
            // 
            this.textBoxNormalRotateY.Location = new System.Drawing.Point(162, 194);
            this.textBoxNormalRotateY.Name = "textBoxNormalRotateY";
            this.textBoxNormalRotateY.Size = new System.Drawing.Size(50, 20);
            this.textBoxNormalRotateY.TabIndex = 62;
            this.textBoxNormalRotateY.Text = "0";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(142, 198);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(14, 13);
            this.label35.TabIndex = 61;
            this.label35.Text = "Y";
            // 
            // textBoxNormalRotateX
            // 
            this.textBoxNormalRotateX.Location = new System.Drawing.Point(89, 195);
            this.textBoxNormalRotateX.Name = "textBoxNormalRotateX";
            this.textBoxNormalRotateX.Size = new System.Drawing.Size(50, 20);
            this.textBoxNormalRotateX.TabIndex = 60;
            this.textBoxNormalRotateX.Text = "0";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(16, 198);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(49, 13);
            this.label36.TabIndex = 59;
            this.label36.Text = "Rotate X";
            // 
            // textBoxNormalScaleX
            // 
            this.textBoxNormalScaleX.Location = new System.Drawing.Point(89, 169);
            this.textBoxNormalScaleX.Name = "textBoxNormalScaleX";
            this.textBoxNormalScaleX.Size = new System.Drawing.Size(50, 20);
            this.textBoxNormalScaleX.TabIndex = 58;
            this.textBoxNormalScaleX.Text = "1";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(16, 172);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(44, 13);
            this.label37.TabIndex = 57;
            this.label37.Text = "Scale X";
            // 
            // textBoxNormalTurbulence
            // 
            this.textBoxNormalTurbulence.Location = new System.Drawing.Point(89, 143);
            this.textBoxNormalTurbulence.Name = "textBoxNormalTurbulence";
            this.textBoxNormalTurbulence.Size = new System.Drawing.Size(100, 20);
            this.textBoxNormalTurbulence.TabIndex = 55;
            this.textBoxNormalTurbulence.Text = "0";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(16, 150);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(61, 13);
            this.label38.TabIndex = 54;
            this.label38.Text = "Turbulence";
            // 
            // textBoxNormalFrequency
            // 
            this.textBoxNormalFrequency.Location = new System.Drawing.Point(89, 117);
            this.textBoxNormalFrequency.Name = "textBoxNormalFrequency";
            this.textBoxNormalFrequency.Size = new System.Drawing.Size(100, 20);
            this.textBoxNormalFrequency.TabIndex = 7;
            this.textBoxNormalFrequency.Text = "1";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(16, 120);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(57, 13);
            this.label25.TabIndex = 6;
            this.label25.Text = "Frequency";
            // 
            // textBoxNormalPhase
            // 
            this.textBoxNormalPhase.Location = new System.Drawing.Point(89, 88);
            this.textBoxNormalPhase.Name = "textBoxNormalPhase";
            this.textBoxNormalPhase.Size = new System.Drawing.Size(100, 20);
            this.textBoxNormalPhase.TabIndex = 5;
            this.textBoxNormalPhase.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(16, 95);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(37, 13);
            this.label24.TabIndex = 4;
            this.label24.Text = "Phase";
            // 
            // comboBoxNormal
            // 
            this.comboBoxNormal.FormattingEnabled = true;
            this.comboBoxNormal.Items.AddRange(new object[] {
            "plain",
            "agate",
            "boxed",
            "bozo",
            "bumps",
            "crackle",
            "dents",
            "facets",
            "gradient",
            "granite",
            "leopard",
            "marble",
            "onion",
            "planar",
            "quilted",
            "radial",
            "ripples",
            "spiral1",
            "spiral2",
            "spotted",
            "waves",
            "wood",
            "wrinkles"});
            this.comboBoxNormal.Location = new System.Drawing.Point(19, 62);
            this.comboBoxNormal.Name = "comboBoxNormal";
            this.comboBoxNormal.Size = new System.Drawing.Size(121, 21);
            this.comboBoxNormal.TabIndex = 3;
            this.comboBoxNormal.Text = "plain";
            this.comboBoxNormal.SelectedValueChanged += new System.EventHandler(this.comboBoxNormal_SelectedValueChanged);
            // 
            // textBoxBumpDepth
            // 
            this.textBoxBumpDepth.Location = new System.Drawing.Point(89, 36);
            this.textBoxBumpDepth.Name = "textBoxBumpDepth";
            this.textBoxBumpDepth.Size = new System.Drawing.Size(100, 20);
            this.textBoxBumpDepth.TabIndex = 2;
            this.textBoxBumpDepth.Text = "0.5";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Bump Depth";
            // 
            // comboBoxNormalType
            // 
            this.comboBoxNormalType.FormattingEnabled = true;
            this.comboBoxNormalType.Items.AddRange(new object[] {
            "Create New",
            "Use Pigment Pattern"});
            this.comboBoxNormalType.Location = new System.Drawing.Point(6, 6);
            this.comboBoxNormalType.Name = "comboBoxNormalType";
            this.comboBoxNormalType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxNormalType.TabIndex = 0;
            this.comboBoxNormalType.Text = "Create New";
            // 
            // tabPageFinish
            // 
            this.tabPageFinish.Controls.Add(this.comboBoxFinishType);
            this.tabPageFinish.Controls.Add(this.groupBox2);
            this.tabPageFinish.Controls.Add(this.groupBox1);
            this.tabPageFinish.Controls.Add(this.textBoxBrilliance);
            this.tabPageFinish.Controls.Add(this.label12);
            this.tabPageFinish.Controls.Add(this.textBoxDiffuse);
            this.tabPageFinish.Controls.Add(this.label6);
            this.tabPageFinish.Controls.Add(this.textBoxAmbient);
            this.tabPageFinish.Controls.Add(this.label5);
            this.tabPageFinish.Location = new System.Drawing.Point(4, 22);
            this.tabPageFinish.Name = "tabPageFinish";
            this.tabPageFinish.Size = new System.Drawing.Size(468, 454);
            this.tabPageFinish.TabIndex = 2;
            this.tabPageFinish.Text = "Finish";
            this.tabPageFinish.UseVisualStyleBackColor = true;
            // 
            // comboBoxFinishType
            // 
            this.comboBoxFinishType.FormattingEnabled = true;
            this.comboBoxFinishType.Items.AddRange(new object[] {
            "phong",
            "specular",
            "none"});
            this.comboBoxFinishType.Location = new System.Drawing.Point(24, 44);
            this.comboBoxFinishType.Name = "comboBoxFinishType";
            this.comboBoxFinishType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxFinishType.TabIndex = 37;
            this.comboBoxFinishType.Text = "phong";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxSpecular);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.textBoxMetallic);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.textBoxRoughness);
            this.groupBox2.Location = new System.Drawing.Point(12, 147);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(425, 110);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Specular";
            // 
            // textBoxSpecular
            // 
            this.textBoxSpecular.Location = new System.Drawing.Point(56, 53);
            this.textBoxSpecular.Name = "textBoxSpecular";
            this.textBoxSpecular.Size = new System.Drawing.Size(54, 20);
            this.textBoxSpecular.TabIndex = 28;
            this.textBoxSpecular.Text = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "Specular";
            // 
            // textBoxMetallic
            // 
            this.textBoxMetallic.Location = new System.Drawing.Point(56, 84);
            this.textBoxMetallic.Name = "textBoxMetallic";
            this.textBoxMetallic.Size = new System.Drawing.Size(54, 20);
            this.textBoxMetallic.TabIndex = 34;
            this.textBoxMetallic.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(125, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "Roughness";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 84);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 13);
            this.label13.TabIndex = 33;
            this.label13.Text = "Metallic";
            // 
            // textBoxRoughness
            // 
            this.textBoxRoughness.Location = new System.Drawing.Point(193, 53);
            this.textBoxRoughness.Name = "textBoxRoughness";
            this.textBoxRoughness.Size = new System.Drawing.Size(100, 20);
            this.textBoxRoughness.TabIndex = 30;
            this.textBoxRoughness.Text = "0.05";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textBoxPhong);
            this.groupBox1.Controls.Add(this.textBoxPhongSize);
            this.groupBox1.Location = new System.Drawing.Point(12, 81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(425, 60);
            this.groupBox1.TabIndex = 35;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Phong";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(116, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "Phong Size";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Phong";
            // 
            // textBoxPhong
            // 
            this.textBoxPhong.Location = new System.Drawing.Point(56, 19);
            this.textBoxPhong.Name = "textBoxPhong";
            this.textBoxPhong.Size = new System.Drawing.Size(54, 20);
            this.textBoxPhong.TabIndex = 23;
            this.textBoxPhong.Text = "0.5";
            // 
            // textBoxPhongSize
            // 
            this.textBoxPhongSize.Location = new System.Drawing.Point(183, 19);
            this.textBoxPhongSize.Name = "textBoxPhongSize";
            this.textBoxPhongSize.Size = new System.Drawing.Size(54, 20);
            this.textBoxPhongSize.TabIndex = 25;
            this.textBoxPhongSize.Text = "40";
            // 
            // textBoxBrilliance
            // 
            this.textBoxBrilliance.Location = new System.Drawing.Point(290, 5);
            this.textBoxBrilliance.Name = "textBoxBrilliance";
            this.textBoxBrilliance.Size = new System.Drawing.Size(54, 20);
            this.textBoxBrilliance.TabIndex = 32;
            this.textBoxBrilliance.Text = "1.0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(234, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 13);
            this.label12.TabIndex = 31;
            this.label12.Text = "Brilliance";
            // 
            // textBoxDiffuse
            // 
            this.textBoxDiffuse.Location = new System.Drawing.Point(174, 6);
            this.textBoxDiffuse.Name = "textBoxDiffuse";
            this.textBoxDiffuse.Size = new System.Drawing.Size(54, 20);
            this.textBoxDiffuse.TabIndex = 21;
            this.textBoxDiffuse.Text = "0.95";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(128, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "Diffuse";
            // 
            // textBoxAmbient
            // 
            this.textBoxAmbient.Location = new System.Drawing.Point(54, 3);
            this.textBoxAmbient.Name = "textBoxAmbient";
            this.textBoxAmbient.Size = new System.Drawing.Size(54, 20);
            this.textBoxAmbient.TabIndex = 19;
            this.textBoxAmbient.Text = "0.05";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Ambient";
            // 
            // tabPageLayered
            // 
            this.tabPageLayered.Controls.Add(this.buttonLayerDown);
            this.tabPageLayered.Controls.Add(this.buttonLayerUp);
            this.tabPageLayered.Controls.Add(this.buttonDeleteLayer);
            this.tabPageLayered.Controls.Add(this.listBoxLayers);
            this.tabPageLayered.Location = new System.Drawing.Point(4, 22);
            this.tabPageLayered.Name = "tabPageLayered";
            this.tabPageLayered.Size = new System.Drawing.Size(468, 454);
            this.tabPageLayered.TabIndex = 5;
            this.tabPageLayered.Text = "Layered";
            this.tabPageLayered.UseVisualStyleBackColor = true;
            // 
            // buttonLayerDown
            // 
            this.buttonLayerDown.Location = new System.Drawing.Point(175, 20);
            this.buttonLayerDown.Name = "buttonLayerDown";
            this.buttonLayerDown.Size = new System.Drawing.Size(75, 23);
            this.buttonLayerDown.TabIndex = 5;
            this.buttonLayerDown.Text = "Move Down";
            this.buttonLayerDown.UseVisualStyleBackColor = true;
            this.buttonLayerDown.Click += new System.EventHandler(this.buttonLayerDown_Click);
            // 
            // buttonLayerUp
            // 
            this.buttonLayerUp.Location = new System.Drawing.Point(94, 20);
            this.buttonLayerUp.Name = "buttonLayerUp";
            this.buttonLayerUp.Size = new System.Drawing.Size(75, 23);
            this.buttonLayerUp.TabIndex = 4;
            this.buttonLayerUp.Text = "Move Up";
            this.buttonLayerUp.UseVisualStyleBackColor = true;
            this.buttonLayerUp.Click += new System.EventHandler(this.buttonLayerUp_Click);
            // 
            // buttonDeleteLayer
            // 
            this.buttonDeleteLayer.Location = new System.Drawing.Point(13, 20);
            this.buttonDeleteLayer.Name = "buttonDeleteLayer";
            this.buttonDeleteLayer.Size = new System.Drawing.Size(75, 23);
            this.buttonDeleteLayer.TabIndex = 3;
            this.buttonDeleteLayer.Text = "Delete Layer";
            this.buttonDeleteLayer.UseVisualStyleBackColor = true;
            this.buttonDeleteLayer.Click += new System.EventHandler(this.buttonDeleteLayer_Click);
            // 
            // listBoxLayers
            // 
            this.listBoxLayers.FormattingEnabled = true;
            this.listBoxLayers.Location = new System.Drawing.Point(13, 49);
            this.listBoxLayers.Name = "listBoxLayers";
            this.listBoxLayers.Size = new System.Drawing.Size(452, 394);
            this.listBoxLayers.TabIndex = 1;
            // 
            // tabPageOutPut
            // 
            this.tabPageOutPut.Controls.Add(this.richTextBoxOutput);
            this.tabPageOutPut.Location = new System.Drawing.Point(4, 22);
            this.tabPageOutPut.Name = "tabPageOutPut";
            this.tabPageOutPut.Size = new System.Drawing.Size(468, 454);
            this.tabPageOutPut.TabIndex = 3;
            this.tabPageOutPut.Text = "OutPut";
            this.tabPageOutPut.UseVisualStyleBackColor = true;
            // 
            // richTextBoxOutput
            // 
            this.richTextBoxOutput.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxOutput.Name = "richTextBoxOutput";
            this.richTextBoxOutput.ReadOnly = true;
            this.richTextBoxOutput.Size = new System.Drawing.Size(462, 448);
            this.richTextBoxOutput.TabIndex = 1;
            this.richTextBoxOutput.Text = "";
            // 
            // tabPageLibrary
            // 
            this.tabPageLibrary.Controls.Add(this.buttonLoadTexture);
            this.tabPageLibrary.Controls.Add(this.label39);
            this.tabPageLibrary.Controls.Add(this.listBoxLibrary);
            this.tabPageLibrary.Controls.Add(this.buttonSaveTexture);
            this.tabPageLibrary.Location = new System.Drawing.Point(4, 22);
            this.tabPageLibrary.Name = "tabPageLibrary";
            this.tabPageLibrary.Size = new System.Drawing.Size(468, 454);
            this.tabPageLibrary.TabIndex = 4;
            this.tabPageLibrary.Text = "Library";
            this.tabPageLibrary.UseVisualStyleBackColor = true;
            // 
            // buttonLoadTexture
            // 
            this.buttonLoadTexture.Location = new System.Drawing.Point(361, 13);
            this.buttonLoadTexture.Name = "buttonLoadTexture";
            this.buttonLoadTexture.Size = new System.Drawing.Size(100, 23);
            this.buttonLoadTexture.TabIndex = 3;
            this.buttonLoadTexture.Text = "Load Texture";
            this.buttonLoadTexture.UseVisualStyleBackColor = true;
            this.buttonLoadTexture.Click += new System.EventHandler(this.buttonLoadTexture_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(11, 52);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(250, 13);
            this.label39.TabIndex = 2;
            this.label39.Text = "Texture Library - DblClick to add to Layered Texture";
            // 
            // listBoxLibrary
            // 
            this.listBoxLibrary.FormattingEnabled = true;
            this.listBoxLibrary.Location = new System.Drawing.Point(14, 74);
            this.listBoxLibrary.Name = "listBoxLibrary";
            this.listBoxLibrary.Size = new System.Drawing.Size(447, 316);
            this.listBoxLibrary.TabIndex = 1;
            this.listBoxLibrary.DoubleClick += new System.EventHandler(this.listBoxLibrary_DoubleClick);
            // 
            // buttonSaveTexture
            // 
            this.buttonSaveTexture.Location = new System.Drawing.Point(14, 13);
            this.buttonSaveTexture.Name = "buttonSaveTexture";
            this.buttonSaveTexture.Size = new System.Drawing.Size(198, 23);
            this.buttonSaveTexture.TabIndex = 0;
            this.buttonSaveTexture.Text = "Save Texture (Last One Rendered)";
            this.buttonSaveTexture.UseVisualStyleBackColor = true;
            this.buttonSaveTexture.Click += new System.EventHandler(this.buttonSaveTexture_Click);
            // 
            // textBoxHint
            // 
            this.textBoxHint.Location = new System.Drawing.Point(186, 48);
            this.textBoxHint.Name = "textBoxHint";
            this.textBoxHint.ReadOnly = true;
            this.textBoxHint.Size = new System.Drawing.Size(867, 20);
            this.textBoxHint.TabIndex = 11;
            this.textBoxHint.Text = "Enter RGB or select colour. Optional: set Transmit/filter";
            // 
            // comboBoxVersion
            // 
            this.comboBoxVersion.FormattingEnabled = true;
            this.comboBoxVersion.Items.AddRange(new object[] {
            "3.6",
            "3.7"});
            this.comboBoxVersion.Location = new System.Drawing.Point(1069, 45);
            this.comboBoxVersion.Name = "comboBoxVersion";
            this.comboBoxVersion.Size = new System.Drawing.Size(78, 21);
            this.comboBoxVersion.TabIndex = 12;
            this.comboBoxVersion.Text = "3.6";
            // 
            // comboBoxRenderType
            // 
            this.comboBoxRenderType.FormattingEnabled = true;
            this.comboBoxRenderType.Items.AddRange(new object[] {
            "Single",
            "Layered"});
            this.comboBoxRenderType.Location = new System.Drawing.Point(93, 47);
            this.comboBoxRenderType.Name = "comboBoxRenderType";
            this.comboBoxRenderType.Size = new System.Drawing.Size(87, 21);
            this.comboBoxRenderType.TabIndex = 13;
            this.comboBoxRenderType.Text = "Single";
            // 
            // FormTextureExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 607);
            this.Controls.Add(this.comboBoxRenderType);
            this.Controls.Add(this.comboBoxVersion);
            this.Controls.Add(this.textBoxHint);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pictureBoxOutput);
            this.Controls.Add(this.buttonRender);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.textBoxPVEnginePath);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormTextureExplorer";
            this.Text = "Texture Explorer";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOutput)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPagePigment.ResumeLayout(false);
            this.tabPagePigment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigmentColour)).EndInit();
            this.tabPageNormal.ResumeLayout(false);
            this.tabPageNormal.PerformLayout();
            this.tabPageFinish.ResumeLayout(false);
            this.tabPageFinish.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageLayered.ResumeLayout(false);
            this.tabPageOutPut.ResumeLayout(false);
            this.tabPageLibrary.ResumeLayout(false);
            this.tabPageLibrary.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxOutput;
        private System.Windows.Forms.Button buttonRender;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.TextBox textBoxPVEnginePath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPagePigment;
        private System.Windows.Forms.TabPage tabPageNormal;
        private System.Windows.Forms.TabPage tabPageFinish;
        private System.Windows.Forms.TextBox textBoxMetallic;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxBrilliance;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxRoughness;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxSpecular;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxPhongSize;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxPhong;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxDiffuse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxAmbient;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabPageOutPut;
        private System.Windows.Forms.RichTextBox richTextBoxOutput;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.TextBox textBoxBlue;
        private System.Windows.Forms.TextBox textBoxTransFilter;
        private System.Windows.Forms.TextBox textBoxGreen;
        private System.Windows.Forms.TextBox textBoxRed;
        private System.Windows.Forms.PictureBox pictureBoxPigmentColour;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxTransFilter;
        private System.Windows.Forms.Button buttonColor;
        private System.Windows.Forms.ComboBox comboBoxPigment;
        private System.Windows.Forms.TextBox textBoxRotateZ;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBoxRotateY;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBoxRotateX;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBoxScaleX;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxPhase;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxTurbulence;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxFrequency;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxScaleZ;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxScaleY;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button buttonDeleteRow;
        private System.Windows.Forms.Button buttonAddRow;
        private System.Windows.Forms.ListView listViewColourMap;
        private System.Windows.Forms.ColumnHeader columnHeaderRange;
        private System.Windows.Forms.ColumnHeader columnHeaderRed;
        private System.Windows.Forms.ColumnHeader columnHeaderGreen;
        private System.Windows.Forms.ColumnHeader columnHeaderBlue;
        private System.Windows.Forms.ColumnHeader columnHeaderPicture;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBoxHint;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxFinishType;
        private System.Windows.Forms.ComboBox comboBoxNormalType;
        private System.Windows.Forms.TextBox textBoxBumpDepth;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxNormal;
        private System.Windows.Forms.TextBox textBoxNormalPhase;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBoxTranslateZ;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBoxTranslateY;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBoxTranslateX;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBoxNormalFrequency;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBoxNormalTranslateZ;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBoxNormalTranslateY;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBoxNormalTranslateX;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBoxNormalScaleZ;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBoxNormalScaleY;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBoxNormalRotateZ;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBoxNormalRotateY;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBoxNormalRotateX;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBoxNormalScaleX;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBoxNormalTurbulence;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ColumnHeader columnHeaderFilter;
        private System.Windows.Forms.TabPage tabPageLibrary;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ListBox listBoxLibrary;
        private System.Windows.Forms.Button buttonSaveTexture;
        private System.Windows.Forms.ComboBox comboBoxVersion;
        private System.Windows.Forms.Button buttonLoadTexture;
        private System.Windows.Forms.TabPage tabPageLayered;
        private System.Windows.Forms.Button buttonDeleteLayer;
        private System.Windows.Forms.ListBox listBoxLayers;
        private System.Windows.Forms.ComboBox comboBoxRenderType;
        private System.Windows.Forms.Button buttonLayerDown;
        private System.Windows.Forms.Button buttonLayerUp;
    }
}
