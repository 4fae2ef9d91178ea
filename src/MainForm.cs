/*
 * Main window of the unit editor. Menu items pick unit and research files, and each chosen path is
 * written to GlobalSettings right away so later dialogs reopen there. Loading a unit file builds a
 * UnitsItem, binds its Binding to the grid and replaces three generated columns with combo boxes;
 * the grid's sort and filter strings are then copied back into that binding. The buttons add,
 * clone and remove units through UnitsItem and its UnitTable, finding rows by the value in grid
 * column 135. The handlers read Core.Settings, which Shown loads, and most also need Units, which
 * only a completed unit-file load creates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SRU_Toolkit
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Null until loadUnitFileToolStripMenuItem_Click gets through both of its dialogs. The
        /// sort, filter, clone, remove and right-click handlers all read it.
        /// </summary>
        public UnitsItem Units { get; set; }
        /// <summary>
        /// Exposes the designer-created grid to other classes. Assigning replaces only this field,
        /// not the control placed on the form.
        /// </summary>
        public ADGV.AdvancedDataGridView MainGrid
        {
            get
            {
                return advancedDataGridView1;
            }
            set
            {
                advancedDataGridView1 = value;
            }
        }

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after Load, so the UpdateUnit subscription already exists by the time Core.Main is
        /// set.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            Core.Main = this;

            advancedDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // The path is relative, so the folder is created under the process's current
            // directory.
            if (!Directory.Exists("Settings"))
                Directory.CreateDirectory("Settings");

            // load global settings
            if (!File.Exists(Properties.Resources.GlobalSettingsFilePath))
            {
                // On a first run the defaults are written out first, so the load below always
                // reads from a file whichever branch ran.
                Core.Settings = new GlobalSettings();
                Core.SaveXml(Properties.Resources.GlobalSettingsFilePath, Core.Settings);
            }
            Core.Settings = Core.LoadXml<GlobalSettings>(Properties.Resources.GlobalSettingsFilePath);

            // The wizard opens non-modally: this handler returns and the main window stays usable
            // while the wizard is open.
            if (String.IsNullOrEmpty(Core.Settings.SupremeRulerDirectory))
            {
                FirstRunWizard frw = new FirstRunWizard();
                frw.Show();
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Text = Properties.Resources.ProgramTitle;

            // Until this subscription is made, PassUpdateUnit finds no listener and updates are
            // dropped.
            Core.UpdateUnit += new Core.UpdateUnitEventArgs(Core_UpdateUnit);
        }

        void Core_UpdateUnit(UnitItem unit)
        {
            // Rows.Find searches the table's primary key for unit.Index. The row's cells are then
            // overwritten in column order from unit.FormattedData.
            Units.UnitTable.Rows.Find(unit.Index).ItemArray = unit.FormattedData;
        }

        private void configurationWizardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a fresh non-modal wizard, independent of any that is already open.
            FirstRunWizard frw = new FirstRunWizard();
            frw.Show();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void loadScenarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // select scenario file to load
            openFileDialog1.Title = String.Format("{0} - Open Scenario File", Properties.Resources.ProgramTitle);
            openFileDialog1.Filter = "scenario files (*.scenario)|*.scenario";

            // A stored path of C:\Games\a.scenario gives InitialDirectory C:\Games and FileName
            // a.scenario. A path with no backslash falls back to the game directory.
            if (String.IsNullOrEmpty(Core.Settings.ScenarioFilePath) || !Core.Settings.ScenarioFilePath.Contains("\\"))
            {
                openFileDialog1.InitialDirectory = Core.Settings.SupremeRulerDirectory;
            }
            else
            {
                openFileDialog1.InitialDirectory = Core.Settings.ScenarioFilePath.Substring(0, Core.Settings.ScenarioFilePath.LastIndexOf("\\"));
                openFileDialog1.FileName = Core.Settings.ScenarioFilePath.Substring(Core.Settings.ScenarioFilePath.LastIndexOf("\\") + 1);
            }

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;
            // The path is saved before the scenario is parsed, so it is remembered even if
            // ScenarioItem throws.
            Core.Settings.ScenarioFilePath = openFileDialog1.FileName;
            MessageBox.Show(openFileDialog1.FileName);
            Core.SaveXml(Properties.Resources.GlobalSettingsFilePath, Core.Settings);

            MessageBox.Show(new ScenarioItem(Core.Settings.ScenarioFilePath).ToString());
        }

        private void loadUnitFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // select unit file to load
            openFileDialog1.Title = String.Format("{0} - Open Unit File", Properties.Resources.ProgramTitle);
            openFileDialog1.Filter = "unit files (*.unit)|*.unit";

            // Uses the same path split as the scenario dialog. openFileDialog1 is shared, so
            // clearing FileName stops a name left by an earlier dialog from being offered.
            if (String.IsNullOrEmpty(Core.Settings.UnitFilePath) || !Core.Settings.UnitFilePath.Contains("\\"))
            {
                openFileDialog1.InitialDirectory = Core.Settings.SupremeRulerDirectory;
                openFileDialog1.FileName = "";
            }
            else
            {
                openFileDialog1.InitialDirectory = Core.Settings.UnitFilePath.Substring(0, Core.Settings.UnitFilePath.LastIndexOf("\\"));
                openFileDialog1.FileName = Core.Settings.UnitFilePath.Substring(Core.Settings.UnitFilePath.LastIndexOf("\\") + 1);
            }

            advancedDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;

            Core.Settings.UnitFilePath = openFileDialog1.FileName;

            Core.SaveXml(Properties.Resources.GlobalSettingsFilePath, Core.Settings);

            // now a research file to load
            openFileDialog1.Title = String.Format("{0} - Open Research File", Properties.Resources.ProgramTitle);
            openFileDialog1.Filter = "research files (*.TTRX)|*.TTRX";


            // The research dialog starts at the research file chosen last, as the unit dialog does,
            // and neither offers the name of the file chosen in the other.
            if (String.IsNullOrEmpty(Core.Settings.ResearchFilePath) || !Core.Settings.ResearchFilePath.Contains("\\"))
            {
                openFileDialog1.InitialDirectory = Core.Settings.SupremeRulerDirectory;
                openFileDialog1.FileName = "";
            }
            else
            {
                openFileDialog1.InitialDirectory = Core.Settings.ResearchFilePath.Substring(0, Core.Settings.ResearchFilePath.LastIndexOf("\\"));
                openFileDialog1.FileName = Core.Settings.ResearchFilePath.Substring(Core.Settings.ResearchFilePath.LastIndexOf("\\") + 1);
            }

            advancedDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Cancelling here returns after the unit path has already been saved, leaving Units
            // and the grid as they were.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;

            Core.Settings.ResearchFilePath = openFileDialog1.FileName;

            Core.SaveXml(Properties.Resources.GlobalSettingsFilePath, Core.Settings);

            // setup the research filter
            Core.Research = new ResearchItems(openFileDialog1.FileName);

            // now, load the units
            Units = new UnitsItem(Core.Settings.UnitFilePath);
            // The combo columns of an earlier load are not generated ones, so they would stay.
            advancedDataGridView1.Columns.Clear();
            // The data source must be set before the column swaps below, because RemoveAt(2),
            // RemoveAt(23), RemoveAt(24) and Columns[135] refer to the columns generated from
            // Units.Binding.
            advancedDataGridView1.DataSource = Units.Binding;
            // setup up combo boxes
            DataGridViewComboBoxColumn dgvcbx = new DataGridViewComboBoxColumn();
            // Each combo column reuses the Name and DataPropertyName of the column it replaces, so
            // it stays bound to the same field. Here the choices are the names of the UnitId enum.
            dgvcbx.DataPropertyName = "ClassNum";
            dgvcbx.DataSource = Enum.GetNames(typeof(UnitId));
            dgvcbx.Name = "ClassNum";
            this.advancedDataGridView1.Columns.RemoveAt(2);
            this.advancedDataGridView1.Columns.Insert(2, dgvcbx);

            dgvcbx = new DataGridViewComboBoxColumn();
            dgvcbx.DataPropertyName = "TechReq1";
            // Both tech columns take their choices from the research file loaded just above, so
            // they depend on Core.Research already being set.
            dgvcbx.DataSource = Core.Research.GetNames();
            dgvcbx.Name = "TechReq1";
            this.advancedDataGridView1.Columns.RemoveAt(23);
            this.advancedDataGridView1.Columns.Insert(23, dgvcbx);

            dgvcbx = new DataGridViewComboBoxColumn();
            dgvcbx.DataPropertyName = "TechReq2";
            dgvcbx.DataSource = Core.Research.GetNames();
            dgvcbx.Name = "TechReq2";
            this.advancedDataGridView1.Columns.RemoveAt(24);
            this.advancedDataGridView1.Columns.Insert(24, dgvcbx);

            // Column 135 is hidden from view, but the clone, remove and right-click handlers still
            // read it as the row's key.
            this.advancedDataGridView1.Columns[135].Visible = false;

            this.advancedDataGridView1.Refresh();
        }

        private void advancedDataGridView1_SortStringChanged(object sender, EventArgs e)
        {
            // ADGV builds the sort string from header clicks, and applying it to the binding is
            // what reorders the rows.
            Units.Binding.Sort = advancedDataGridView1.SortString;
        }

        private void advancedDataGridView1_FilterStringChanged(object sender, EventArgs e)
        {
            // Filters work the same way: the filter string chosen in the column menus takes effect
            // only once the binding receives it.
            Units.Binding.Filter = advancedDataGridView1.FilterString;
        }

        private void saveUnitFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is loaded, so there is nothing to save.
            if (Units == null)
                return;

            // select unit file to save
            saveFileDialog1.Title = String.Format("{0} - Open Unit File", Properties.Resources.ProgramTitle);
            saveFileDialog1.Filter = "unit files (*.unit)|*.unit";

            // Offers the last unit file loaded or saved, so by default the save goes back over
            // that file.
            if (String.IsNullOrEmpty(Core.Settings.UnitFilePath) || !Core.Settings.UnitFilePath.Contains("\\"))
            {
                saveFileDialog1.InitialDirectory = Core.Settings.SupremeRulerDirectory;
            }
            else
            {
                saveFileDialog1.InitialDirectory = Core.Settings.UnitFilePath.Substring(0, Core.Settings.UnitFilePath.LastIndexOf("\\"));
                saveFileDialog1.FileName = Core.Settings.UnitFilePath.Substring(Core.Settings.UnitFilePath.LastIndexOf("\\") + 1);
            }

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;

            // The path is stored and written to settings before the save runs, so it is remembered
            // even if Units.Save throws.
            Core.Settings.UnitFilePath = saveFileDialog1.FileName;

            Core.SaveXml(Properties.Resources.GlobalSettingsFilePath, Core.Settings);

            // save DGV
            Saving save = new Saving();
            // Units.Save runs on this thread, so the Saving window is shown and forced to repaint
            // before the main window hides.
            save.Show();
            save.Activate();
            this.Hide();
            save.Refresh();

            // The main window comes back even when the save throws.
            try
            {
                Units.Save();
            }
            finally
            {
                save.Close();
                this.Show();
                this.Activate();
            }

        }

        private void advancedDataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right clicks on data rows react. RowIndex is -1 for the column header row.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0)
            {
                DataGridViewTextBoxCell dgvtbx = this.advancedDataGridView1.Rows[e.RowIndex].Cells[135] as DataGridViewTextBoxCell;
                // ViewUnit gets a UnitItem built from a copy of the row's current values, not the
                // DataRow itself.
                ViewUnit vu = new ViewUnit(new UnitItem(Units.UnitTable.Rows.Find(dgvtbx.FormattedValue).ItemArray));
                vu.Show();
            }
        }

        private void newUnitButton_Click(object sender, EventArgs e)
        {
            if (Units == null)
            {
                // With no units loaded, the whole two-dialog load flow runs first. The second
                // check catches a cancel in either dialog.
                this.loadUnitFileToolStripMenuItem_Click(null, null);
            }

            if (Units == null)
                return;

            // AddUnit(true) here and AddUnit(false) in newProdButton_Click are, apart from the
            // message text, the only difference between the two buttons.
            UnitItem new_unit = this.Units.AddUnit(true);
            // Scrolls so the last grid row is the first one shown, which brings a row appended at
            // the end into view.
            this.advancedDataGridView1.FirstDisplayedScrollingRowIndex = this.advancedDataGridView1.Rows.Count - 1;

            MessageBox.Show(String.Format("New unit created with ID: {0}.", new_unit.ID));

        }

        private void cloneSelectedButton_Click(object sender, EventArgs e)
        {
            // clone the selected unit
            if (this.advancedDataGridView1.SelectedRows.Count < 1)
                return;

            // Together with the check above, the clone runs only when exactly one row is selected.
            // FullRowSelect, set in Shown, makes clicking a cell select its whole row.
            if (advancedDataGridView1.SelectedRows.Count > 1)
                return;

            DataGridViewTextBoxCell dgvtbx = this.advancedDataGridView1.SelectedRows[0].Cells[135] as DataGridViewTextBoxCell;
            // The key comes from hidden column 135 of the selected grid row, so the lookup follows
            // the row the user sees even when the grid is sorted or filtered.
            DataRow dr = Units.UnitTable.Rows.Find(dgvtbx.FormattedValue);

            UnitItem new_unit = this.Units.CloneUnit(new UnitItem(dr.ItemArray));

            MessageBox.Show(String.Format("Cloned unit {0} to unit ID: {1}.", dr.ItemArray[0], new_unit.ID));

        }

        private void removeSelectedButton_Click(object sender, EventArgs e)
        {
            // delete
            if (this.advancedDataGridView1.SelectedRows.Count < 1)
                return;

            // Again exactly one row must be selected. The row is removed from UnitTable, not from
            // the grid's own row collection.
            if (advancedDataGridView1.SelectedRows.Count > 1)
                return;

            DataGridViewTextBoxCell dgvtbx = this.advancedDataGridView1.SelectedRows[0].Cells[135] as DataGridViewTextBoxCell;
            DataRow dr = Units.UnitTable.Rows.Find(dgvtbx.FormattedValue);
            Units.UnitTable.Rows.Remove(dr);
        }

        private void newProdButton_Click(object sender, EventArgs e)
        {
            if (Units == null)
            {
                this.loadUnitFileToolStripMenuItem_Click(null, null);
            }

            if (Units == null)
                return;

            // Same flow as newUnitButton_Click, including loading on demand and scrolling to the
            // end, but calls AddUnit(false).
            UnitItem new_unit = this.Units.AddUnit(false);
            this.advancedDataGridView1.FirstDisplayedScrollingRowIndex = this.advancedDataGridView1.Rows.Count - 1;

            MessageBox.Show(String.Format("New prod created with ID: {0}.", new_unit.ID));

        }
    }
}
