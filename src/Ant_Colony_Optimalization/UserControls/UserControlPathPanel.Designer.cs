namespace Ant_Colony_Optimalization.UserControls
{
    partial class UserControlPathPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPathPanel));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numericUpDownBeta = new System.Windows.Forms.NumericUpDown();
            this.labelBeta = new System.Windows.Forms.Label();
            this.numericUpDownAlfa = new System.Windows.Forms.NumericUpDown();
            this.labelAlfa = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownBetterThan = new System.Windows.Forms.NumericUpDown();
            this.checkBoxBetterThan = new System.Windows.Forms.CheckBox();
            this.labelAnts = new System.Windows.Forms.Label();
            this.numericUpDownBestCount = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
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
            this.groupBoxStart = new System.Windows.Forms.GroupBox();
            this.buttonRun = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControlInputData = new System.Windows.Forms.TabControl();
            this.tabPageGenerate = new System.Windows.Forms.TabPage();
            this.numericUpDownRowCount = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownColumnCount = new System.Windows.Forms.NumericUpDown();
            this.buttonGenerate = new System.Windows.Forms.Button();
            this.labelRows = new System.Windows.Forms.Label();
            this.ButtonClear = new System.Windows.Forms.Button();
            this.radioButtonSite = new System.Windows.Forms.RadioButton();
            this.labelColumns = new System.Windows.Forms.Label();
            this.labelTSP = new System.Windows.Forms.Label();
            this.buttonBackToMainMenu = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.numericUpDownStart = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFinish = new System.Windows.Forms.NumericUpDown();
            this.labelStart = new System.Windows.Forms.Label();
            this.labelFinish = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlfa)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBetterThan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBestCount)).BeginInit();
            this.groupBoxPheromone.SuspendLayout();
            this.panelDecrease.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIPheromone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDPheromone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMin)).BeginInit();
            this.groupBoxStart.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControlInputData.SuspendLayout();
            this.tabPageGenerate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRowCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumnCount)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFinish)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numericUpDownBeta);
            this.groupBox3.Controls.Add(this.labelBeta);
            this.groupBox3.Controls.Add(this.numericUpDownAlfa);
            this.groupBox3.Controls.Add(this.labelAlfa);
            this.groupBox3.Location = new System.Drawing.Point(10, 259);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(330, 50);
            this.groupBox3.TabIndex = 12;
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.numericUpDownBetterThan);
            this.groupBox2.Controls.Add(this.checkBoxBetterThan);
            this.groupBox2.Controls.Add(this.labelAnts);
            this.groupBox2.Controls.Add(this.numericUpDownBestCount);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(10, 431);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 84);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ants";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(77, 54);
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
            this.numericUpDownBetterThan.Location = new System.Drawing.Point(230, 27);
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
            this.checkBoxBetterThan.Location = new System.Drawing.Point(75, 30);
            this.checkBoxBetterThan.Name = "checkBoxBetterThan";
            this.checkBoxBetterThan.Size = new System.Drawing.Size(152, 17);
            this.checkBoxBetterThan.TabIndex = 20;
            this.checkBoxBetterThan.Text = "If better than best result × :";
            this.checkBoxBetterThan.UseVisualStyleBackColor = true;
            // 
            // labelAnts
            // 
            this.labelAnts.AutoSize = true;
            this.labelAnts.Location = new System.Drawing.Point(208, 56);
            this.labelAnts.Margin = new System.Windows.Forms.Padding(7, 7, 7, 5);
            this.labelAnts.Name = "labelAnts";
            this.labelAnts.Size = new System.Drawing.Size(30, 13);
            this.labelAnts.TabIndex = 16;
            this.labelAnts.Text = "ants.";
            // 
            // numericUpDownBestCount
            // 
            this.numericUpDownBestCount.Location = new System.Drawing.Point(140, 52);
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
            this.label2.Location = new System.Drawing.Point(10, 30);
            this.label2.Margin = new System.Windows.Forms.Padding(7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Actualize : ";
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
            this.groupBoxPheromone.Location = new System.Drawing.Point(10, 315);
            this.groupBoxPheromone.Name = "groupBoxPheromone";
            this.groupBoxPheromone.Size = new System.Drawing.Size(330, 110);
            this.groupBoxPheromone.TabIndex = 10;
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
            // groupBoxStart
            // 
            this.groupBoxStart.Controls.Add(this.buttonRun);
            this.groupBoxStart.Controls.Add(this.buttonReset);
            this.groupBoxStart.Location = new System.Drawing.Point(10, 515);
            this.groupBoxStart.Margin = new System.Windows.Forms.Padding(10);
            this.groupBoxStart.Name = "groupBoxStart";
            this.groupBoxStart.Size = new System.Drawing.Size(330, 128);
            this.groupBoxStart.TabIndex = 9;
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tabControlInputData);
            this.groupBox1.Location = new System.Drawing.Point(10, 64);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 134);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Input Data";
            // 
            // tabControlInputData
            // 
            this.tabControlInputData.Controls.Add(this.tabPageGenerate);
            this.tabControlInputData.Location = new System.Drawing.Point(6, 19);
            this.tabControlInputData.Name = "tabControlInputData";
            this.tabControlInputData.SelectedIndex = 0;
            this.tabControlInputData.Size = new System.Drawing.Size(318, 109);
            this.tabControlInputData.TabIndex = 3;
            // 
            // tabPageGenerate
            // 
            this.tabPageGenerate.Controls.Add(this.numericUpDownRowCount);
            this.tabPageGenerate.Controls.Add(this.numericUpDownColumnCount);
            this.tabPageGenerate.Controls.Add(this.buttonGenerate);
            this.tabPageGenerate.Controls.Add(this.labelRows);
            this.tabPageGenerate.Controls.Add(this.ButtonClear);
            this.tabPageGenerate.Controls.Add(this.radioButtonSite);
            this.tabPageGenerate.Controls.Add(this.labelColumns);
            this.tabPageGenerate.Location = new System.Drawing.Point(4, 22);
            this.tabPageGenerate.Name = "tabPageGenerate";
            this.tabPageGenerate.Size = new System.Drawing.Size(310, 83);
            this.tabPageGenerate.TabIndex = 0;
            this.tabPageGenerate.Text = "Generate";
            this.tabPageGenerate.UseVisualStyleBackColor = true;
            // 
            // numericUpDownRowCount
            // 
            this.numericUpDownRowCount.Location = new System.Drawing.Point(190, 14);
            this.numericUpDownRowCount.Name = "numericUpDownRowCount";
            this.numericUpDownRowCount.Size = new System.Drawing.Size(66, 20);
            this.numericUpDownRowCount.TabIndex = 12;
            this.numericUpDownRowCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownRowCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericUpDownColumnCount
            // 
            this.numericUpDownColumnCount.Location = new System.Drawing.Point(70, 14);
            this.numericUpDownColumnCount.Name = "numericUpDownColumnCount";
            this.numericUpDownColumnCount.Size = new System.Drawing.Size(66, 20);
            this.numericUpDownColumnCount.TabIndex = 11;
            this.numericUpDownColumnCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownColumnCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // buttonGenerate
            // 
            this.buttonGenerate.Location = new System.Drawing.Point(133, 51);
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.Size = new System.Drawing.Size(75, 23);
            this.buttonGenerate.TabIndex = 9;
            this.buttonGenerate.Text = "Generate";
            this.buttonGenerate.UseVisualStyleBackColor = true;
            this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
            // 
            // labelRows
            // 
            this.labelRows.AutoSize = true;
            this.labelRows.Location = new System.Drawing.Point(262, 17);
            this.labelRows.Name = "labelRows";
            this.labelRows.Size = new System.Drawing.Size(34, 13);
            this.labelRows.TabIndex = 10;
            this.labelRows.Text = "Rows";
            // 
            // ButtonClear
            // 
            this.ButtonClear.Location = new System.Drawing.Point(220, 51);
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
            this.radioButtonSite.Checked = true;
            this.radioButtonSite.Location = new System.Drawing.Point(9, 17);
            this.radioButtonSite.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.radioButtonSite.Name = "radioButtonSite";
            this.radioButtonSite.Size = new System.Drawing.Size(43, 17);
            this.radioButtonSite.TabIndex = 1;
            this.radioButtonSite.TabStop = true;
            this.radioButtonSite.Text = "Site";
            this.radioButtonSite.UseVisualStyleBackColor = true;
            // 
            // labelColumns
            // 
            this.labelColumns.AutoSize = true;
            this.labelColumns.Location = new System.Drawing.Point(142, 17);
            this.labelColumns.Name = "labelColumns";
            this.labelColumns.Size = new System.Drawing.Size(47, 13);
            this.labelColumns.TabIndex = 7;
            this.labelColumns.Text = "Columns";
            // 
            // labelTSP
            // 
            this.labelTSP.AutoSize = true;
            this.labelTSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelTSP.Location = new System.Drawing.Point(20, 20);
            this.labelTSP.Margin = new System.Windows.Forms.Padding(20, 20, 20, 10);
            this.labelTSP.Name = "labelTSP";
            this.labelTSP.Size = new System.Drawing.Size(217, 24);
            this.labelTSP.TabIndex = 7;
            this.labelTSP.Text = "Shortest Path Problem";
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
            this.buttonBackToMainMenu.TabIndex = 18;
            this.buttonBackToMainMenu.Text = "Main Menu";
            this.buttonBackToMainMenu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBackToMainMenu.UseVisualStyleBackColor = true;
            this.buttonBackToMainMenu.Click += new System.EventHandler(this.buttonBackToMainMenu_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelFinish);
            this.groupBox4.Controls.Add(this.labelStart);
            this.groupBox4.Controls.Add(this.numericUpDownFinish);
            this.groupBox4.Controls.Add(this.numericUpDownStart);
            this.groupBox4.Location = new System.Drawing.Point(10, 203);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(330, 50);
            this.groupBox4.TabIndex = 21;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Start Node - Finish Node";
            // 
            // numericUpDownStart
            // 
            this.numericUpDownStart.Enabled = false;
            this.numericUpDownStart.Location = new System.Drawing.Point(80, 19);
            this.numericUpDownStart.Name = "numericUpDownStart";
            this.numericUpDownStart.Size = new System.Drawing.Size(66, 20);
            this.numericUpDownStart.TabIndex = 12;
            this.numericUpDownStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownFinish
            // 
            this.numericUpDownFinish.Enabled = false;
            this.numericUpDownFinish.Location = new System.Drawing.Point(254, 19);
            this.numericUpDownFinish.Name = "numericUpDownFinish";
            this.numericUpDownFinish.Size = new System.Drawing.Size(66, 20);
            this.numericUpDownFinish.TabIndex = 13;
            this.numericUpDownFinish.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Location = new System.Drawing.Point(31, 23);
            this.labelStart.Margin = new System.Windows.Forms.Padding(7);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(38, 13);
            this.labelStart.TabIndex = 22;
            this.labelStart.Text = "Start : ";
            // 
            // labelFinish
            // 
            this.labelFinish.AutoSize = true;
            this.labelFinish.Location = new System.Drawing.Point(201, 23);
            this.labelFinish.Margin = new System.Windows.Forms.Padding(7);
            this.labelFinish.Name = "labelFinish";
            this.labelFinish.Size = new System.Drawing.Size(43, 13);
            this.labelFinish.TabIndex = 23;
            this.labelFinish.Text = "Finish : ";
            // 
            // UserControlPathPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.buttonBackToMainMenu);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxPheromone);
            this.Controls.Add(this.groupBoxStart);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelTSP);
            this.Name = "UserControlPathPanel";
            this.Size = new System.Drawing.Size(350, 730);
            this.Load += new System.EventHandler(this.UserControlPathPanel_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlfa)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBetterThan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBestCount)).EndInit();
            this.groupBoxPheromone.ResumeLayout(false);
            this.groupBoxPheromone.PerformLayout();
            this.panelDecrease.ResumeLayout(false);
            this.panelDecrease.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIPheromone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDPheromone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMin)).EndInit();
            this.groupBoxStart.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabControlInputData.ResumeLayout(false);
            this.tabPageGenerate.ResumeLayout(false);
            this.tabPageGenerate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRowCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumnCount)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFinish)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown numericUpDownBeta;
        private System.Windows.Forms.Label labelBeta;
        private System.Windows.Forms.NumericUpDown numericUpDownAlfa;
        private System.Windows.Forms.Label labelAlfa;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownBetterThan;
        private System.Windows.Forms.CheckBox checkBoxBetterThan;
        private System.Windows.Forms.Label labelAnts;
        private System.Windows.Forms.NumericUpDown numericUpDownBestCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBoxPheromone;
        private System.Windows.Forms.Panel panelDecrease;
        private System.Windows.Forms.RadioButton radioButtonDMinus;
        private System.Windows.Forms.RadioButton radioButtonDMultiplication;
        private System.Windows.Forms.RadioButton radioButtonDConstant;
        private System.Windows.Forms.NumericUpDown numericUpDownIPheromone;
        private System.Windows.Forms.RadioButton radioButtonIConstant;
        private System.Windows.Forms.RadioButton radioButtonIPlus;
        private System.Windows.Forms.RadioButton radioButtonIMultiplication;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownDPheromone;
        private System.Windows.Forms.Label labelDecrease;
        private System.Windows.Forms.NumericUpDown numericUpDownMax;
        private System.Windows.Forms.NumericUpDown numericUpDownMin;
        private System.Windows.Forms.Label labelMax;
        private System.Windows.Forms.Label labelMin;
        private System.Windows.Forms.GroupBox groupBoxStart;
        private System.Windows.Forms.Button buttonRun;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabControlInputData;
        private System.Windows.Forms.TabPage tabPageGenerate;
        private System.Windows.Forms.Label labelRows;
        private System.Windows.Forms.Button ButtonClear;
        private System.Windows.Forms.RadioButton radioButtonSite;
        private System.Windows.Forms.Label labelColumns;
        private System.Windows.Forms.Label labelTSP;
        private System.Windows.Forms.Button buttonBackToMainMenu;
        private System.Windows.Forms.Button buttonGenerate;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown numericUpDownRowCount;
        private System.Windows.Forms.NumericUpDown numericUpDownColumnCount;
        private System.Windows.Forms.Label labelFinish;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.NumericUpDown numericUpDownFinish;
        private System.Windows.Forms.NumericUpDown numericUpDownStart;
    }
}
