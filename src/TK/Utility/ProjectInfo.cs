/*
 * Holds process-wide project state in static members that other classes read directly; for
 * example, CommSetInfo finds TK.ini under GarsaTiaProjectPath. The hardware-station accessors and
 * the label lookup only work when IsOpenFromHw is true. Otherwise they show a message box and
 * return placeholder values. Descriptor-file folders are built from the executable's startup
 * folder.
 */
using System.Linq;
using System.IO;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Delta.IO;

namespace GarsaTia.TK.Utility
{
    static class ProjectInfo
    {
        public static bool IsOpenFromHw { get; set; }  // 1.True為從硬體設定開啟專案檔，2.false為主系統開啟

        public static bool IsOperated {get; set;}
        public static string ProjectPath { get; set; }

        public static string ProjectName { get; set; }

        public static string SkinName { get; set; }
        public static int AH_SLOTS_MAX = 12;
        public static int AH_RACKS_MAX = 8;
        public static int EDS_DELTA_VENDCODE = 799;
        public static bool IsMonitor = false;
        public static int MonitorNetworkId = -1;
        public static GarsaTia_MainFrm MainForm { get; set; }

        public static NodeProtocol BuilderCode { get; set; }

        public static string DEFAULT_START_IP = "192.168.1.1";



        public static string GetHwPlcLabelName()
        {
            if (IsOpenFromHw == false)
            {
                XtraMessageBox.Show("The project doesn't open from hwconfig");

                return "";
            }

            // Reads DEVICE_LABEL from section PRJ_DATA of <IspProjectPath>\<IspProjectName>.ini,
            // with an empty default and 500 as the size argument. Both properties must be set
            // first.
            string hwiniPath = IspProjectPath + "\\" + IspProjectName + ".ini";
            Ini pjIni = new Ini(hwiniPath);
            string plclabel = pjIni.ReadString("PRJ_DATA", "DEVICE_LABEL", "", 500);

            return plclabel;
        }

        public static int LangCode { get; set; }

        // 紀錄ISPSoft專案路徑或名稱
        public static string IspProjectPath{ get; set; }
        public static string IspProjectName{ get; set; }

        public static string GarsaTiaProjectPath { get; set; }

        //assist ecat path, network path
        public static string ECAT_NETWORK = "ecat.nwk";
        public static string ECAT_TAG = "ecat.tag";
        public static string ECAT_UI_FILE_EXT = ".ecatproj";
        public static string ECAT_ENI_EXT = ".eni"; //ethercat network information
        #region EIP_EDS 路徑位置
        public static string GetEipExePath()
        {
            string path = Application.StartupPath;
            return path;
        }

        public static string GetEdsPath()
        {
            // Ends with a backslash so callers can append a file name directly.
            string path = GetEipExePath() + "\\DescrFile\\EIP_EDS\\";
            return path;
        }

        public static string GetEdsXmlListPath()
        {
            string edsPath = GetEipExePath() + "\\DescrFile\\EIP_EDS\\Index_Table\\ProdCatalog.edsit";
            return edsPath;
        }

        /// <summary>
        /// paste productsetbox的網路型物件下image路徑，給treeview使用
        /// </summary>
        public static string GetProdNetIconPath()
        {
            string path = GetEipExePath() + "\\DescrFile\\EIP_EDS\\Image\\ProdNetIcon\\";
            return path;
        }

        /// <summary>
        /// paste productsetbox的underline產品型號物件下image路徑，給treeview使用
        /// </summary>
        public static string GetProdIconPath()
        {
            string path = GetEipExePath() + "\\DescrFile\\EIP_EDS\\Image\\ProdIcon\\";
            return path;
        }


        #endregion

        public static bool GetISPSoftPath(ref string path)
        {

            try
            {
                // Same registry lookup as CommSetInfo.GetCOMMGRPath, except that every failure
                // also shows a message box.
                string keyname = "HKEY_LOCAL_MACHINE\\Software\\MicroSoft\\Windows\\CurrentVersion\\App Paths\\ISPSoft.exe";
                string name = "Path";

                string ret = (string)Registry.GetValue(keyname, name, null);
                if (ret == null)
                {
                    keyname = "HKEY_LOCAL_MACHINE\\Software\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\APP Paths\\ISPSoft.exe";
                    ret = (string)Registry.GetValue(keyname, name, null);
                }

                if (ret != null)
                {
                    path = ret;
                    return true;
                }
                else
                {
                    path = "";
                    XtraMessageBox.Show("Bug Call GetISPSoftPath() Error");
                    return false;
                }
            }
            catch
            {
                XtraMessageBox.Show("Bug Call GetISPSoftPath() Error");
                return false;
            }
        }

      

        private static int StationRackNo;
        private static int StationSlotNo;
        public static void GetStationRackSlot(out int rackNo, out int slotNo)
        {
            // Outside the hardware-config case the caller gets -1 for both values after a message
            // box, so check for -1 before using them.
            if (IsOpenFromHw == false)
            {
                XtraMessageBox.Show("Bug It isn't launch from hw");
                rackNo = -1;
                slotNo = -1;
                return;
            }
       
            rackNo = StationRackNo;
            slotNo = StationSlotNo;
        }

        public static void SetStationRackSlot(int rackNo, int slotNo)
        {
            if (IsOpenFromHw == false)
            {
                // When IsOpenFromHw is false the values are dropped rather than stored, so
                // IsOpenFromHw must be set before calling.
                XtraMessageBox.Show("Bug It isn't launch from hw");
                return;
            }

            StationRackNo = rackNo;
            StationSlotNo = slotNo;
        }
    }
}
