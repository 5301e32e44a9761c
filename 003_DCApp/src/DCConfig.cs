/*
 * Settings object holding the UI language and the software name strings that DanteAppConfig loads.
 */
using System.Windows.Forms;

namespace DCApp
{
    public class DCConfig
    {
        //DC语言
        public string Language { get; set; }
        
        //DC软件名
        public string DCSoftName { get; set; }

        //DC软件名及版本号
        public string DCSoftNameVersion { get; set; }
    }
}
