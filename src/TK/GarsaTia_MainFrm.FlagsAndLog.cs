/*
 * Declares static flags for parameter download and per-channel auto-tune state, and sends command
 * feedback to the diagnostics trace.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GarsaTia.TK
{
    public partial class GarsaTia_MainFrm : Form
    {

        public static bool TK_DownloadParaOnly = false;

        /// <summary>
        /// Channels 1 and 2 each have a matching trio of static flags, all starting false.
        /// </summary>
        public static bool OnlineTKCH1_SetAutoTune_TunPar = false;
        public static bool IsAutoTuneTKCH1 = false;
        public static bool AutoTuneTKCH1_from_TunPar_to_Ctrl = false;

        public static bool OnlineTKCH2_SetAutoTune_TunPar = false;
        public static bool IsAutoTuneTKCH2 = false;
        public static bool AutoTuneTKCH2_from_TunPar_to_Ctrl = false;
    

        /// <summary>
        /// 命令信息反馈
        /// </summary>
        public void AddCommandInfoLog(string StrCommandInfo)
        {
            // Trace.Write adds no line break, so messages run together unless each ends with a
            // newline.
            System.Diagnostics.Trace.Write(StrCommandInfo);
        }
    }
}
