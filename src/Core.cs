/*
 * Holds program-wide state as static members and supplies the file helpers the forms use. LoadXml
 * and SaveXml convert any type XmlSerializer can handle to and from a file, and MainForm uses them
 * to store GlobalSettings. LoadCsv reads a comma-separated file into rows of strings. UnitHeader
 * lists 136 column names in a fixed order. The UpdateUnit event hands an edited UnitItem to
 * whichever handler subscribed; MainForm subscribes in its Load handler.
 */
using Microsoft.VisualBasic.FileIO;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml; // config, settings, and file parsing
using System.Xml.Serialization; // serialize settings

namespace SRU_Toolkit
{
    public static class Core
    {
        //PUBLIC STATIC VARIABLES ***********************************
        public static ResearchItems Research { get; set; }
        public static GlobalSettings Settings { get; set; }
        /// <summary>
        /// Assigned in MainForm's Shown handler, so it is still null while that form's Load handler
        /// runs.
        /// </summary>
        public static MainForm Main
        {
            get;
            set;
        }

        public static List<ScenarioItem> Scenarios { get; set; }

        /// <summary>
        /// Returns one inner list per parsed line, with fields in file order: the line ID,Name,2
        /// becomes ["ID","Name","2"]. The parser is disposed when the using block ends, even if
        /// ReadFields throws on a malformed line.
        /// </summary>
        public static List<List<string>> LoadCsv(string file)
        {
            var ret = new List<List<string>>();
            using (TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(file))
            {
                //Specifies the delimiter
                parser.Delimiters = new string[] { "," };

                while (!parser.EndOfData)
                {
                    //Processing row
                    string[] fields = parser.ReadFields();
                    // Lines for which ReadFields gives null are skipped, not added as empty rows.
                    if (fields != null)
                    {
                        var row = new List<string>();
                        foreach (string field in fields)
                        {
                            row.Add(field);
                        }
                        ret.Add(row);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Deserializes the whole file as one T. If the content doesn't match T, the serializer's
        /// exception propagates, and the reader is closed either way.
        /// </summary>
        public static T LoadXml<T>(string file)
        {
            XmlSerializer SerializerObj = new XmlSerializer(typeof(T));
            using (StreamReader reader = new StreamReader(file))
            {
                return (T)SerializerObj.Deserialize(reader);
            }
        }

        /// <summary>
        /// Writes set as XML and replaces any existing file at that path. MainForm calls this each
        /// time a remembered path changes.
        /// </summary>
        public static void SaveXml<T>(string file, T set)
        {
            XmlSerializer SerializerObj = new XmlSerializer(typeof(T));

            //init the stream writer and output our xml file
            using (StreamWriter writer = new StreamWriter(file))
            {
                SerializerObj.Serialize(writer, set);
            }
        }

        //UNIT FUNCTIONS ********************************************
        //store the unit id value as index
        public static int UnitIndex = 0;

        /// <summary>
        /// MainForm's grid code uses column indices 2, 23, 24 and 135. These are the positions of
        /// ClassNum, TechReq1, TechReq2 and Hidden in this list, so keep those indices in step if
        /// names are inserted or reordered.
        /// </summary>
        public static List<string> UnitHeader = new List<string> { "ID", "Name", "ClassNum", "PicNum", "YearAvail", "OutOfProd", "MarketAvailability", "TargetType", "MoveType", 
            "Initiative", "StealthStr", "CarrierCapacity", "Regions", "NumSquadInBatt", "Crew", "UGTo", "ReplaceBy", "RefitTo", "AbandonTo", "Speed", 
            "MisislePtsCapacity", "SpotType1", "SpotType2", "TechReq1", "TechReq2", "DaysToBuild", "Cost", "IGCost", "URCost", "Weight", "SupplyLevel", 
            "TransportCap", "MoveRange", "TurretArc", "FuelCap", "CombatTime", "SupplyCap", "SoftAttack", "HardAttack", "FortAttack", "LowAirAttack",
            "MidAirAttack", "HighAirAttack", "NavalSurfaceAttack", "NavalSubAttack", "CloseCombatAttack", "GroundDefense", "TacAirDefense", "IndirectDefense", "CloseDefense", "GroundAttRange",
            "AirAttRange", "SurfaceAttRange", "SubAttRange", "UPGRADEUnit", "MISSILEUnit", "IndirectFlag", "BalisticArt", "NBCProt", "TurretRot", "LimitedFiringArc", "TurretImmed",
            "LongDeckCarrier", "DirectDef", "ECMEquipped", "NoEffLossMove", "RiverXing", "Airdrop", "AirTanker", "AirRefuel", "ShortDeckTakeOff", "LongDeckTakeOff", "Amphibious", "Unknown1", 
            "Unknown2", "BridgeBuild", "UGDemol", "EngineeringUnit", "DockToUnload", "StandOffUnit", "MoveFirePenalty", "NoLandCap", "HasProduction", "SupplyMoveOnly", "LowVisibility", "NavalPort", "uBase",
            "uIndustry", "uUrban", "uTransport", "uBridging", "uRubble", "uSynth", "Unknown3", "uContainer", "OnePerHex", "Unknown4", "StratNuke", "TacNuke", "MisLaunchAuth", "GuidedMis", "NoBuild", "DefRes",
            "NoResearch", "UsesLargerPicSize", "HasShadow", "LaunchType", "MisislePtsValue", "NuclearYield", "uContainX", "uSpecialty", "uEntrench", "Pollution", "uProdTech", "uBuildCap", "uStoreType", "uStoreCap", "GndMoveCost",
            "NavalMoveCost", "uRawSourceX", "HexReq1", "HexReq2", "uBuildClassMask", "FireSNDA", "FireSNDB", "FireSNDC", "DeathSound", "MoveSound", "Unknown5", "pic1", "pic2",
            "pic3", "pic4", "Unknown6", "Unknown7", "Hidden"
        };

        public static List<UnitsItem> UnitsItemList = new List<UnitsItem> { };

        /// <summary>
        /// Raises UpdateUnit with unit. The null check turns the call into a no-op when nobody has
        /// subscribed, and sender is ignored.
        /// </summary>
        public static void PassUpdateUnit(object sender, UnitItem unit)
        {
            if (UpdateUnit != null)
            UpdateUnit(unit);
        }

        public delegate void UpdateUnitEventArgs(UnitItem unit);
        public static event UpdateUnitEventArgs UpdateUnit;

        // ASSORTED *************************************************

        public static int ToInt(this string data)
        {
            // Gives 0 for null, empty, non-numeric or out-of-range input, because TryParse leaves
            // its out value at 0 when it fails: "42" gives 42, "4x" gives 0.
            int i = 0;
            int.TryParse(data, out i);
            return i;
        }
    }
}
