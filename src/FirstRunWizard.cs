/*
 * Lets the user choose the game directory and stores it in the shared settings. The form opens
 * with the current setting in its text box. Browse replaces that text with a folder picked in a
 * dialog. Finish accepts only a folder that exists: it writes the path to Core.Settings, saves
 * those settings to the global settings file and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SRU_Toolkit
{
    public class FirstRunWizard : Form
    {
        private IContainer components = null;
        private Label label1;
        private TextBox textBox1;
        private Button browseButton;
        private Button finishButton;
        private FolderBrowserDialog folderBrowserDialog1;

        public FirstRunWizard()
        {
            InitializeComponent();
            Text = string.Format("{0} - Configuration Wizard", Properties.Resources.ProgramTitle);
            // Prefills the box, so reopening the wizard shows the directory already saved.
            textBox1.Text = Core.Settings.SupremeRulerDirectory;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            // browse for the game directory
            folderBrowserDialog1.SelectedPath = textBox1.Text;
            // The dialog opens at the typed path; on cancel the text box keeps its value.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                textBox1.Text = folderBrowserDialog1.SelectedPath;
        }

        private void finishButton_Click(object sender, EventArgs e)
        {
            // The wizard stays open until an existing folder is chosen.
            if (!Directory.Exists(textBox1.Text))
            {
                MessageBox.Show(string.Format("The folder \"{0}\" does not exist.", textBox1.Text), Text);
                return;
            }
            // The setting is changed before SaveXml, so the written file holds the new directory.
            Core.Settings.SupremeRulerDirectory = textBox1.Text;
            Core.SaveXml(Properties.Resources.GlobalSettingsFilePath, Core.Settings);
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            textBox1 = new TextBox();
            browseButton = new Button();
            finishButton = new Button();
            folderBrowserDialog1 = new FolderBrowserDialog();
            SuspendLayout();
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(12, 15);
            label1.Name = "label1";
            label1.Text = "Game directory:";
            // textBox1
            textBox1.Location = new Point(12, 35);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(460, 20);
            textBox1.TabIndex = 0;
            // browseButton
            browseButton.Location = new Point(478, 33);
            browseButton.Name = "browseButton";
            browseButton.Size = new Size(75, 23);
            browseButton.TabIndex = 1;
            browseButton.Text = "Browse";
            browseButton.Click += new EventHandler(browseButton_Click);
            // finishButton
            finishButton.Location = new Point(478, 70);
            finishButton.Name = "finishButton";
            finishButton.Size = new Size(75, 23);
            finishButton.TabIndex = 2;
            finishButton.Text = "Finish";
            finishButton.Click += new EventHandler(finishButton_Click);
            // FirstRunWizard
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(565, 105);
            Controls.Add(label1);
            Controls.Add(textBox1);
            Controls.Add(browseButton);
            Controls.Add(finishButton);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FirstRunWizard";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
