/*
 * Shows one unit in a property grid for editing. The grid edits the UnitItem passed in directly.
 * Save hands it to Core.PassUpdateUnit and closes, while closing without Save sends nothing on, so
 * the main table keeps its old values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SRU_Toolkit
{
    public class ViewUnit : Form
    {
        private IContainer components = null;
        private PropertyGrid propertyGrid1;
        private Button saveButton;
        private UnitItem unit;

        public ViewUnit(UnitItem unit)
        {
            InitializeComponent();
            Text = string.Format("{0} - View Unit", Properties.Resources.ProgramTitle);
            this.unit = unit;
            propertyGrid1.SelectedObject = unit;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // The ClassNum setter stores the class number, while the table holds the class name.
            unit.FormattedData[2] = unit.ClassNum.ToString();
            // The unit is passed on only after its FormattedData has been brought in line with its
            // ClassNum property.
            Core.PassUpdateUnit(this, unit);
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
            propertyGrid1 = new PropertyGrid();
            saveButton = new Button();
            SuspendLayout();
            // propertyGrid1
            propertyGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            propertyGrid1.Location = new Point(12, 12);
            propertyGrid1.Name = "propertyGrid1";
            propertyGrid1.Size = new Size(400, 500);
            propertyGrid1.TabIndex = 0;
            // saveButton
            saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            saveButton.Location = new Point(337, 518);
            saveButton.Name = "saveButton";
            saveButton.Size = new Size(75, 23);
            saveButton.TabIndex = 1;
            saveButton.Text = "Save";
            saveButton.Click += new EventHandler(saveButton_Click);
            // ViewUnit
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(424, 553);
            Controls.Add(propertyGrid1);
            Controls.Add(saveButton);
            Name = "ViewUnit";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
