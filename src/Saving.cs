/*
 * A fixed-size, screen-centered Windows Forms dialog that shows a please-wait message while a file
 * is saved. The title is built from the program title resource in the constructor, and again on
 * Load and Shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SRU_Toolkit
{
    public class Saving : Form
    {
        private IContainer components = null;
        private Label label1;

        public Saving()
        {
            InitializeComponent();
            // This replaces the designer title "Saving" with the program title plus a suffix.
            Text = string.Format("{0} - Saving File", Properties.Resources.ProgramTitle);
            label1.ForeColor = Color.Black;
            label1.Text = "Saving File Please Wait";
        }

        private void Saving_Shown(object sender, EventArgs e)
        {
            Text = string.Format("{0} - Saving File", Properties.Resources.ProgramTitle);
        }

        private void Saving_Load(object sender, EventArgs e)
        {
            Text = string.Format("{0} - Saving File", Properties.Resources.ProgramTitle);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer adds nothing to components, so it stays null and only the base disposal
            // runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            SuspendLayout();
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(167, 84);
            label1.Name = "label1";
            label1.Size = new Size(35, 13);
            label1.TabIndex = 0;
            label1.Text = "label1";
            // Saving
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(586, 199);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "Saving";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Saving";
            Load += new EventHandler(Saving_Load);
            Shown += new EventHandler(Saving_Shown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
