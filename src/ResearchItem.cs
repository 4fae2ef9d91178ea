/*
 * Reads research rows from a CSV file through Core.LoadCsv into entries that hold an ID and a
 * name, and can return the names in alphabetical order. The list always starts with two
 * placeholder entries, one with an empty ID and one with ID "0", before the rows from the file.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SRU_Toolkit
{
    public class ResearchItem
    {
        public string ID { get; set; }
        public string Name { get; set; }

        public ResearchItem(List<string> data)
        {
            ID = data[0];
            // The name comes from column 23 with any // markers stripped, so each row needs at
            // least 24 cells.
            Name = data[23].Replace("//", string.Empty).Trim();
        }

        public ResearchItem()
        {
            ID = "";
            Name = "None";
        }

        public ResearchItem(string id, string name)
        {
            ID = id;
            Name = name;
        }
    }

    public class ResearchItems : List<ResearchItem>
    {
        public string Path = string.Empty;
        public List<List<string>> RawData;

        public ResearchItems(string filePath)
        {
            Path = filePath;
            RawData = Core.LoadCsv(filePath);

            Add(new ResearchItem());
            Add(new ResearchItem("0", "None"));

            foreach (var item in RawData)
            {
                // Rows whose first cell contains && are skipped, as are rows where both the ID
                // cell and the name cell are empty.
                if (item[0].Contains("&&"))
                {
                    continue;
                }
                if (string.IsNullOrEmpty(item[0])
                    && string.IsNullOrEmpty(item[23]))
                {
                    continue;
                }
                Add(new ResearchItem(item));
            }
        }

        public string[] GetNames()
        {
            // This sorts the list itself in place, so the placeholder entries move and later
            // callers see the list in name order.
            Sort((a, b) => a.Name.CompareTo(b.Name));
            string[] returnValue = new string[Count];
            ForEach((u) => { returnValue[IndexOf(u)] = u.Name; });
            return returnValue;
        }
    }
}
