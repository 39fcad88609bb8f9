/*
 * Caches the chosen communication driver (ID and name), the station number and the manager's local
 * TCP port in static fields, and answers lookups against the manager's DriverInfo.dri XML file.
 * Every lookup first finds the manager's install folder in the registry. It then switches to a
 * per-user copy of DriverInfo.dri when one exists, and loads the XML fresh each time, so file
 * contents are never cached. InitCommSetting seeds the ID and station number from the project's
 * TK.ini and must run before GetDriverName() returns anything. CheckCOMMGRStatus depends on that
 * name and then probes the port.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using System.Xml.Linq;
using Delta.IO;
using System.Security.Principal;
using System.Windows.Forms;

namespace GarsaTia.TK.Utility
{
    static class CommSetInfo
    {
        public enum DriverType
        {
            InterfaceError = 0,
            ComPort = 1,
            UsbPort = 2,
            EthernetPort = 3
        };

        /// <summary>
        /// -1 means no driver has been resolved yet. InitCommSetting only does work while it is -1,
        /// and puts it back to -1 when the ID read from TK.ini has no entry in DriverInfo.dri.
        /// </summary>
        static int DriverId = -1;
        static string DriverName = "";
        static string IpAddr = "0.0.0.0";
        
        // TCP-Port
        static int COMMGR_Port = 8895;

        /// <summary>
        /// Loaded from TK.ini only when the driver ID is found in DriverInfo.dri; otherwise it
        /// keeps its previous value, which is 0 at start.
        /// </summary>
        static int StationNo;

        public static void InitCommSetting()
        {
            // Succeeds at most once: after a valid ID has been resolved, later calls do nothing,
            // so later edits to TK.ini are not reread.
            if (DriverId == -1)
            {
                GetIspDriverID(ref DriverId);
                if (DriverId == -1)
                    return;

                if (GetDriverName(DriverId, ref DriverName))
                {
                    GetIspStationNo(ref StationNo);
                }
                else
                {
                    // Reverting to -1 lets a later InitCommSetting call try again, for example
                    // once DriverInfo.dri gains the entry.
                    DriverId = -1;
                }
            }
        }


        public static int GetStationNo()
        {
            return StationNo;
        }

        public static void SetStationNo(int stationNo)
        {
            StationNo = stationNo;
        }


        public static int GetDriverID()
        {
            return DriverId;
        }

        public static void SetDriverID(int driverID)
        {
            DriverId = driverID;
            // If the ID has no entry, DriverName keeps its previous value, so the ID and the name
            // can then disagree.
            GetDriverName(DriverId, ref DriverName);
        }

        public static string GetDriverName()
        {
            return DriverName;
        }

        public static void SetDriverName(string driverName)
        {
            DriverName = driverName;
            // If the name has no entry, DriverId keeps its previous value, so the two can then
            // disagree.
            GetDriverID(DriverName, ref DriverId);
        }


        // 勿刪 單純取得COMMGR 路徑
        public static bool GetCOMMGRPath(ref string path)
        {
            // Tries the App Paths key first, then its Wow6432Node counterpart. path is cleared
            // only when both give null, and is left untouched when an exception is thrown.
            try
            {
                string keyname = "HKEY_LOCAL_MACHINE\\Software\\MicroSoft\\Windows\\CurrentVersion\\App Paths\\COMMGR.exe";
                string name = "Path";

                string ret = (string)Registry.GetValue(keyname, name, null);
                if (ret == null)
                {
                    keyname = "HKEY_LOCAL_MACHINE\\Software\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\APP Paths\\COMMGR.exe";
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
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        // 先查詢ApplicationData路徑，再去查詢DriverInfo.dri，win8由於權限設置問題
        // 檔案再VirtualStore路徑內
        private static void GetDriverInfoPath(ref string path)
        {
            // Takes the install folder from GetCOMMGRPath and returns the folder that holds
            // DriverInfo.dri. The roaming AppData copy wins. Next, for non-administrators only,
            // the VirtualStore copy is tried. Without either copy, the install folder is kept as
            // is.
            string stransPath = Environment.GetFolderPath(
                    Environment.SpecialFolder.ApplicationData);

            stransPath = stransPath + "\\Delta Industrial Automation\\COMMGR\\";
            
            bool File_IsExist_File = File.IsExist_File(stransPath + "DriverInfo.dri");
            if (File_IsExist_File)
            {
                path = stransPath;
                return;
            }

            bool isadmin = CheckIsAdmin();

            if (isadmin == false)
            {
                // Strips the drive letter so the install path can be re-rooted. For example,
                // C:\Program Files\X\ becomes \Program Files\X\, and the file is then looked for
                // at %LOCALAPPDATA%\VirtualStore\Program Files\X\DriverInfo.dri.
                string installPath = path;
                int index = path.IndexOf('\\');
                path = path.Substring(index);

                stransPath = Environment.GetFolderPath(
                                Environment.SpecialFolder.LocalApplicationData);
                stransPath += "\\VirtualStore";

                File_IsExist_File = File.IsExist_File(stransPath + path + "DriverInfo.dri");
                if (File_IsExist_File)
                {
                    path = stransPath + path;
                }
                else
                {
                    // Falls back to the install folder copy.
                    path = installPath;
                }
            }
        }

        private static bool CheckIsAdmin()
        {
            WindowsIdentity winid = WindowsIdentity.GetCurrent();
            WindowsPrincipal wp = new WindowsPrincipal(winid);
            bool isadmin = wp.IsInRole(WindowsBuiltInRole.Administrator);

            return isadmin;
        }

        
        public static bool GetDriverNameList(ref List<string> driverNameList)
        {
            try
            {
                string path = "";
                if (!GetCOMMGRPath(ref path))
                    return false;

                GetDriverInfoPath(ref path);

                // The plain concatenation requires the folder to end with a backslash.
                XElement myDriverInfo = XElement.Load(path + "DriverInfo.dri");

                // A null list is created. An existing list is appended to and not cleared, so
                // repeated calls add duplicate names.
                if (driverNameList == null)
                {
                    driverNameList = new List<string>();
                }

                foreach (XElement item in myDriverInfo.Elements())
                {
                    // Every child element needs a DriverName attribute. One without it throws, and
                    // the method returns false with the list partly filled.
                    string name = item.Attribute("DriverName").Value;
                    driverNameList.Add(name);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }


        // 查詢driverid 若沒存在回傳false
        public static bool GetDriverID(String driverName, ref int driverID)
        {
            try
            {
                string path = "";
                if (!GetCOMMGRPath(ref path))
                    return false;

                GetDriverInfoPath(ref path);

                XElement myDriverInfo = XElement.Load(path + "DriverInfo.dri");
                // Matches attributes as strings, and the first matching element wins. A missing or
                // non-numeric DriverID makes int.Parse throw, so the method returns false and
                // driverID is unchanged.
                var mydriversAttList =
                    from drivers in myDriverInfo.Elements()
                    where (string)drivers.Attribute("DriverName") == driverName
                    select drivers.Attribute("DriverID");

                if (mydriversAttList.Any())
                {
                    foreach (var pro in mydriversAttList)
                    {
                        driverID = int.Parse((string)pro);
                        return true;
                    }

                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
       
        // 根據selected driverid,得到ipList
        public static bool GetIPList(int driverID, ref List<string> ipList)
        {
            try
            {
                // The caller's list is emptied before any lookup, so after a false return it is
                // empty or only partly filled.
                if (ipList != null)
                    ipList.Clear();
                string path = "";
                if (!GetCOMMGRPath(ref path))
                    return false;

                GetDriverInfoPath(ref path);

                XElement myDriverInfo = XElement.Load(path + "DriverInfo.dri");

                if (ipList == null)
                {
                    ipList = new List<string>();
                }

                // Matches on the text of DriverID, so driverID 3 matches DriverID="3" but not
                // "03".
                var mydrivers =
                    from drivers in myDriverInfo.Elements()
                    where (string)drivers.Attribute("DriverID") == driverID.ToString()
                    select drivers.Element("NetInfo");


                if (mydrivers.Any())
                {
                    // Collects RemoteIPAddr from every child of each matching NetInfo element, in
                    // document order. A child without that attribute throws, and the method
                    // returns false.
                    foreach (var pro in mydrivers.Elements())
                    {
                        ipList.Add(pro.Attribute("RemoteIPAddr").Value);
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        // 取得模式為哪種類型
        public static bool GetDriverType(int driverID, ref int driverType)
        {
            try
            {
                string path = "";
                if (!GetCOMMGRPath(ref path))
                    return false;

                GetDriverInfoPath(ref path);

                XElement myDriverInfo = XElement.Load(path + "DriverInfo.dri");
                var mydriversAttList =
                    from drivers in myDriverInfo.Elements()
                    where (string)drivers.Attribute("DriverID") == driverID.ToString()
                    select drivers.Attribute("CommInterface");

                // The result is the raw CommInterface number; on a false return driverType is left
                // unchanged.
                if (mydriversAttList.Any())
                {
                    foreach (var pro in mydriversAttList)
                    {
                        driverType = int.Parse((string)pro);
                        return true;
                    }

                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reverse of GetDriverID(string, ref int): the first element whose DriverID text matches
        /// supplies the name.
        /// </summary>
        private static bool GetDriverName(int driverID, ref string driverName)
        {
            try
            {
                string path = "";
                if (!GetCOMMGRPath(ref path))
                    return false;

                GetDriverInfoPath(ref path);

                XElement myDriverInfo = XElement.Load(path + "DriverInfo.dri");
                var mydriversAttList =
                    from drivers in myDriverInfo.Elements()
                    where (string)drivers.Attribute("DriverID") == driverID.ToString()
                    select drivers.Attribute("DriverName");

                if (mydriversAttList.Any())
                {
                    foreach (var pro in mydriversAttList)
                    {
                        driverName = (string)pro;
                        return true;
                    }

                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        public static bool GetIspDriverID(ref int driverID)
        {
            // TK.ini lives in the project folder, so ProjectInfo.GarsaTiaProjectPath must be set
            // before InitCommSetting. The read passes 1 as its default, and the method always
            // returns true.
            string iniPath = ProjectInfo.GarsaTiaProjectPath + "\\TK.ini";
            Ini TKIni = new Ini(iniPath);
            driverID = TKIni.ReadInteger("Main Machine", "COM Port ID", 1);
            return true;
        }

        public static bool GetIspStationNo(ref int stationNo)
        {
            string iniPath = ProjectInfo.GarsaTiaProjectPath + "\\TK.ini";
            Ini TKIni = new Ini(iniPath);
            stationNo = TKIni.ReadInteger("Main Machine", "Stat No", 1);
            return true;
        }

        public static bool CheckCOMMGRStatus(out string errorMsg)
        {
            errorMsg = "";
            string driverName = GetDriverName();
            // An empty name means no driver was ever resolved, so no connection is attempted.
            if (driverName == null || driverName == "")
            {
                errorMsg = Resource.Resx.MultiLanguage.GetString("Language", "NO_COMMGR");
                return false;
            }

            try
            {
                TcpClientConnctor tc = new TcpClientConnctor();

                // Only checks that something accepts a connection on the loopback port, and closes
                // it at once without exchanging data. Any failure, including a refused connection,
                // gives the same message.
                tc.Open("127.0.0.1", GetCOMMGRPort());
                tc.Close();
            }
            catch
            {
                errorMsg = Resource.Resx.MultiLanguage.GetString("Language", "NO_COMMGR"); 
                return false;
            }

            return true;
        }

        public static int GetCOMMGRPort()
        {
            return COMMGR_Port;
        }

        public static void SetCOMMGRPort(int port)
        {
            // Affects only later CheckCOMMGRStatus calls, and the value is not validated.
            COMMGR_Port = port;
        }

    }
}
