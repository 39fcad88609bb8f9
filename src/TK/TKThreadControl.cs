/*
 * Holds a set of boolean module flags that all start false. Only TK_Module_Info is public, and the
 * class declares no methods that read or set these flags.
 */
using DevExpress.XtraEditors;

namespace GarsaTia.TK
{
    public class TKThreadControl
    {
        public bool TK_Module_Info = false;
        bool TK_Module_ParaDownload = false;
        bool TK_Module_SetStatus = false;
        bool TK_Module_Online = false;
        bool TK_Module_ReadInfo = false;
        bool TK_Module_DownloadSel = false;
        bool TK_Module_UploadSel = false;
        bool TK_Module_TUSetCR45 = false;
        bool TK_Module_TU_SET_RESET_OUT = false;
        bool TK_Module_SetCRValue = false;
    }
}
