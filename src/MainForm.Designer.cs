namespace SRU_Toolkit
{
    partial class MainForm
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationWizardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadScenarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadUnitFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveUnitFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.removeSelectedButton = new System.Windows.Forms.Button();
            this.newProdButton = new System.Windows.Forms.Button();
            this.cloneSelectedButton = new System.Windows.Forms.Button();
            this.newUnitButton = new System.Windows.Forms.Button();
            this.advancedDataGridView1 = new ADGV.AdvancedDataGridView();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advancedDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(960, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurationWizardToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // configurationWizardToolStripMenuItem
            // 
            this.configurationWizardToolStripMenuItem.Name = "configurationWizardToolStripMenuItem";
            this.configurationWizardToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.configurationWizardToolStripMenuItem.Text = "Configuration Wizard";
            this.configurationWizardToolStripMenuItem.Click += new System.EventHandler(this.configurationWizardToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(184, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadScenarioToolStripMenuItem,
            this.loadUnitFileToolStripMenuItem,
            this.saveUnitFileToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // loadScenarioToolStripMenuItem
            // 
            this.loadScenarioToolStripMenuItem.Name = "loadScenarioToolStripMenuItem";
            this.loadScenarioToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.loadScenarioToolStripMenuItem.Text = "Load Scenario";
            this.loadScenarioToolStripMenuItem.Visible = false;
            this.loadScenarioToolStripMenuItem.Click += new System.EventHandler(this.loadScenarioToolStripMenuItem_Click);
            // 
            // loadUnitFileToolStripMenuItem
            // 
            this.loadUnitFileToolStripMenuItem.Name = "loadUnitFileToolStripMenuItem";
            this.loadUnitFileToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.loadUnitFileToolStripMenuItem.Text = "Load Unit File";
            this.loadUnitFileToolStripMenuItem.Click += new System.EventHandler(this.loadUnitFileToolStripMenuItem_Click);
            // 
            // saveUnitFileToolStripMenuItem
            // 
            this.saveUnitFileToolStripMenuItem.Name = "saveUnitFileToolStripMenuItem";
            this.saveUnitFileToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.saveUnitFileToolStripMenuItem.Text = "Save Unit File";
            this.saveUnitFileToolStripMenuItem.Click += new System.EventHandler(this.saveUnitFileToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.newProdButton);
            this.splitContainer1.Panel1.Controls.Add(this.removeSelectedButton);
            this.splitContainer1.Panel1.Controls.Add(this.cloneSelectedButton);
            this.splitContainer1.Panel1.Controls.Add(this.newUnitButton);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.advancedDataGridView1);
            this.splitContainer1.Size = new System.Drawing.Size(960, 506);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.TabIndex = 1;
            // 
            // removeSelectedButton
            // 
            this.removeSelectedButton.Location = new System.Drawing.Point(178, 3);
            this.removeSelectedButton.Name = "removeSelectedButton";
            this.removeSelectedButton.Size = new System.Drawing.Size(109, 23);
            this.removeSelectedButton.TabIndex = 2;
            this.removeSelectedButton.Text = "Remove Selected";
            this.removeSelectedButton.UseVisualStyleBackColor = true;
            this.removeSelectedButton.Click += new System.EventHandler(this.removeSelectedButton_Click);
            // 
            // newProdButton
            // 
            this.newProdButton.Location = new System.Drawing.Point(293, 3);
            this.newProdButton.Name = "newProdButton";
            this.newProdButton.Size = new System.Drawing.Size(75, 23);
            this.newProdButton.TabIndex = 3;
            this.newProdButton.Text = "New Prod";
            this.newProdButton.UseVisualStyleBackColor = true;
            this.newProdButton.Click += new System.EventHandler(this.newProdButton_Click);
            // 
            // cloneSelectedButton
            // 
            this.cloneSelectedButton.Location = new System.Drawing.Point(84, 3);
            this.cloneSelectedButton.Name = "cloneSelectedButton";
            this.cloneSelectedButton.Size = new System.Drawing.Size(88, 23);
            this.cloneSelectedButton.TabIndex = 1;
            this.cloneSelectedButton.Text = "Clone Selected";
            this.cloneSelectedButton.UseVisualStyleBackColor = true;
            this.cloneSelectedButton.Click += new System.EventHandler(this.cloneSelectedButton_Click);
            // 
            // newUnitButton
            // 
            this.newUnitButton.Location = new System.Drawing.Point(3, 3);
            this.newUnitButton.Name = "newUnitButton";
            this.newUnitButton.Size = new System.Drawing.Size(75, 23);
            this.newUnitButton.TabIndex = 0;
            this.newUnitButton.Text = "New Unit";
            this.newUnitButton.UseVisualStyleBackColor = true;
            this.newUnitButton.Click += new System.EventHandler(this.newUnitButton_Click);
            // 
            // advancedDataGridView1
            // 
            this.advancedDataGridView1.AllowUserToAddRows = false;
            this.advancedDataGridView1.AllowUserToDeleteRows = false;
            this.advancedDataGridView1.AutoGenerateContextFilters = true;
            this.advancedDataGridView1.DateWithTime = false;
            this.advancedDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.advancedDataGridView1.Name = "advancedDataGridView1";
            this.advancedDataGridView1.Size = new System.Drawing.Size(960, 477);
            this.advancedDataGridView1.TabIndex = 1;
            this.advancedDataGridView1.TimeFilter = false;
            this.advancedDataGridView1.SortStringChanged += new System.EventHandler(this.advancedDataGridView1_SortStringChanged);
            this.advancedDataGridView1.FilterStringChanged += new System.EventHandler(this.advancedDataGridView1_FilterStringChanged);
            this.advancedDataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.advancedDataGridView1_CellMouseClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 530);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "SRU Toolkit";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advancedDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configurationWizardToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem loadScenarioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadUnitFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveUnitFileToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button newUnitButton;
        private ADGV.AdvancedDataGridView advancedDataGridView1;
        private System.Windows.Forms.Button cloneSelectedButton;
        private System.Windows.Forms.Button removeSelectedButton;
        private System.Windows.Forms.Button newProdButton;
    }
}
