using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace SRU_Toolkit
{
    /// <summary>
    ///     This class represents a BindingList of UnitItem classes that actually make it up.
    /// </summary>
    /// <seealso cref="System.ComponentModel.BindingList{UnitItem}" />
    public class UnitsItem : BindingList<UnitItem>
    {
        /// <summary>
        ///     Gets or sets the path.
        /// </summary>
        /// <value>
        ///     The path.
        /// </value>
        public string Path { get; set; }

        /// <summary>
        ///     Gets or sets the raw data.
        /// </summary>
        /// <value>
        ///     The raw data.
        /// </value>
        public List<List<string>> RawData { get; set; }

        /// <summary>
        /// Gets or sets the binding.
        /// </summary>
        /// <value>
        /// The binding.
        /// </value>
        public BindingSource Binding { get; set; }

        /// <summary>
        ///     Gets or sets the table.
        /// </summary>
        /// <value>
        ///     The table.
        /// </value>
        public DataTable UnitTable { get; set; }


        /// <summary>
        ///     Initializes a new instance of the <see cref="UnitsItem" /> class.
        /// </summary>
        /// <param name="unitFilePath">The path.</param>
        public UnitsItem(string unitFilePath)
        {
            UnitTable = new DataTable();
            Binding = new BindingSource();
            // Indexes restart at 0 for each loaded file, so the primary keys are unique only
            // within one load.
            Core.UnitIndex = 0;
            RawData = Core.LoadCsv(unitFilePath);
            var regular = false;
            foreach (var line in RawData)
            {
                // Any first cell that contains "//" is skipped, which covers the header comment
                // that Save writes.
                if (line[0].Contains("//")) continue;
                // Lines after "&&UNITS" are units and lines after "&&RAWPROD" are raw production.
                // Lines before either marker count as raw production.
                if (line[0].Contains("&&UNITS"))
                {
                    regular = true;
                    continue;
                }
                if (line[0].Contains("&&RAWPROD"))
                {
                    regular = false;
                    continue;
                }
                // Skips separator lines whose first two cells are empty. Each line must have at
                // least two cells, or the indexer throws.
                if (string.IsNullOrEmpty(line[0]) && string.IsNullOrEmpty(line[1]))
                    continue;
                if (regular)
                {
                    Add(new UnitItem(line));
                }
                else
                {
                    Add(new UnitItem(line, false));
                }
            }
            foreach (var head in Core.UnitHeader)
            {
                UnitTable.Columns.Add(head);
            }
            // Column 135 holds the item index. A duplicate index makes Rows.Add throw.
            UnitTable.PrimaryKey = new[] {UnitTable.Columns[135]};
            foreach (var item in this)
            {
                var row = UnitTable.NewRow();
                // Copies the item's cells into the row. Table edits do not flow back to the
                // UnitItem list, and Save reads only the table.
                row.ItemArray = item.FormattedData;
                UnitTable.Rows.Add(row);
            }
            Binding.DataSource = UnitTable;
        }

        /// <summary>
        /// Checks whether a unit ID exists.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public bool Exists(int id)
        {
            for (var i = 0; i != UnitTable.Rows.Count; i++)
            {
                var idTemp = 0;
                // Cells that are not numeric are ignored, so they never count as taken IDs.
                if (int.TryParse(UnitTable.Rows[i].ItemArray[0] as string, out idTemp))
                    if (id == idTemp)
                        return true;
            }
            return false;
        }

        /// <summary>
        /// Adds the unit.
        /// </summary>
        /// <param name="isUnit">if set to <c>true</c> [is unit].</param>
        /// <returns></returns>
        public UnitItem AddUnit(bool isUnit = true)
        {
            UnitItem unit = new UnitItem(isUnit);
            Add(unit);
            var found = false;
            var id = unit.Index;
            while (Exists(id)) id++;
            var i = 0;
            // Looks for a gap after a row whose next row's ID is not one higher. For example, IDs
            // 1, 2, 5 give 3. The walk stops when i + 2 reaches the row count, and if no gap is
            // found the first ID from the unit's index on that no row holds is used. The new
            // unit's row is not in the table yet, so its own ID is not counted.
            while (!found)
            {
                if ((i + 2) >= UnitTable.Rows.Count)
                {
                    found = true;
                }
                else
                {
                    var rowId = 0;
                    var nextRowId = 0;
                    var parsed = int.TryParse(UnitTable.Rows[i].ItemArray[0] as string, out rowId);
                    var nextParsed = int.TryParse(UnitTable.Rows[i + 1].ItemArray[0] as string, out nextRowId);
                    if (parsed && nextParsed)
                    {
                        if ((rowId + 1) != nextRowId)
                        {
                            if (!Exists(rowId + 1))
                            {
                                found = true;
                                id = rowId + 1;
                            }
                        }
                    }
                }
                i++;
            }
            unit.ID = id.ToString();
            var row = UnitTable.NewRow();
            row.ItemArray = unit.FormattedData;
            UnitTable.Rows.Add(row);
            return unit;
        }

        /// <summary>
        /// Clones the unit.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        public UnitItem CloneUnit(UnitItem item)
        {
            UnitItem unit = new UnitItem();
            // The index is captured before the clone's data replaces the array, then restored.
            // Without this the clone would share the source's primary key.
            var id = unit.Index;
            Add(unit);
            unit.FormattedData = (object[]) item.FormattedData.Clone();
            unit.Index = id;
            // The source's ID is cleared before the free ID search.
            unit.ID = "0";
            var found = false;
            var newId = unit.Index;
            while (Exists(newId)) newId++;
            var i = 0;
            while (!found)
            {
                if ((i + 2) >= UnitTable.Rows.Count)
                {
                    found = true;
                }
                else
                {
                    var rowId = 0;
                    var nextRowId = 0;
                    var parsed = int.TryParse(UnitTable.Rows[i].ItemArray[0] as string, out rowId);
                    var nextParsed = int.TryParse(UnitTable.Rows[i + 1].ItemArray[0] as string, out nextRowId);
                    if (parsed && nextParsed)
                    {
                        if ((rowId + 1) != nextRowId)
                        {
                            if (!Exists(rowId + 1))
                            {
                                found = true;
                                newId = rowId + 1;
                            }
                        }
                    }
                }
                i++;
            }
            unit.ID = newId.ToString();
            var row = UnitTable.NewRow();
            row.ItemArray = unit.FormattedData;
            UnitTable.Rows.Add(row);
            return unit;
        }

        
        /// <summary>
        /// Saves this instance.
        /// </summary>
        public void Save()
        {
            // Writes to the path in settings, not to Path.
            using (var sw = new StreamWriter(Core.Settings.UnitFilePath))
            {
                sw.Write("// ");
                // The header line leaves out the last header, the index column, which is never
                // written.
                for (int i = 0; i != Core.UnitHeader.Count - 1; i++)
                    {
                    if (i == Core.UnitHeader.Count - 2)
                        sw.Write($"{Core.UnitHeader[i]}");
                    else
                        sw.Write($"{Core.UnitHeader[i]},");
                }
                sw.Write(Environment.NewLine);
                // All unit rows are written first, then all raw rows, whatever order the table
                // holds them in.
                sw.WriteLine("&&UNITS,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,");
                for (int i = 0; i != UnitTable.Rows.Count; i++)
                {
                    var unit = UnitTable.Rows[i].ItemArray;
                    if (new UnitItem(unit).IsUnit)
                    {
                        // The last cell, the index, is skipped. The second-to-last cell is written
                        // without a trailing comma.
                        for (int j = 0; j != unit.Length - 1; j++)
                        {
                            if (j == unit.Length - 2)
                                sw.Write($"{unit[j]}");
                            else if (j == 1)
                                sw.Write($"\"{unit[j]}\",");
                            else if (j == 2)
                            {
                                UnitId unitId;
                                // The class is written as its number, and Blank or a class
                                // that does not parse as an empty cell.
                                if (Enum.TryParse(unit[j] as string, out unitId))
                                {
                                    if (unitId == UnitId.Blank)
                                        sw.Write(",");
                                    else
                                        sw.Write($"{(int) unitId},");
                                }
                                else
                                    sw.Write(",");
                            }
                            else if (j == 23 || j == 24)
                            {
                                // Tech names are turned back into research IDs. Names with no
                                // match are written as they stand.
                                var tech = Core.Research.Find(u => u.Name == unit[j] as string);
                                if (tech != null)
                                    sw.Write($"{tech.ID},");
                                else
                                    sw.Write($"{unit[j]},");
                            }
                            else
                                sw.Write($"{unit[j]},");
                        }
                        // Every unit row ends with a row break, so the &&RAWPROD line starts on
                        // a line of its own.
                        sw.Write(Environment.NewLine);
                    }
                }
                sw.WriteLine("&&RAWPROD,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,");
                for (int i = 0; i != UnitTable.Rows.Count; i++)
                {
                    var unit = UnitTable.Rows[i].ItemArray;
                    if (!new UnitItem(unit).IsUnit)
                    {
                        for (int j = 0; j != unit.Length - 1; j++)
                        {
                            if (j == unit.Length - 2)
                                sw.Write($"{unit[j]}");
                            else if (j == 1)
                                sw.Write($"\"{unit[j]}\",");
                            else if (j == 2)
                            {
                                UnitId unitId;
                                if (Enum.TryParse(unit[j] as string, out unitId))
                                {
                                    // Raw rows write the RAWPROD class as an empty cell, as they
                                    // were read.
                                    if (unitId == UnitId.Blank || unitId == UnitId.RAWPROD)
                                        sw.Write(",");
                                    else
                                        sw.Write($"{(int) unitId},");
                                }
                                else
                                    sw.Write(",");
                            }
                            else if (j == 23 || j == 24)
                            {
                                var tech = Core.Research.Find(u => u.Name == unit[j] as string);
                                if (tech != null)
                                    sw.Write($"{tech.ID},");
                                else
                                    sw.Write($"{unit[j]},");
                            }
                            else
                                sw.Write($"{unit[j]},");
                        }
                        if (i != UnitTable.Rows.Count - 1)
                            sw.Write(Environment.NewLine);
                    }
                }
            }
        }
    }
}
