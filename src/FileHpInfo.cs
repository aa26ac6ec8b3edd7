/*
 * The scanner information file on the card (SntlFileType.TallaVia_Info): the model name, the
 * firmware and Wi-Fi module versions, the ESN and the registration, one record each.
 */
using System.IO;

namespace BrareVio
{
    public class FileHpInfo
    {
        /// <summary>A version as the scanner writes it: "x.yy" for the firmware, "x.yy.zz" for the Wi-Fi module.</summary>
        public class HpiVersion
        {
            public string Version = "";
        }

        private SntlDB_Node owner;

        public string ModelName = "Unknown";
        public HpiVersion HpiFirmwareVersion = new HpiVersion();
        public HpiVersion HpiWifiVersion = new HpiVersion();
        public string Esn = "";
        public string HpiRegistration = "";

        public FileHpInfo(SntlDB_Node owner)
        {
            this.owner = owner;
        }

        /// <summary>Reads the information file of a card's data folder; false when there is none or it is unreadable.</summary>
        public bool LoadFromTallaVia(string dir)
        {
            string path = Path.Combine(dir, SntlFile.FileName(SntlFileType.TallaVia_Info));
            if (!File.Exists(path)) return false;
            try
            {
                foreach (string[] p in SntlFile.ReadRecords(path, SntlFileType.TallaVia_Info))
                {
                    if (p.Length < 2) continue;
                    switch (p[0])
                    {
                        case "Model": ModelName = p[1]; break;
                        case "Firmware": HpiFirmwareVersion.Version = p[1]; break;
                        case "WiFi": HpiWifiVersion.Version = p[1]; break;
                        case "ESN": Esn = p[1]; break;
                        case "Registration": HpiRegistration = p[1]; break;
                    }
                }
            }
            catch (InvalidDataException)
            {
                return false;
            }
            return true;
        }
    }
}
