namespace Ant_Colony_Optimalization.UserControls
{
    partial class UserControlTSPPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlTSPPanel));
            this.buttonBackToMainMenu = new System.Windows.Forms.Button();
            this.labelTSP = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControlInputData = new System.Windows.Forms.TabControl();
            this.tabPageGenerate = new System.Windows.Forms.TabPage();
            this.labelNodesCircle = new System.Windows.Forms.Label();
            this.textBoxCircleCount = new System.Windows.Forms.TextBox();
            this.labelRows = new System.Windows.Forms.Label();
            this.buttonGenerate = new System.Windows.Forms.Button();
            this.radioButtonRandom = new System.Windows.Forms.RadioButton();
            this.ButtonClear = new System.Windows.Forms.Button();
            this.radioButtonSite = new System.Windows.Forms.RadioButton();
            this.labelColumns = new System.Windows.Forms.Label();
            this.radioButtonCircle = new System.Windows.Forms.RadioButton();
            this.labelNodes = new System.Windows.Forms.Label();
            this.textBoxRandomCount = new System.Windows.Forms.TextBox();
            this.textBoxRowCount = new System.Windows.Forms.TextBox();
            this.textBoxColumnCount = new System.Windows.Forms.TextBox();
            this.tabPageImport = new System.Windows.Forms.TabPage();
            this.labelImportLabel = new System.Windows.Forms.Label();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonChooseImportFile = new System.Windows.Forms.Button();
            this.textBoxImportFile = new System.Windows.Forms.TextBox();
            this.tabPageExport = new System.Windows.Forms.TabPage();
            this.labelFileExport = new System.Windows.Forms.Label();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonChooseExportFile = new System.Windows.Forms.Button();
            this.textBoxExportFile = new System.Windows.Forms.TextBox();
            this.groupBoxStart = new System.Windows.Forms.GroupBox();
            this.buttonRun = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.groupBoxPheromone = new System.Windows.Forms.GroupBox();
            this.panelDecrease = new System.Windows.Forms.Panel();
            this.radioButtonDMinus = new System.Windows.Forms.RadioButton();
            this.radioButtonDMultiplication = new System.Windows.Forms.RadioButton();
            this.radioButtonDConstant = new System.Windows.Forms.RadioButton();
            this.numericUpDownIPheromone = new System.Windows.Forms.NumericUpDown();
            this.radioButtonIConstant = new System.Windows.Forms.RadioButton();
            this.radioButtonIPlus = new System.Windows.Forms.RadioButton();
            this.radioButtonIMultiplication = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownDPheromone = new System.Windows.Forms.NumericUpDown();
            this.labelDecrease = new System.Windows.Forms.Label();
            this.numericUpDownMax = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMin = new System.Windows.Forms.NumericUpDown();
            this.labelMax = new System.Windows.Forms.Label();
            this.labelMin = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownBetterThan = new System.Windows.Forms.NumericUpDown();
            this.checkBoxBetterThan = new System.Windows.Forms.CheckBox();
            this.labelAnts = new System.Windows.Forms.Label();
            this.numericUpDownBestCount = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numericUpDownBeta = new System.Windows.Forms.NumericUpDown();
            this.labelBeta = new System.Windows.Forms.Label();
            this.numericUpDownAlfa = new System.Windows.Forms.NumericUpDown();
            this.labelAlfa = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.tabControlInputData.SuspendLayout();
            this.tabPageGenerate.SuspendLayout();
            this.tabPageImport.SuspendLayout();
            this.tabPageExport.SuspendLayout();
            this.groupBoxStart.SuspendLayout();
            this.groupBoxPheromone.SuspendLayout();
            this.panelDecrease.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIPheromone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDPheromone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMin)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBetterThan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBestCount)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlfa)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonBackToMainMenu
            // 
            this.buttonBackToMainMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBackToMainMenu.Image = ((System.Drawing.Image)(resources.GetObject("buttonBackToMainMenu.Image")));
            this.buttonBackToMainMenu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBackToMainMenu.Location = new System.Drawing.Point(16, 685);
            this.buttonBackToMainMenu.Margin = new System.Windows.Forms.Padding(10, 10, 10, 30);
            this.buttonBackToMainMenu.Name = "buttonBackToMainMenu";
            this.buttonBackToMainMenu.Size = new System.Drawing.Size(99, 33);
            this.buttonBackToMainMenu.TabIndex = 0;
            this.buttonBackToMainMenu.Text = "Main Menu";
            this.buttonBackToMainMenu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBackToMainMenu.UseVisualStyleBackColor = true;
            this.buttonBackToMainMenu.Click += new System.EventHandler(this.buttonBackToMainMenu_Click);
            // 
            // labelTSP
            // 
            this.labelTSP.AutoSize = true;
            this.labelTSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelTSP.Location = new System.Drawing.Point(20, 20);
            this.labelTSP.Margin = new System.Windows.Forms.Padding(20, 20, 20, 10);
            this.labelTSP.Name = "labelTSP";
            this.labelTSP.Size = new System.Drawing.Size(278, 24);
            this.labelTSP.TabIndex = 1;
            this.labelTSP.Text = "Traveling Salesman Problem";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tabControlInputData);
            this.groupBox1.Location = new System.Drawing.Point(10, 64);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 176);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Input Data";
            // 
            // tabControlInputData
            // 
            this.tabControlInputData.Controls.Add(this.tabPageGenerate);
            this.tabControlInputData.Controls.Add(this.tabPageImport);
            this.tabControlInputData.Controls.Add(this.tabPageExport);
            this.tabControlInputData.Location = new System.Drawing.Point(6, 19);
            this.tabControlInputData.Name = "tabControlInputData";
            this.tabControlInputData.SelectedIndex = 0;
            this.tabControlInputData.Size = new System.Drawing.Size(318, 148);
            this.tabControlInputData.TabIndex = 3;
            // 
            // tabPageGenerate
            // 
            this.tabPageGenerate.Controls.Add(this.labelNodesCircle);
            this.tabPageGenerate.Controls.Add(this.textBoxCircleCount);
            this.tabPageGenerate.Controls.Add(this.labelRows);
            this.tabPageGenerate.Controls.Add(this.buttonGenerate);
            this.tabPageGenerate.Controls.Add(this.radioButtonRandom);
            this.tabPageGenerate.Controls.Add(this.ButtonClear);
            this.tabPageGenerate.Controls.Add(this.radioButtonSite);
            this.tabPageGenerate.Controls.Add(this.labelColumns);
            this.tabPageGenerate.Controls.Add(this.radioButtonCircle);
            this.tabPageGenerate.Controls.Add(this.labelNodes);
            this.tabPageGenerate.Controls.Add(this.textBoxRandomCount);
            this.tabPageGenerate.Controls.Add(this.textBoxRowCount);
            this.tabPageGenerate.Controls.Add(this.textBoxColumnCount);
            this.tabPageGenerate.Location = new System.Drawing.Point(4, 22);
            this.tabPageGenerate.Name = "tabPageGenerate";
            this.tabPageGenerate.Size = new System.Drawing.Size(310, 122);
            this.tabPageGenerate.TabIndex = 0;
            this.tabPageGenerate.Text = "Generate";
            this.tabPageGenerate.UseVisualStyleBackColor = true;
            // 
            // labelNodesCircle
            // 
            this.labelNodesCircle.AutoSize = true;
            this.labelNodesCircle.Location = new System.Drawing.Point(218, 62);
            this.labelNodesCircle.Name = "labelNodesCircle";
            this.labelNodesCircle.Size = new System.Drawing.Size(36, 13);
            this.labelNodesCircle.TabIndex = 12;
            this.labelNodesCircle.Text = "nodes";
            // 
            // textBoxCircleCount
            // 
            this.textBoxCircleCount.Location = new System.Drawing.Point(99, 59);
            this.textBoxCircleCount.Name = "textBoxCircleCount";
            this.textBoxCircleCount.Size = new System.Drawing.Size(96, 20);
            this.textBoxCircleCount.TabIndex = 11;
            this.textBoxCircleCount.Text = "50";
            // 
            // labelRows
            // 
            this.labelRows.AutoSize = true;
            this.labelRows.Location = new System.Drawing.Point(260, 37);
            this.labelRows.Name = "labelRows";
            this.labelRows.Size = new System.Drawing.Size(34, 13);
            this.labelRows.TabIndex = 10;
            this.labelRows.Text = "Rows";
            // 
            // buttonGenerate
            // 
            this.buttonGenerate.Location = new System.Drawing.Point(133, 85);
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.Size = new System.Drawing.Size(75, 23);
            this.buttonGenerate.TabIndex = 9;
            this.buttonGenerate.Text = "Generate";
            this.buttonGenerate.UseVisualStyleBackColor = true;
            this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
            // 
            // radioButtonRandom
            // 
            this.radioButtonRandom.AutoSize = true;
            this.radioButtonRandom.Checked = true;
            this.radioButtonRandom.Location = new System.Drawing.Point(10, 9);
            this.radioButtonRandom.Margin = new System.Windows.Forms.Padding(7, 7, 7, 5);
            this.radioButtonRandom.Name = "radioButtonRandom";
            this.radioButtonRandom.Size = new System.Drawing.Size(65, 17);
            this.radioButtonRandom.TabIndex = 0;
            this.radioButtonRandom.TabStop = true;
            this.radioButtonRandom.Text = "Random";
            this.radioButtonRandom.UseVisualStyleBackColor = true;
            this.radioButtonRandom.CheckedChanged += new System.EventHandler(this.radioButtonRandom_CheckedChanged);
            // 
            // ButtonClear
            // 
            this.ButtonClear.Location = new System.Drawing.Point(221, 85);
            this.ButtonClear.Name = "ButtonClear";
            this.ButtonClear.Size = new System.Drawing.Size(75, 23);
            this.ButtonClear.TabIndex = 8;
            this.ButtonClear.Text = "Clear";
            this.ButtonClear.UseVisualStyleBackColor = true;
            this.ButtonClear.Click += new System.EventHandler(this.ButtonClear_Click);
            // 
            // radioButtonSite
            // 
            this.radioButtonSite.AutoSize = true;
            this.radioButtonSite.Location = new System.Drawing.Point(10, 35);
            this.radioButtonSite.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.radioButtonSite.Name = "radioButtonSite";
            this.radioButtonSite.Size = new System.Drawing.Size(43, 17);
            this.radioButtonSite.TabIndex = 1;
            this.radioButtonSite.Text = "Site";
            this.radioButtonSite.UseVisualStyleBackColor = true;
            this.radioButtonSite.CheckedChanged += new System.EventHandler(this.radioButtonSite_CheckedChanged);
            // 
            // labelColumns
            // 
            this.labelColumns.AutoSize = true;
            this.labelColumns.Location = new System.Drawing.Point(148, 37);
            this.labelColumns.Name = "labelColumns";
            this.labelColumns.Size = new System.Drawing.Size(47, 13);
            this.labelColumns.TabIndex = 7;
            this.labelColumns.Text = "Columns";
            // 
            // radioButtonCircle
            // 
            this.radioButtonCircle.AutoSize = true;
            this.radioButtonCircle.Location = new System.Drawing.Point(10, 62);
            this.radioButtonCircle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCircle.Name = "radioButtonCircle";
            this.radioButtonCircle.Size = new System.Drawing.Size(51, 17);
            this.radioButtonCircle.TabIndex = 2;
            this.radioButtonCircle.Text = "Circle";
            this.radioButtonCircle.UseVisualStyleBackColor = true;
            this.radioButtonCircle.CheckedChanged += new System.EventHandler(this.radioButtonCircle_CheckedChanged);
            // 
            // labelNodes
            // 
            this.labelNodes.AutoSize = true;
            this.labelNodes.Location = new System.Drawing.Point(218, 11);
            this.labelNodes.Name = "labelNodes";
            this.labelNodes.Size = new System.Drawing.Size(36, 13);
            this.labelNodes.TabIndex = 6;
            this.labelNodes.Text = "nodes";
            // 
            // textBoxRandomCount
            // 
            this.textBoxRandomCount.Location = new System.Drawing.Point(99, 6);
            this.textBoxRandomCount.Name = "textBoxRandomCount";
            this.textBoxRandomCount.Size = new System.Drawing.Size(96, 20);
            this.textBoxRandomCount.TabIndex = 3;
            this.textBoxRandomCount.Text = "40";
            // 
            // textBoxRowCount
            // 
            this.textBoxRowCount.Location = new System.Drawing.Point(211, 34);
            this.textBoxRowCount.Name = "textBoxRowCount";
            this.textBoxRowCount.Size = new System.Drawing.Size(43, 20);
            this.textBoxRowCount.TabIndex = 5;
            this.textBoxRowCount.Text = "8";
            // 
            // textBoxColumnCount
            // 
            this.textBoxColumnCount.Location = new System.Drawing.Point(99, 34);
            this.textBoxColumnCount.Name = "textBoxColumnCount";
            this.textBoxColumnCount.Size = new System.Drawing.Size(43, 20);
            this.textBoxColumnCount.TabIndex = 4;
            this.textBoxColumnCount.Text = "7";
            // 
            // tabPageImport
            // 
            this.tabPageImport.Controls.Add(this.labelImportLabel);
            this.tabPageImport.Controls.Add(this.buttonImport);
            this.tabPageImport.Controls.Add(this.buttonChooseImportFile);
            this.tabPageImport.Controls.Add(this.textBoxImportFile);
            this.tabPageImport.Location = new System.Drawing.Point(4, 22);
            this.tabPageImport.Margin = new System.Windows.Forms.Padding(10, 10, 10, 5);
            this.tabPageImport.Name = "tabPageImport";
            this.tabPageImport.Size = new System.Drawing.Size(310, 122);
            this.tabPageImport.TabIndex = 1;
            this.tabPageImport.Text = "Import";
            this.tabPageImport.UseVisualStyleBackColor = true;
            // 
            // labelImportLabel
            // 
            this.labelImportLabel.AutoSize = true;
            this.labelImportLabel.Location = new System.Drawing.Point(10, 10);
            this.labelImportLabel.Margin = new System.Windows.Forms.Padding(10, 10, 10, 5);
            this.labelImportLabel.Name = "labelImportLabel";
            this.labelImportLabel.Size = new System.Drawing.Size(32, 13);
            this.labelImportLabel.TabIndex = 3;
            this.labelImportLabel.Text = "File : ";
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(225, 99);
            this.buttonImport.Margin = new System.Windows.Forms.Padding(10);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(75, 23);
            this.buttonImport.TabIndex = 2;
            this.buttonImport.Text = "Import";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonChooseImportFile
            // 
            this.buttonChooseImportFile.Location = new System.Drawing.Point(225, 63);
            this.buttonChooseImportFile.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.buttonChooseImportFile.Name = "buttonChooseImportFile";
            this.buttonChooseImportFile.Size = new System.Drawing.Size(75, 23);
            this.buttonChooseImportFile.TabIndex = 1;
            this.buttonChooseImportFile.Text = "Choose";
            this.buttonChooseImportFile.UseVisualStyleBackColor = true;
            this.buttonChooseImportFile.Click += new System.EventHandler(this.buttonChooseImportFile_Click);
            // 
            // textBoxImportFile
            // 
            this.textBoxImportFile.Location = new System.Drawing.Point(10, 33);
            this.textBoxImportFile.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.textBoxImportFile.Name = "textBoxImportFile";
            this.textBoxImportFile.Size = new System.Drawing.Size(290, 20);
            this.textBoxImportFile.TabIndex = 0;
            // 
            // tabPageExport
            // 
            this.tabPageExport.Controls.Add(this.labelFileExport);
            this.tabPageExport.Controls.Add(this.buttonExport);
            this.tabPageExport.Controls.Add(this.buttonChooseExportFile);
            this.tabPageExport.Controls.Add(this.textBoxExportFile);
            this.tabPageExport.Location = new System.Drawing.Point(4, 22);
            this.tabPageExport.Name = "tabPageExport";
            this.tabPageExport.Size = new System.Drawing.Size(310, 122);
            this.tabPageExport.TabIndex = 2;
            this.tabPageExport.Text = "Export";
            this.tabPageExport.UseVisualStyleBackColor = true;
            // 
            // labelFileExport
            // 
            this.labelFileExport.AutoSize = true;
            this.labelFileExport.Location = new System.Drawing.Point(10, 10);
            this.labelFileExport.Margin = new System.Windows.Forms.Padding(10, 10, 10, 5);
            this.labelFileExport.Name = "labelFileExport";
            this.labelFileExport.Size = new System.Drawing.Size(32, 13);
            this.labelFileExport.TabIndex = 7;
            this.labelFileExport.Text = "File : ";
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(225, 99);
            this.buttonExport.Margin = new System.Windows.Forms.Padding(10);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 23);
            this.buttonExport.TabIndex = 6;
            this.buttonExport.Text = "Export";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonChooseExportFile
            // 
            this.buttonChooseExportFile.Location = new System.Drawing.Point(225, 63);
            this.buttonChooseExportFile.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.buttonChooseExportFile.Name = "buttonChooseExportFile";
            this.buttonChooseExportFile.Size = new System.Drawing.Size(75, 23);
            this.buttonChooseExportFile.TabIndex = 5;
            this.buttonChooseExportFile.Text = "Choose";
            this.buttonChooseExportFile.UseVisualStyleBackColor = true;
            this.buttonChooseExportFile.Click += new System.EventHandler(this.buttonChooseExportFile_Click);
            // 
            // textBoxExportFile
            // 
            this.textBoxExportFile.Location = new System.Drawing.Point(10, 33);
            this.textBoxExportFile.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.textBoxExportFile.Name = "textBoxExportFile";
            this.textBoxExportFile.Size = new System.Drawing.Size(290, 20);
            this.textBoxExportFile.TabIndex = 4;
            // 
            // groupBoxStart
            // 
            this.groupBoxStart.Controls.Add(this.buttonRun);
            this.groupBoxStart.Controls.Add(this.buttonReset);
            this.groupBoxStart.Location = new System.Drawing.Point(10, 515);
            this.groupBoxStart.Margin = new System.Windows.Forms.Padding(10);
            this.groupBoxStart.Name = "groupBoxStart";
            this.groupBoxStart.Size = new System.Drawing.Size(330, 128);
            this.groupBoxStart.TabIndex = 3;
            this.groupBoxStart.TabStop = false;
            this.groupBoxStart.Text = "Start";
            // 
            // buttonRun
            // 
            this.buttonRun.Enabled = false;
            this.buttonRun.Image = ((System.Drawing.Image)(resources.GetObject("buttonRun.Image")));
            this.buttonRun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRun.Location = new System.Drawing.Point(192, 19);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(128, 50);
            this.buttonRun.TabIndex = 13;
            this.buttonRun.Text = "Create";
            this.buttonRun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRun.UseVisualStyleBackColor = true;
            this.buttonRun.Click += new System.EventHandler(this.buttonRun_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Image = ((System.Drawing.Image)(resources.GetObject("buttonReset.Image")));
            this.buttonReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonReset.Location = new System.Drawing.Point(14, 19);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(128, 50);
            this.buttonReset.TabIndex = 11;
            this.buttonReset.Text = "Reset";
            this.buttonReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // groupBoxPheromone
            // 
            this.groupBoxPheromone.Controls.Add(this.panelDecrease);
            this.groupBoxPheromone.Controls.Add(this.numericUpDownIPheromone);
            this.groupBoxPheromone.Controls.Add(this.radioButtonIConstant);
            this.groupBoxPheromone.Controls.Add(this.radioButtonIPlus);
            this.groupBoxPheromone.Controls.Add(this.radioButtonIMultiplication);
            this.groupBoxPheromone.Controls.Add(this.label1);
            this.groupBoxPheromone.Controls.Add(this.numericUpDownDPheromone);
            this.groupBoxPheromone.Controls.Add(this.labelDecrease);
            this.groupBoxPheromone.Controls.Add(this.numericUpDownMax);
            this.groupBoxPheromone.Controls.Add(this.numericUpDownMin);
            this.groupBoxPheromone.Controls.Add(this.labelMax);
            this.groupBoxPheromone.Controls.Add(this.labelMin);
            this.groupBoxPheromone.Location = new System.Drawing.Point(10, 297);
            this.groupBoxPheromone.Name = "groupBoxPheromone";
            this.groupBoxPheromone.Size = new System.Drawing.Size(330, 110);
            this.groupBoxPheromone.TabIndex = 4;
            this.groupBoxPheromone.TabStop = false;
            this.groupBoxPheromone.Text = "Pheromone";
            // 
            // panelDecrease
            // 
            this.panelDecrease.Controls.Add(this.radioButtonDMinus);
            this.panelDecrease.Controls.Add(this.radioButtonDMultiplication);
            this.panelDecrease.Controls.Add(this.radioButtonDConstant);
            this.panelDecrease.Location = new System.Drawing.Point(68, 40);
            this.panelDecrease.Name = "panelDecrease";
            this.panelDecrease.Size = new System.Drawing.Size(117, 23);
            this.panelDecrease.TabIndex = 16;
            // 
            // radioButtonDMinus
            // 
            this.radioButtonDMinus.AutoSize = true;
            this.radioButtonDMinus.Location = new System.Drawing.Point(7, 5);
            this.radioButtonDMinus.Name = "radioButtonDMinus";
            this.radioButtonDMinus.Size = new System.Drawing.Size(28, 17);
            this.radioButtonDMinus.TabIndex = 10;
            this.radioButtonDMinus.Text = "-";
            this.radioButtonDMinus.UseVisualStyleBackColor = true;
            // 
            // radioButtonDMultiplication
            // 
            this.radioButtonDMultiplication.AutoSize = true;
            this.radioButtonDMultiplication.Checked = true;
            this.radioButtonDMultiplication.Location = new System.Drawing.Point(44, 5);
            this.radioButtonDMultiplication.Name = "radioButtonDMultiplication";
            this.radioButtonDMultiplication.Size = new System.Drawing.Size(31, 17);
            this.radioButtonDMultiplication.TabIndex = 9;
            this.radioButtonDMultiplication.TabStop = true;
            this.radioButtonDMultiplication.Text = "×";
            this.radioButtonDMultiplication.UseVisualStyleBackColor = true;
            // 
            // radioButtonDConstant
            // 
            this.radioButtonDConstant.AutoSize = true;
            this.radioButtonDConstant.Location = new System.Drawing.Point(81, 5);
            this.radioButtonDConstant.Name = "radioButtonDConstant";
            this.radioButtonDConstant.Size = new System.Drawing.Size(31, 17);
            this.radioButtonDConstant.TabIndex = 11;
            this.radioButtonDConstant.Text = "c";
            this.radioButtonDConstant.UseVisualStyleBackColor = true;
            // 
            // numericUpDownIPheromone
            // 
            this.numericUpDownIPheromone.DecimalPlaces = 2;
            this.numericUpDownIPheromone.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownIPheromone.Location = new System.Drawing.Point(230, 71);
            this.numericUpDownIPheromone.Name = "numericUpDownIPheromone";
            this.numericUpDownIPheromone.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownIPheromone.TabIndex = 15;
            this.numericUpDownIPheromone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownIPheromone.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // radioButtonIConstant
            // 
            this.radioButtonIConstant.AutoSize = true;
            this.radioButtonIConstant.Checked = true;
            this.radioButtonIConstant.Location = new System.Drawing.Point(147, 74);
            this.radioButtonIConstant.Name = "radioButtonIConstant";
            this.radioButtonIConstant.Size = new System.Drawing.Size(31, 17);
            this.radioButtonIConstant.TabIndex = 14;
            this.radioButtonIConstant.TabStop = true;
            this.radioButtonIConstant.Text = "c";
            this.radioButtonIConstant.UseVisualStyleBackColor = true;
            // 
            // radioButtonIPlus
            // 
            this.radioButtonIPlus.AutoSize = true;
            this.radioButtonIPlus.Location = new System.Drawing.Point(75, 74);
            this.radioButtonIPlus.Name = "radioButtonIPlus";
            this.radioButtonIPlus.Size = new System.Drawing.Size(31, 17);
            this.radioButtonIPlus.TabIndex = 13;
            this.radioButtonIPlus.Text = "+";
            this.radioButtonIPlus.UseVisualStyleBackColor = true;
            // 
            // radioButtonIMultiplication
            // 
            this.radioButtonIMultiplication.AutoSize = true;
            this.radioButtonIMultiplication.Location = new System.Drawing.Point(111, 74);
            this.radioButtonIMultiplication.Name = "radioButtonIMultiplication";
            this.radioButtonIMultiplication.Size = new System.Drawing.Size(31, 17);
            this.radioButtonIMultiplication.TabIndex = 12;
            this.radioButtonIMultiplication.Text = "×";
            this.radioButtonIMultiplication.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Increase";
            // 
            // numericUpDownDPheromone
            // 
            this.numericUpDownDPheromone.DecimalPlaces = 2;
            this.numericUpDownDPheromone.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownDPheromone.Location = new System.Drawing.Point(230, 45);
            this.numericUpDownDPheromone.Name = "numericUpDownDPheromone";
            this.numericUpDownDPheromone.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownDPheromone.TabIndex = 7;
            this.numericUpDownDPheromone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDPheromone.Value = new decimal(new int[] {
            90,
            0,
            0,
            131072});
            // 
            // labelDecrease
            // 
            this.labelDecrease.AutoSize = true;
            this.labelDecrease.Location = new System.Drawing.Point(9, 47);
            this.labelDecrease.Name = "labelDecrease";
            this.labelDecrease.Size = new System.Drawing.Size(53, 13);
            this.labelDecrease.TabIndex = 6;
            this.labelDecrease.Text = "Decrease";
            // 
            // numericUpDownMax
            // 
            this.numericUpDownMax.DecimalPlaces = 2;
            this.numericUpDownMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownMax.Location = new System.Drawing.Point(230, 19);
            this.numericUpDownMax.Name = "numericUpDownMax";
            this.numericUpDownMax.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownMax.TabIndex = 5;
            this.numericUpDownMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMax.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numericUpDownMin
            // 
            this.numericUpDownMin.DecimalPlaces = 2;
            this.numericUpDownMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownMin.Location = new System.Drawing.Point(75, 19);
            this.numericUpDownMin.Name = "numericUpDownMin";
            this.numericUpDownMin.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownMin.TabIndex = 4;
            this.numericUpDownMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMin.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labelMax
            // 
            this.labelMax.AutoSize = true;
            this.labelMax.Location = new System.Drawing.Point(191, 21);
            this.labelMax.Name = "labelMax";
            this.labelMax.Size = new System.Drawing.Size(27, 13);
            this.labelMax.TabIndex = 3;
            this.labelMax.Text = "Max";
            // 
            // labelMin
            // 
            this.labelMin.AutoSize = true;
            this.labelMin.Location = new System.Drawing.Point(10, 21);
            this.labelMin.Margin = new System.Windows.Forms.Padding(7, 7, 7, 5);
            this.labelMin.Name = "labelMin";
            this.labelMin.Size = new System.Drawing.Size(24, 13);
            this.labelMin.TabIndex = 2;
            this.labelMin.Text = "Min";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.numericUpDownBetterThan);
            this.groupBox2.Controls.Add(this.checkBoxBetterThan);
            this.groupBox2.Controls.Add(this.labelAnts);
            this.groupBox2.Controls.Add(this.numericUpDownBestCount);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(10, 413);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 101);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ants";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(77, 74);
            this.label3.Margin = new System.Windows.Forms.Padding(7, 7, 7, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Privileged";
            // 
            // numericUpDownBetterThan
            // 
            this.numericUpDownBetterThan.DecimalPlaces = 2;
            this.numericUpDownBetterThan.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownBetterThan.Location = new System.Drawing.Point(230, 47);
            this.numericUpDownBetterThan.Name = "numericUpDownBetterThan";
            this.numericUpDownBetterThan.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownBetterThan.TabIndex = 16;
            this.numericUpDownBetterThan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownBetterThan.Value = new decimal(new int[] {
            103,
            0,
            0,
            131072});
            // 
            // checkBoxBetterThan
            // 
            this.checkBoxBetterThan.AutoSize = true;
            this.checkBoxBetterThan.Checked = true;
            this.checkBoxBetterThan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBetterThan.Location = new System.Drawing.Point(75, 50);
            this.checkBoxBetterThan.Name = "checkBoxBetterThan";
            this.checkBoxBetterThan.Size = new System.Drawing.Size(152, 17);
            this.checkBoxBetterThan.TabIndex = 20;
            this.checkBoxBetterThan.Text = "If better than best result × :";
            this.checkBoxBetterThan.UseVisualStyleBackColor = true;
            // 
            // labelAnts
            // 
            this.labelAnts.AutoSize = true;
            this.labelAnts.Location = new System.Drawing.Point(208, 76);
            this.labelAnts.Margin = new System.Windows.Forms.Padding(7, 7, 7, 5);
            this.labelAnts.Name = "labelAnts";
            this.labelAnts.Size = new System.Drawing.Size(30, 13);
            this.labelAnts.TabIndex = 16;
            this.labelAnts.Text = "ants.";
            // 
            // numericUpDownBestCount
            // 
            this.numericUpDownBestCount.Location = new System.Drawing.Point(140, 72);
            this.numericUpDownBestCount.Name = "numericUpDownBestCount";
            this.numericUpDownBestCount.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownBestCount.TabIndex = 19;
            this.numericUpDownBestCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownBestCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 50);
            this.label2.Margin = new System.Windows.Forms.Padding(7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Actualize : ";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numericUpDownBeta);
            this.groupBox3.Controls.Add(this.labelBeta);
            this.groupBox3.Controls.Add(this.numericUpDownAlfa);
            this.groupBox3.Controls.Add(this.labelAlfa);
            this.groupBox3.Location = new System.Drawing.Point(10, 241);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(330, 50);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Parametrisation";
            // 
            // numericUpDownBeta
            // 
            this.numericUpDownBeta.DecimalPlaces = 2;
            this.numericUpDownBeta.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownBeta.Location = new System.Drawing.Point(230, 19);
            this.numericUpDownBeta.Name = "numericUpDownBeta";
            this.numericUpDownBeta.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownBeta.TabIndex = 20;
            this.numericUpDownBeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownBeta.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labelBeta
            // 
            this.labelBeta.AutoSize = true;
            this.labelBeta.Location = new System.Drawing.Point(191, 21);
            this.labelBeta.Name = "labelBeta";
            this.labelBeta.Size = new System.Drawing.Size(29, 13);
            this.labelBeta.TabIndex = 19;
            this.labelBeta.Text = "Beta";
            // 
            // numericUpDownAlfa
            // 
            this.numericUpDownAlfa.DecimalPlaces = 2;
            this.numericUpDownAlfa.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownAlfa.Location = new System.Drawing.Point(52, 19);
            this.numericUpDownAlfa.Name = "numericUpDownAlfa";
            this.numericUpDownAlfa.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownAlfa.TabIndex = 18;
            this.numericUpDownAlfa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownAlfa.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // labelAlfa
            // 
            this.labelAlfa.AutoSize = true;
            this.labelAlfa.Location = new System.Drawing.Point(13, 21);
            this.labelAlfa.Name = "labelAlfa";
            this.labelAlfa.Size = new System.Drawing.Size(25, 13);
            this.labelAlfa.TabIndex = 17;
            this.labelAlfa.Text = "Alfa";
            // 
            // UserControlTSPPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxPheromone);
            this.Controls.Add(this.groupBoxStart);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelTSP);
            this.Controls.Add(this.buttonBackToMainMenu);
            this.Name = "UserControlTSPPanel";
            this.Size = new System.Drawing.Size(350, 730);
            this.Load += new System.EventHandler(this.UserControlTSPPanel_Load);
            this.groupBox1.ResumeLayout(false);
            this.tabControlInputData.ResumeLayout(false);
            this.tabPageGenerate.ResumeLayout(false);
            this.tabPageGenerate.PerformLayout();
            this.tabPageImport.ResumeLayout(false);
            this.tabPageImport.PerformLayout();
            this.tabPageExport.ResumeLayout(false);
            this.tabPageExport.PerformLayout();
            this.groupBoxStart.ResumeLayout(false);
            this.groupBoxPheromone.ResumeLayout(false);
            this.groupBoxPheromone.PerformLayout();
            this.panelDecrease.ResumeLayout(false);
            this.panelDecrease.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIPheromone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDPheromone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMin)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBetterThan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBestCount)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlfa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonBackToMainMenu;
        private System.Windows.Forms.Label labelTSP;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelColumns;
        private System.Windows.Forms.Label labelNodes;
        private System.Windows.Forms.TextBox textBoxRowCount;
        private System.Windows.Forms.TextBox textBoxRandomCount;
        private System.Windows.Forms.RadioButton radioButtonCircle;
        private System.Windows.Forms.RadioButton radioButtonSite;
        private System.Windows.Forms.RadioButton radioButtonRandom;
        private System.Windows.Forms.TabControl tabControlInputData;
        private System.Windows.Forms.TabPage tabPageGenerate;
        private System.Windows.Forms.Label labelRows;
        private System.Windows.Forms.Button buttonGenerate;
        private System.Windows.Forms.Button ButtonClear;
        private System.Windows.Forms.TabPage tabPageImport;
        private System.Windows.Forms.TabPage tabPageExport;
        private System.Windows.Forms.Label labelImportLabel;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonChooseImportFile;
        private System.Windows.Forms.TextBox textBoxImportFile;
        private System.Windows.Forms.Label labelFileExport;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonChooseExportFile;
        private System.Windows.Forms.TextBox textBoxExportFile;
        private System.Windows.Forms.GroupBox groupBoxStart;
        private System.Windows.Forms.Button buttonRun;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.GroupBox groupBoxPheromone;
        private System.Windows.Forms.Label labelMax;
        private System.Windows.Forms.Label labelMin;
        private System.Windows.Forms.NumericUpDown numericUpDownMax;
        private System.Windows.Forms.NumericUpDown numericUpDownMin;
        private System.Windows.Forms.NumericUpDown numericUpDownIPheromone;
        private System.Windows.Forms.RadioButton radioButtonIConstant;
        private System.Windows.Forms.RadioButton radioButtonIPlus;
        private System.Windows.Forms.RadioButton radioButtonIMultiplication;
        private System.Windows.Forms.RadioButton radioButtonDConstant;
        private System.Windows.Forms.RadioButton radioButtonDMinus;
        private System.Windows.Forms.RadioButton radioButtonDMultiplication;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownDPheromone;
        private System.Windows.Forms.Label labelDecrease;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxColumnCount;
        private System.Windows.Forms.NumericUpDown numericUpDownBetterThan;
        private System.Windows.Forms.CheckBox checkBoxBetterThan;
        private System.Windows.Forms.Label labelAnts;
        private System.Windows.Forms.NumericUpDown numericUpDownBestCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelDecrease;
        private System.Windows.Forms.Label labelNodesCircle;
        private System.Windows.Forms.TextBox textBoxCircleCount;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown numericUpDownBeta;
        private System.Windows.Forms.Label labelBeta;
        private System.Windows.Forms.NumericUpDown numericUpDownAlfa;
        private System.Windows.Forms.Label labelAlfa;
    }
}
