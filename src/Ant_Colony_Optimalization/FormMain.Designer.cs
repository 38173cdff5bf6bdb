namespace Ant_Colony_Optimalization
{
    partial class FormMain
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControls = new System.Windows.Forms.Panel();
            this.panelMainMenu = new System.Windows.Forms.Panel();
            this.labelMainMenu = new System.Windows.Forms.Label();
            this.buttonTSP = new System.Windows.Forms.Button();
            this.buttonShortestPath = new System.Windows.Forms.Button();
            this.userControlGraph = new Ant_Colony_Optimalization.UserControls.UserControlGraph();
            this.panelControls.SuspendLayout();
            this.panelMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControls
            // 
            this.panelControls.AutoSize = true;
            this.panelControls.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControls.Controls.Add(this.panelMainMenu);
            this.panelControls.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControls.Location = new System.Drawing.Point(0, 0);
            this.panelControls.Name = "panelControls";
            this.panelControls.Size = new System.Drawing.Size(350, 730);
            this.panelControls.TabIndex = 0;
            // 
            // panelMainMenu
            // 
            this.panelMainMenu.Controls.Add(this.labelMainMenu);
            this.panelMainMenu.Controls.Add(this.buttonTSP);
            this.panelMainMenu.Controls.Add(this.buttonShortestPath);
            this.panelMainMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMainMenu.Name = "panelMainMenu";
            this.panelMainMenu.Size = new System.Drawing.Size(350, 730);
            this.panelMainMenu.TabIndex = 0;
            // 
            // labelMainMenu
            // 
            this.labelMainMenu.AutoSize = true;
            this.labelMainMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelMainMenu.Location = new System.Drawing.Point(20, 20);
            this.labelMainMenu.Name = "labelMainMenu";
            this.labelMainMenu.Size = new System.Drawing.Size(110, 24);
            this.labelMainMenu.TabIndex = 0;
            this.labelMainMenu.Text = "Main Menu";
            // 
            // buttonTSP
            // 
            this.buttonTSP.Location = new System.Drawing.Point(20, 70);
            this.buttonTSP.Name = "buttonTSP";
            this.buttonTSP.Size = new System.Drawing.Size(310, 50);
            this.buttonTSP.TabIndex = 1;
            this.buttonTSP.Text = "Traveling Salesman Problem";
            this.buttonTSP.UseVisualStyleBackColor = true;
            this.buttonTSP.Click += new System.EventHandler(this.buttonTSP_Click);
            // 
            // buttonShortestPath
            // 
            this.buttonShortestPath.Location = new System.Drawing.Point(20, 140);
            this.buttonShortestPath.Name = "buttonShortestPath";
            this.buttonShortestPath.Size = new System.Drawing.Size(310, 50);
            this.buttonShortestPath.TabIndex = 2;
            this.buttonShortestPath.Text = "Shortest Path Problem";
            this.buttonShortestPath.UseVisualStyleBackColor = true;
            this.buttonShortestPath.Click += new System.EventHandler(this.buttonShortestPath_Click);
            // 
            // userControlGraph
            // 
            this.userControlGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlGraph.Location = new System.Drawing.Point(350, 0);
            this.userControlGraph.Name = "userControlGraph";
            this.userControlGraph.Size = new System.Drawing.Size(650, 730);
            this.userControlGraph.TabIndex = 1;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 730);
            this.Controls.Add(this.userControlGraph);
            this.Controls.Add(this.panelControls);
            this.Name = "FormMain";
            this.Text = "Ant Colony Optimalization";
            this.panelControls.ResumeLayout(false);
            this.panelMainMenu.ResumeLayout(false);
            this.panelMainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelControls;
        private System.Windows.Forms.Panel panelMainMenu;
        private System.Windows.Forms.Label labelMainMenu;
        private System.Windows.Forms.Button buttonTSP;
        private System.Windows.Forms.Button buttonShortestPath;
        private UserControls.UserControlGraph userControlGraph;
    }
}
