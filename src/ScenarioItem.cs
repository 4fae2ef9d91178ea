/*
 * Parses a scenario text file line by line into include paths, save and map file names, and a
 * dictionary of key/value variables. The constructor stores the path and reads the file at once,
 * so construction fails if the file cannot be opened. Text after // is cut off, #include lines are
 * routed by file extension to the matching Path property, and ToString lists every field and
 * variable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SRU_Toolkit
{
    public class ScenarioItem
    {
        public string Path { get; set; }
        public string PathCvp { get; set; }
        public string PathRegionIncl { get; set; }
        public string PathUnit { get; set; }
        public string PathOob { get; set; }
        public string PathOof { get; set; }
        public string PathSaveFile { get; set; }
        public string PathMapFile { get; set; }
        public string PathTtrxFile { get; set; }

        /// <summary>
        /// The key is the trimmed text before the first colon, and a repeated key keeps the last
        /// value read.
        /// </summary>
        public Dictionary<string, string> Variables = new Dictionary<string, string>();

        public ScenarioItem(string scenarioPath)
        {
            Path = scenarioPath; //holds this information in memory
            // Include paths that the file never sets stay null, and ToString prints them as empty
            // text.
            Load();
        }

        public override string ToString()
        {
            StringBuilder Data = new StringBuilder();
            Data.AppendLine(string.Format("Path: {0}", Path));
            Data.AppendLine(string.Format("PathCvp: {0}", PathCvp));
            Data.AppendLine(string.Format("PathRegionIncl: {0}", PathRegionIncl));
            Data.AppendLine(string.Format("PathUnit: {0}", PathUnit));
            Data.AppendLine(string.Format("PathOob: {0}", PathOob));
            Data.AppendLine(string.Format("PathOof: {0}", PathOof));
            Data.AppendLine(string.Format("PathSaveFile: {0}", PathSaveFile));
            Data.AppendLine(string.Format("PathMapFile: {0}", PathMapFile));
            Data.AppendLine(string.Format("PathTtrxFile: {0}", PathTtrxFile));
            foreach (var item in Variables.Keys)
            {
                Data.AppendLine(string.Format("{0}: {1}", item, Variables[item]));
            }
            return Data.ToString();
        }

        private void Load()
        {
            using (StreamReader reader = new StreamReader(Path))
            {
                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine();
                    if (string.IsNullOrWhiteSpace(line))
                    {
                        continue;
                    }
                    // Whole-line comments are dropped before the inline cut below, which would
                    // otherwise leave a blank line with no colon for the variable parse at the
                    // end.
                    if (line.Trim().StartsWith("//"))
                    {
                        continue;
                    }
                    if (line.Contains("//")) //new comment information
                    {
                        line = line.Substring(0, line.IndexOf("//")); //remove comment portion from the line
                    }
                    // Content
                    if (line.Trim().StartsWith("#"))
                    {
                        // A # line that contains ifset is skipped, and every other # line is
                        // treated as an include.
                        if (line.Contains("ifset"))
                        {
                            //skip it
                            continue;
                        }
                        line = line.Replace("#include ", string.Empty); //remove the includes
                        var split = line.Split(',');
                        // For example, #include "Main.unit", "data/" gives filename main.unit and
                        // folder data/, so PathUnit becomes data/main.unit, lowercased.
                        string filename = split[0].Trim().ToLower().Replace("\"", string.Empty);
                        string folder = string.Empty;
                        // If there is no second field, folder stays empty and the path is just the
                        // filename.
                        try
                        {
                            folder = split[1].Trim().ToLower().Replace("\"", string.Empty);
                        }
                        catch { }
                        // Routing uses the text between the first and second dots, and an unknown
                        // extension skips the line. A filename with no dot throws here.
                        switch (filename.Split('.')[1])
                        {
                            case "cvp":
                                PathCvp = string.Format("{0}{1}", folder, filename);
                                break;
                            case "unit":
                                PathUnit = string.Format("{0}{1}", folder, filename);
                                break;
                            case "regionincl":
                                PathRegionIncl = string.Format("{0}{1}", folder, filename);
                                break;
                            case "oof":
                                PathOof = string.Format("{0}{1}", folder, filename);
                                break;
                            case "oob":
                                PathOob = string.Format("{0}{1}", folder, filename);
                                break;
                            case "ttrx":
                                PathTtrxFile = string.Format("{0}{1}", folder, filename);
                                break;
                            default:
                                continue;
                        }
                        continue;
                    }
                    // Lines that begin with && are ignored.
                    if (line.Trim().StartsWith("&&"))
                    {
                        continue;
                    }
                    // SAV File
                    if (line.Trim().ToLower().StartsWith("savfile")) //sav file doesnt have a colon
                    {
                        var split = line.Trim().Split(' ');
                        PathSaveFile = split[1].Trim().Replace("\"", string.Empty);
                        continue;
                    }
                    // MAP File
                    if (line.Trim().ToLower().StartsWith("mapfile")) //map file doesnt have a colon
                    {
                        var split = line.Trim().Split(' ');
                        PathMapFile = split[1].Trim().Replace("\"", string.Empty);
                        continue;
                    }
                    {
                        // Any other line is read as key: value split on every colon, so a value
                        // that contains a colon keeps only the text up to that colon, and a line
                        // with no colon throws.
                        var split = line.Trim().Split(':');
                        if (Variables.ContainsKey(split[0].Trim()))
                        {
                            Variables[split[0].Trim()] = split[1].Trim(); //update the variable
                            continue;
                        }
                        Variables.Add(split[0].Trim(), split[1].Trim());
                    }
                }
            }
        }
    }
}
