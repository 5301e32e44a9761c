/*
 * Lazily loads the DSP configuration list once, from an XML file in the Config folder under the
 * application's startup folder, and exposes it through the static DspConfigs property.
 */
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace CenControl.Common
{
    public class BasicConfig
    {
        private BasicConfig()
        {
        }

        private static BasicConfig instanc = null;

        private static BasicConfig Instanc
        {
            get
            {
                if (instanc == null)
                    Init();

                return instanc;
            }

            set { instanc = value; }
        }

        private List<DspConfig> dspConfigs { get; set; }
        
        public static List<DspConfig> DspConfigs { get { return Instanc.dspConfigs; } }

        private static string DspConfigFileName { get { return Path.Combine(System.Windows.Forms.Application.StartupPath, @"Config\CenControlDspConfig.xml"); } }

        private static void Init()
        {
            // The instance is stored before the file is read, so if ReadConfig throws, later reads
            // get a null list rather than a second read attempt.
            instanc = new BasicConfig();
            instanc.dspConfigs = ConfigFile.ReadConfig<List<DspConfig>>(DspConfigFileName);
        }
    }
}
