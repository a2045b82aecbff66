using System.IO;
using Newtonsoft.Json.Linq;

namespace COMMON
{
    /// <summary>
    /// The centre's data, shared by the whole program. Program.Main fills it from the data file
    /// that ships beside the program before the main window opens.
    /// </summary>
    public static class ClsCenterInfo
    {
        public static int JointVentureId;
        public static string RicAtcType;
        public static int CpnProcessId;
        public static CenterType centerType;

        /// <summary>
        /// Reads the data file, whose keys are the names of these fields.
        /// </summary>
        public static void Load(string path)
        {
            JObject info = JObject.Parse(File.ReadAllText(path));
            JointVentureId = (int)info["JointVentureId"];
            RicAtcType = (string)info["RicAtcType"];
            CpnProcessId = (int)info["CpnProcessId"];
            centerType = info["centerType"].ToObject<CenterType>();
        }
    }

    /// <summary>
    /// The hardware requirements of the centre's type, one config per pcType, and whether each
    /// process looks for an Xtenda card.
    /// </summary>
    public class CenterType
    {
        public HardwareConfig[] hardwareConfigs;
        public WormProcessConfig[] wormProcessConfig;
    }

    public class HardwareConfig
    {
        public string pcType;
        public int noOfProcessorCores;
        public double processorSpeedInGhz;
        public long ramInKb;
        public long hddCapacityInKb;
    }

    public class WormProcessConfig
    {
        public int cpnProcessId;
        public bool considerXtenda;
    }
}
