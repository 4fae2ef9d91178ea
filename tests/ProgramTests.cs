/*
 * Drives the real main window through its menus, buttons and grid mouse handlers to check loading,
 * editing, saving and the wizard. Every test shares one lazily created MainForm, whose settings
 * live in a fresh temporary folder. Modal dialogs are answered by a timer that fires while the
 * dialog's own message loop runs. The test unit and research files are read from a data folder
 * next to the test binaries, and results are checked against the DataTable, the grid and saved
 * files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ADGV;
using Xunit;

// Core's state and its UpdateUnit event are static, so the tests run one at a time against one
// main window, as the program has.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SRU_Toolkit.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Holds test.unit, test.TTRX, test.scenario and the existing folder the wizard test
        /// selects.
        /// </summary>
        static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        static readonly string UnitFile = Path.Combine(Data, "test.unit");
        /// <summary>
        /// Created on first use and kept for every later test, so each test starts from whatever
        /// the previous one left loaded.
        /// </summary>
        static MainForm main;

        // The main window, started as the program starts it, in a new folder for its settings.
        static MainForm Main()
        {
            if (main == null)
            {
                // A new random current directory makes the first start find no settings file and
                // create one, as on a first run.
                Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
                main = new MainForm();
                main.Show();
                // Pumps pending messages so the window, and the wizard it opens, finish showing
                // before any test looks at them.
                Application.DoEvents();
            }
            return main;
        }

        /// <summary>
        /// Flattens the control tree depth first, with each control before its children, so nested
        /// buttons and boxes are found.
        /// </summary>
        static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>
        /// Single fails the test if no button, or more than one, has the text.
        /// </summary>
        static Button Button(Control form, string text) => All(form).OfType<Button>().Single(b => b.Text == text);

        /// <summary>
        /// Searches only the first level of each top menu's drop-down items; exactly one item may
        /// match.
        /// </summary>
        static void Menu(string text) =>
            Main().MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>())
                .Single(i => i.Text == text).PerformClick();

        // Runs the action and answers the modal dialogs it opens as a user would: a file dialog
        // gets the next path and its accept button, a message box is closed.
        static void Answer(Action action, params string[] paths)
        {
            // Paths are used in the order the dialogs appear; a file dialog that finds the queue
            // empty makes Dequeue throw.
            var answers = new Queue<string>(paths);
            // A Windows Forms timer ticks on the UI thread, and a modal dialog's message loop
            // keeps dispatching its ticks while the action is blocked.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // An editable combo box marks a file dialog's name box; any modal form
                        // without one, such as a message box, is simply closed.
                        var name = All(dialog).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (name == null)
                        {
                            dialog.Close();
                            continue;
                        }
                        name.Text = answers.Dequeue();
                        ((Button)dialog.AcceptButton).PerformClick();
                    }
                };
                timer.Start();
                // The timer is disposed once the action returns, so later modal forms are left
                // alone.
                action();
            }
        }

        // Tools > Load Unit File with the test research file.
        static UnitsItem Load(string unitFile)
        {
            // Loading opens two dialogs in turn, the unit file and then the research file, so two
            // paths are queued.
            Answer(() => Menu("Load Unit File"), unitFile, Path.Combine(Data, "test.TTRX"));
            return Main().Units;
        }

        // Tools > Save Unit File to a new path; returns the file's lines.
        static string[] Save()
        {
            // A random name in the test folder keeps each save from meeting an existing file.
            var path = Path.Combine(Environment.CurrentDirectory, Path.GetRandomFileName() + ".unit");
            Answer(() => Menu("Save Unit File"), path);
            return File.ReadAllLines(path);
        }

        static DataRow Row(string id) => Main().Units.UnitTable.Rows.Cast<DataRow>().Single(r => (string)r["ID"] == id);

        static void Select(params string[] ids)
        {
            var grid = Main().MainGrid;
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows)
                row.Selected = ids.Contains(row.Cells[0].Value);
        }

        /// <summary>
        /// Calls the grid's protected handler through reflection, so it reacts as if clicked; a row
        /// of -1 is the header, and the button picks a left or right click.
        /// </summary>
        static void Mouse(string handler, int column, int row, MouseButtons button) =>
            typeof(DataGridView).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Main().MainGrid,
                new object[] { new DataGridViewCellMouseEventArgs(column, row, 0, 0, new MouseEventArgs(button, 1, 0, 0, 0)) });

        /// <summary>
        /// Each row's first 135 values are joined and sorted, so two loads compare equal whatever
        /// their row order.
        /// </summary>
        static List<string> Rows(UnitsItem units) =>
            units.UnitTable.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Take(135))).OrderBy(r => r).ToList();

        [Fact]
        public void StartCreatesTheSettingsFileAndOpensTheWizard()
        {
            // The first call of Main creates the settings file and opens the wizard.
            Assert.Equal("SRU Toolkit", Main().Text);
            Assert.True(File.Exists("Settings/GlobalSettings.xml"));
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FirstRunWizard);
        }

        [Fact]
        public void WizardSavesOnlyAnExistingGameDirectory()
        {
            Main();
            Menu("Configuration Wizard");
            var wizard = Application.OpenForms.OfType<FirstRunWizard>().Last();
            var box = All(wizard).OfType<TextBox>().Single();
            box.Text = Path.Combine(Data, "missing");
            // The missing folder makes Finish show a message box, which Answer closes; the wizard
            // stays and the file is unchanged.
            Answer(Button(wizard, "Finish").PerformClick);
            Assert.False(wizard.IsDisposed);
            Assert.DoesNotContain("missing", File.ReadAllText("Settings/GlobalSettings.xml"));

            box.Text = Data;
            // An existing folder shows no message, so no Answer is needed, and the wizard closes
            // after saving.
            Button(wizard, "Finish").PerformClick();
            Assert.True(wizard.IsDisposed);
            Assert.Equal(Data, Core.LoadXml<GlobalSettings>("Settings/GlobalSettings.xml").SupremeRulerDirectory);
        }

        [Fact]
        public void LoadShowsUnitsAndRawRowsWithClassAndResearchNames()
        {
            Load(UnitFile);
            // Loading twice checks that the second load replaces the rows: the grid still shows
            // four, with the RAWPROD row 3 first.
            var units = Load(UnitFile);
            var grid = Main().MainGrid;
            Assert.Equal(new[] { "3", "1", "2", "5" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            Assert.Equal(new[] { "RAWPROD", "Infantry", "Recon", "Tank" }, units.UnitTable.Rows.Cast<DataRow>().Select(r => r["ClassNum"]));
            Assert.Equal(new[] { "RAWPROD", "Infantry", "Recon", "Tank" }, units.Select(u => u.ClassNum.ToString()));
            Assert.Equal("Basic Infantry", Row("1")["TechReq1"]);
            Assert.Equal("Wheeled Vehicles", Row("2")["TechReq1"]);
            // The value 999 stays as written, while TechReq1 shows research names.
            Assert.Equal("999", Row("2")["TechReq2"]);
            Assert.All(new[] { 2, 23, 24 }, i => Assert.IsType<DataGridViewComboBoxColumn>(grid.Columns[i]));
            Assert.False(grid.Columns[135].Visible);
        }

        [Fact]
        public void HeaderClicksSortAndFilterTheBinding()
        {
            var units = Load(UnitFile);
            var grid = Main().MainGrid;
            // The first left click sorts column 1 ascending, putting Main Tank first; the second
            // click reverses it, putting Scout Car first.
            Mouse("OnColumnHeaderMouseClick", 1, -1, MouseButtons.Left);
            Assert.Equal("Main Tank", grid.Rows[0].Cells[1].Value);
            Mouse("OnColumnHeaderMouseClick", 1, -1, MouseButtons.Left);
            Assert.Equal("Scout Car", grid.Rows[0].Cells[1].Value);

            Mouse("OnColumnHeaderMouseClick", 2, -1, MouseButtons.Right);
            // The right click opens the filter menu, reached through the private filterMenu field.
            var menu = (ContextMenuStrip)typeof(AdvancedDataGridView).GetField("filterMenu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
            menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Tank").PerformClick();
            menu.Close();
            Assert.Equal("[ClassNum] = 'Tank'", units.Binding.Filter);
            Assert.Equal(new object[] { "Main Tank" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
        }

        [Fact]
        public void SaveWritesBothSectionsThatLoadBackAsTheSameRows()
        {
            // With nothing loaded, Save does nothing and the main window stays.
            Main().Units = null;
            // A path is queued in case a dialog still opens; nothing may close the main window.
            Answer(() => Menu("Save Unit File"), Path.Combine(Environment.CurrentDirectory, "none.unit"));
            Assert.True(Main().Visible);

            var before = Rows(Load(UnitFile));
            var lines = Save();
            Assert.StartsWith("// ID,Name,ClassNum,", lines[0]);
            Assert.StartsWith("&&UNITS,", lines[1]);
            // Class is written as its number, 0, while the table shows its name.
            Assert.StartsWith("1,\"Rifle Squad\",0,101,", lines[2]);
            Assert.Contains(",11,999,", lines[3]);
            Assert.StartsWith("&&RAWPROD,", lines[5]);
            // The RAWPROD row is written with an empty class field.
            Assert.StartsWith("3,\"Oil Well\",,103,", lines[6]);
            // Loading from Core.Settings.UnitFilePath checks that the last save points the setting
            // at the file it wrote.
            Assert.Equal(before, Rows(Load(Core.Settings.UnitFilePath)));

            // A save that fails still brings the main window back. The file is held open, as
            // another program may hold it, and the overwrite prompt is left out.
            ((SaveFileDialog)typeof(MainForm).GetField("saveFileDialog1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main())).OverwritePrompt = false;
            using (new FileStream(Core.Settings.UnitFilePath, FileMode.Open, FileAccess.Read, FileShare.None))
                Assert.Throws<IOException>(() => Answer(() => Menu("Save Unit File"), Core.Settings.UnitFilePath));
            Assert.True(Main().Visible);
        }

        [Fact]
        public void NewUnitTakesAFreeIdAndSavesWholeRowsWithAClone()
        {
            Load(UnitFile);
            // IDs 1, 2, 3 and 5 are taken, so the new unit fills the gap with 4.
            Answer(Button(Main(), "New Unit").PerformClick);
            Assert.True(new UnitItem(Row("4").ItemArray).IsUnit);
            Select("4");
            Answer(Button(Main(), "Clone Selected").PerformClick);

            var lines = Save();
            // Four loaded rows plus the new unit and its clone make six data lines; with the
            // header line and the two section lines that is nine.
            Assert.Equal(9, lines.Length);
            Assert.All(lines.Where(l => !l.StartsWith("&&")), l => Assert.Equal(135, l.Split(',').Length));
            Assert.Single(lines, l => l.StartsWith("&&RAWPROD,"));

            // With no gap in the IDs, the new unit and the clone still take IDs no row holds.
            var noGap = Path.Combine(Environment.CurrentDirectory, "nogap.unit");
            File.WriteAllLines(noGap, new[] { "&&UNITS", "1,A,0", "2,B,0", "3,C,0" });
            var units = Load(noGap);
            Answer(Button(Main(), "New Unit").PerformClick);
            Select("3");
            Answer(Button(Main(), "Clone Selected").PerformClick);
            // With IDs 1 to 3 taken, the new unit takes 4 and the clone of 3 takes 5.
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, units.UnitTable.Rows.Cast<DataRow>().Select(r => (string)r["ID"]).OrderBy(id => id));

            // A file with one unit takes a new unit, and a clone, too.
            File.WriteAllLines(noGap, new[] { "&&UNITS", "1,A,0" });
            Load(noGap);
            Answer(Button(Main(), "New Unit").PerformClick);
            Assert.Equal(2, Main().Units.UnitTable.Rows.Count);
            Load(noGap);
            Select("1");
            Answer(Button(Main(), "Clone Selected").PerformClick);
            // After a fresh load holding only ID 1, the clone of unit A takes ID 2.
            Assert.Equal("A", Row("2")["Name"]);
        }

        [Fact]
        public void NewProdTakesAFreeIdUnderRawProd()
        {
            Load(UnitFile);
            Answer(Button(Main(), "New Prod").PerformClick);
            Assert.Equal("RAWPROD", Row("4")["ClassNum"]);
            Assert.False(Main().Units.Last().IsUnit);

            var lines = Save().ToList();
            // The new prod, with empty name and class, is saved below the RAWPROD section line,
            // not among the units.
            Assert.True(lines.FindIndex(l => l.StartsWith("4,\"\",,")) > lines.FindIndex(l => l.StartsWith("&&RAWPROD")));
        }

        [Fact]
        public void CloneAndRemoveActOnOneSelectedRow()
        {
            var units = Load(UnitFile);
            Select("5");
            Answer(Button(Main(), "Clone Selected").PerformClick);
            // The clone of 5 takes the free ID 4 and copies its name and class.
            Assert.Equal("Main Tank", Row("4")["Name"]);
            Assert.Equal("Tank", Row("4")["ClassNum"]);

            Select("4", "5");
            // With two rows selected, Remove does nothing and all five rows stay.
            Button(Main(), "Remove Selected").PerformClick();
            Assert.Equal(5, units.UnitTable.Rows.Count);
            Select("4");
            Button(Main(), "Remove Selected").PerformClick();
            Assert.Empty(units.UnitTable.Select("ID = '4'"));
            Assert.Equal(4, units.UnitTable.Rows.Count);
        }

        [Fact]
        public void ViewerSaveUpdatesTheRowAndCloseLeavesIt()
        {
            Load(UnitFile);
            var grid = Main().MainGrid;
            var index = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "2").Index;

            // A right click on a cell opens the viewer for that row's unit.
            Mouse("OnCellMouseClick", 1, index, MouseButtons.Right);
            var viewer = Application.OpenForms.OfType<ViewUnit>().Single();
            var unit = (UnitItem)All(viewer).OfType<PropertyGrid>().Single().SelectedObject;
            unit.Name = "Armoured Car";
            unit.ClassNum = UnitId.Tank;
            Button(viewer, "Save").PerformClick();
            Assert.Equal("Armoured Car", Row("2")["Name"]);
            // Save writes the new name and the class name back into the table row.
            Assert.Equal("Tank", Row("2")["ClassNum"]);

            Mouse("OnCellMouseClick", 1, index, MouseButtons.Right);
            viewer = Application.OpenForms.OfType<ViewUnit>().Single();
            ((UnitItem)All(viewer).OfType<PropertyGrid>().Single().SelectedObject).Name = "Dropped";
            // Closing without Save leaves the row as the first save made it.
            viewer.Close();
            Assert.Equal("Armoured Car", Row("2")["Name"]);
        }

        [Fact]
        public void ScenarioReadsIncludesFilesAndVariables()
        {
            var scenario = new ScenarioItem(Path.Combine(Data, "test.scenario"));
            Assert.Equal("maps\\test.cvp", scenario.PathCvp);
            Assert.Equal("test.unit", scenario.PathUnit);
            Assert.Equal("test.ttrx", scenario.PathTtrxFile);
            Assert.Equal("TestStart.sav", scenario.PathSaveFile);
            Assert.Equal("TestMap", scenario.PathMapFile);
            Assert.Equal("20170101", scenario.Variables["startymd"]);
            Assert.Equal("3", scenario.Variables["difficulty"]);
            Assert.Equal(2, scenario.Variables.Count);
            // The scenario file gives the referenced file paths and exactly two variables, and
            // ToString lists the paths.
            Assert.Contains("PathUnit: test.unit", scenario.ToString());
        }
    }
}
