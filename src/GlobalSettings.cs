/*
 * Holds four public path strings, each initialized empty rather than null, for other code to fill
 * in.
 */
namespace SRU_Toolkit
{
    public class GlobalSettings
    {
        public string SupremeRulerDirectory = "";

        public string ScenarioFilePath = "";

        public string UnitFilePath = "";

        public string ResearchFilePath = "";
    }
}
