/*
 * Uploads the main TK project to the device, then the TU module project for each ticked module
 * checkbox, in index order 0 to 7. A failed step stops the sequence, sets LastErrorMsg to
 * MsgList[149] and returns false. Progress is shared between the main project and the ticked
 * modules by passing the total step count to each download call.
 */
using System;
using System.Collections.Generic;
using Obledex.Communication;
using Obledex.Communication.Protocol;
using System.Threading;
using System.Windows.Forms;
using GarsaTia.TK;
using System.IO.Ports;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        #region "TK MCP711S Download TU Module Project"

        /// <summary>
        /// Needs at least eight checkboxes in TU_ModuleImgChkList. Checkbox i selects the module at
        /// index i in cTUstruct.
        /// </summary>
        internal bool Download_SelectModProject(GarsaTia.TK.TUstruct cTKstruct
            , ref int PrograssBarVal
            , CancellationToken token
            , Action<string> TKTUSetText
            , GarsaTia.TK.TUstruct[] cTUstruct
            , List<CheckBox> TU_ModuleImgChkList)
        {
            // A null text callback returns false before any transfer, without setting
            // LastErrorMsg.
            if (TKTUSetText == null)
                return false;
            // The count starts at 1 for the main project, then adds one per ticked module. For
            // example, three ticked modules give 4 steps.
            int DownloadNumber = 1;
            for (int i = 0; i < 8; i++)
            {
                // Only the first eight checkboxes are read, even if the list holds more.
                if (TU_ModuleImgChkList[i].Checked == true)
                    DownloadNumber++;
            }
            bool isOK = DownloadProject(cTKstruct, ref PrograssBarVal, token, TKTUSetText, DownloadNumber);
            // If the main project fails, no module download is tried.
            if (isOK == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // Overwrites the progress value with one completed step's share, using integer
            // division. For example, 4 steps give 25, and 3 steps give 33.
            PrograssBarVal = 100 / DownloadNumber;
            if (TU_ModuleImgChkList[0].Checked == true)
            {
                // Each module call gets the same step count so it can advance progress by its own
                // share.
                isOK = DownloadTU_Project(cTUstruct, ref PrograssBarVal, token, TKTUSetText, 0, DownloadNumber);
                if (isOK == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            if (TU_ModuleImgChkList[1].Checked == true)
            {
                isOK = DownloadTU_Project(cTUstruct, ref PrograssBarVal, token, TKTUSetText, 1, DownloadNumber);
                if (isOK == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            if (TU_ModuleImgChkList[2].Checked == true)
            {
                isOK = DownloadTU_Project(cTUstruct, ref PrograssBarVal, token, TKTUSetText, 2, DownloadNumber);
                if (isOK == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            if (TU_ModuleImgChkList[3].Checked == true)
            {
                isOK = DownloadTU_Project(cTUstruct, ref PrograssBarVal, token, TKTUSetText, 3, DownloadNumber);
                if (isOK == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            if (TU_ModuleImgChkList[4].Checked == true)
            {
                isOK = DownloadTU_Project(cTUstruct, ref PrograssBarVal, token, TKTUSetText, 4, DownloadNumber);
                if (isOK == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            if (TU_ModuleImgChkList[5].Checked == true)
            {
                isOK = DownloadTU_Project(cTUstruct, ref PrograssBarVal, token, TKTUSetText, 5, DownloadNumber);
                if (isOK == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            if (TU_ModuleImgChkList[6].Checked == true)
            {
                isOK = DownloadTU_Project(cTUstruct, ref PrograssBarVal, token, TKTUSetText, 6, DownloadNumber);
                if (isOK == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            if (TU_ModuleImgChkList[7].Checked == true)
            {
                isOK = DownloadTU_Project(cTUstruct, ref PrograssBarVal, token, TKTUSetText, 7, DownloadNumber);
                if (isOK == false)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }

            // True when every attempted download succeeded. If no module is ticked, this is the
            // main project's result.
            return isOK;//return false or true
        }
        #endregion
    }
}
