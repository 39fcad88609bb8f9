/*
 * Declares plain data holders: two classes that each pair an ASCII character buffer with a numeric
 * value, and a set of per-operation flags. All flags start false, and only SR_Module_Info can be
 * reached from outside the class.
 */
using System;
using System.Threading;     //Thread
using System.Net;           //IpAddress
using Microsoft.Win32;      //取得Registry的使用

namespace GarsaTia.TK
{
    //通訊參數
    internal class regnum
    {
        public char[] chnum; //ascii string
        public Int16 intnum;
    }

    internal class regnumF
    {
        public char[] chnum; //ascii string
        public Int64 floatnum;
    }

    public class TUThreadControl
    {
        public bool SR_Module_Info = false;
        bool TU_Module_ParaDownload = false;
        bool TU_Module_SetStatus = false;
        bool TU_Module_Online = false;
        bool TU_Module_ReadInfo = false;
        bool TU_Module_DownloadSel = false;
        bool TU_Module_UploadSel = false;
        bool TU_Module_TUSetCR45 = false;
        bool TU_Module_TU_SET_RESET_OUT = false;
        bool TU_Module_SetCRValue = false;
    }
}
