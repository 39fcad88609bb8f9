/*
 * Runs each controller job (scan, reading the controller or one sub-module, writing settings,
 * writing serial-port settings) on a worker task while a modal ProgressBarForm waits on the
 * calling thread. Each public entry point recreates its own CancellationTokenSource and resets the
 * shared static PrograssBarVal. It gives the dialog GetPrograssBarVal plus a finish method that
 * cancels that source, and stores the dialog's SetTxet and SetProgressClose in delegate fields
 * that the worker reads. The worker calls TKCommunication with the token, the progress value by
 * reference and the text delegate, and closes the dialog itself on failure. After ShowDialog
 * returns, the caller reads the task result and shows a localized message.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GarsaTia.Communication;
using GarsaTia.TK.Utility;
using EvriLor;
using System.Threading;
using System.Collections.Generic;

namespace GarsaTia.TK
{
    //TK 相關事件
    
    class UpDownevent                                                                                                       //事件實現 
    {
        /// <summary>
        /// Single communication object used by every job of this instance. Each entry point stays
        /// in ShowDialog and then on its task's result before returning.
        /// </summary>
        TKCommunication TKComm = new TKCommunication();                                                                     //連線

        /// <summary>
        /// One token source per job kind, recreated when its job starts and cancelled only by its
        /// matching finish method. cts is shared by the controller read and controller write jobs,
        /// and the scan reads its token from cts_Connect.
        /// </summary>
        CancellationTokenSource cts;
        CancellationTokenSource cts_Connect;
        CancellationTokenSource cts_Online_Connect;
        CancellationTokenSource cts_Upload_TUModule;
        CancellationTokenSource cts_uploadTU;
        CancellationTokenSource cts_TUDownload;
        CancellationTokenSource cts_DownloadSelectMod;
        CancellationTokenSource cts_COMSetting;
        /// <summary>
        /// Static, so all instances and all jobs share one value. Each job resets it to 0 before
        /// the dialog opens, the communication calls advance it through ref, and a successful
        /// worker ends by setting 100.
        /// </summary>
        static int PrograssBarVal = 0;                                                                                      //進度條的值

        /// <summary>
        /// Text and close delegates for the serial-port job only, so that job's worker reaches its
        /// own dialog without touching SetText or SetProgressClose.
        /// </summary>
        private Action<string> SetText_COM;
        private Action SetProgressClose_COM;

        private Action<string> SetText;                                                                                     //帶入另一個執行緒  做文字處理
        private Action SetProgressClose;                                                                                    //帶入另一個執行緒  進度條關閉視窗
        /// <summary>
        /// Delegate pair used by the scan and by the selected-module write. Whichever of those two
        /// jobs starts last overwrites what the other left here.
        /// </summary>
        private Action<string> TKTUSetText;                                                                                 
        private Action TKTUSetProgressClose;

        /// <summary>
        /// Set by TK_Upload_Click, then used to copy a freshly read controller record into the
        /// editor form.
        /// </summary>
        TKParaSetFrm TKMain_Frm;
        /// <summary>
        /// Handed to every ProgressBarForm as the way to read the current progress value.
        /// </summary>
        public int GetPrograssBarVal()
        {
            return PrograssBarVal;
        }

        /// <summary>
        /// Finish callback for the controller read and write dialogs. The status argument is
        /// ignored; the call only cancels cts, and the worker's communication call sees that
        /// through its token.
        /// </summary>
        public void PrograssBarFinish(int status)
        {
            cts.Cancel();
        }

        /// <summary>
        /// This finish method and the ones below are each handed to one ProgressBarForm and cancel
        /// only the source created for that job.
        /// </summary>
        public void PrograssBarFinish_COM(int status)
        {
            cts_COMSetting.Cancel();
        }

        public void PrograssBar_TU_Finish(int status)
        {
            cts_uploadTU.Cancel();
        }
        public void PrograssBarTU_UploadFinish(int status)
        {
            cts_Upload_TUModule.Cancel();
        }
        public void PrograssBarTKTU_Finish(int status)
        {
            cts_Connect.Cancel();
        }

        public void PrograssBar_TUDownload_Finish(int status)
        {
            cts_TUDownload.Cancel();
        }

        public void PrograssBar_DownloadSelectMod_Finish(int status)
        {
            cts_DownloadSelectMod.Cancel();
        }

        /// <summary>
        /// Returns the node ID from Online_Connect_Mode, mapping any negative value to -1; the
        /// status bytes it returns are dropped.
        /// </summary>
        private int Online_Connect_action(CancellationToken token) {

            byte[] Status;
            int NodeID = TKComm.Online_Connect_Mode(out Status, token);

            if (NodeID < 0)
            {
                return -1;
            }

            return NodeID;
        }

        /// <summary>
        /// Scans the controller and its sub-modules, then fills cTKstruct and cTUstruct and shows
        /// the settings page. Of the four sources recreated here, only cts_Connect's token reaches
        /// the worker, and PrograssBarTKTU_Finish cancels exactly that one.
        /// </summary>
        public void TK_Scan_Action(ref TUstruct cTKstruct, TabControl TK_PgCtrl, TabPage TK_TU_SetPage, ref TUstruct[] cTUstruct, GarsaTia_MainFrm garsaTia_MainFrm)
        {
           
            cts = new CancellationTokenSource();
            cts_Connect = new CancellationTokenSource();
            cts_Online_Connect = new CancellationTokenSource();
            cts_Upload_TUModule = new CancellationTokenSource();
            PrograssBarVal = 0;

            ProgressBarForm Sframm = new ProgressBarForm(GarsaTia_MainFrm.MsgList[64] + "...", GetPrograssBarVal,
                PrograssBarTKTU_Finish);                                                                                                            //進度條執行緒

            TKTUSetText = Sframm.SetTxet;   //包進LAMBDA要用方法
            TKTUSetProgressClose = Sframm.SetProgressClose;
          
            // The worker must start after TKTUSetText is assigned, because Scan_TKTUModule returns
            // null at once when that delegate is missing.
            Task<TUstruct[]> task = Task<TUstruct[]>.Factory.StartNew(() =>
           {
               return Scan_TKTUModule(cts_Connect.Token);
           });

            // Modal, so the UI thread stays here while the worker pushes progress and text into
            // the dialog.
            Sframm.ShowDialog();

            task.Wait();
            Sframm.Dispose();

            // A null result covers a missing text delegate, a failed scan and an empty status
            // reply. Otherwise slot 0 holds the controller and slots 1 to 8 the sub-modules,
            // copied down by one: Result[3] lands in cTUstruct[2]. cTUstruct must therefore hold
            // at least eight entries.
            if (task.Result != null)
            {
                cTKstruct = task.Result[0];
                for (int i = 1; i < 9; i++)
                {
                    cTUstruct[i-1] = task.Result[i];
                }
                
                // After a successful scan, the tab control keeps only the settings page. The
                // focus moves to the tab control first, so removing the focused page selects no
                // empty tab.
                TK_PgCtrl.Focus();
                TK_PgCtrl.TabPages.Clear();
                TK_PgCtrl.TabPages.Add(TK_TU_SetPage);
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[186], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[204], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Worker body of the scan. It builds nine empty records and lets TKComm fill them while
        /// advancing PrograssBarVal and posting text. The array is returned only when the call
        /// succeeds and also returns status bytes.
        /// </summary>
        public TUstruct[] Scan_TKTUModule(CancellationToken token)
        {
            if (TKTUSetText == null)
            {
                return null;
            }
            PrograssBarVal = 0;                                                                                                             //進度條值為0 執行緒會判斷為0 的話不會結束

            byte[] Status;

            // Nine slots: the controller at 0 and eight sub-modules at 1 to 8, matching the copy
            // loop in TK_Scan_Action.
            TUstruct[] temp = new TUstruct[9];
            for (int i = 0; i < 9; i++)
            {
                temp[i] = new TUstruct();
            }

            bool ok = TKComm.Scan_TKTUModule(ref temp, out Status, ref PrograssBarVal, token, TKTUSetText);                  //掃描模組
            if (!ok)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[150] + ".Fail03", "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);    //執行緒處理有誤    Error
                TKTUSetProgressClose();
                return null;
            }

            // A successful call that returns no status bytes also counts as failure: the dialog is
            // closed and null returned, which the caller reports with message 204.
            if (Status == null || Status.Length == 0)
            {
                TKTUSetProgressClose();
                return null;
            }

            PrograssBarVal = 100;
            return temp;
        }


        /// <summary>
        /// Reads one sub-module's settings from the device into cTUstruct[TUModuleID]. On failure
        /// the array is left unchanged and message 203 is shown.
        /// </summary>
        public void TU_Upload_Click(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int TUModuleID)
        {                                              
            cts_uploadTU = new CancellationTokenSource();
            PrograssBarVal = 0;

            ProgressBarForm Sframm = new ProgressBarForm(GarsaTia_MainFrm.MsgList[64] + "...", GetPrograssBarVal,
                PrograssBar_TU_Finish);                                                                                                            //進度條執行緒

            SetText = Sframm.SetTxet;   //包進LAMBDA要用方法
            SetProgressClose = Sframm.SetProgressClose;

            Task<TUstruct> task = Task<TUstruct>.Factory.StartNew(() =>
            {
                return ProjectInfoUploadTU(cts_uploadTU.Token, TUModuleID);
            });

            Sframm.ShowDialog();

            task.Wait();
            Sframm.Dispose();

            if (task.Result != null)
            {
                // The same TUModuleID picks the array slot here and the module in
                // Uplaod_TU_Project.
                cTUstruct[TUModuleID] = task.Result;
                
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[186], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[203], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        //Obledex DX TU Upload Action
        private TUstruct ProjectInfoUploadTU(CancellationToken token, int TUModuleID)
        {
           
            // Unlike the controller read, this worker does not check the status bytes; only a
            // false return from Uplaod_TU_Project gives null.
            if (SetText == null)
            {
                return null;
            }
            // On .NET Framework 4.5 a task thread does not take on the UI thread's culture. The
            // worker therefore sets it from ProjectInfo.LangCode and installs a LocalizerDX, so
            // DevExpress text shown from this thread follows the chosen language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(ProjectInfo.LangCode);
            Localizer.Active = new LocalizerDX();

            PrograssBarVal = 0;                                                                                                          //進度條值為0 執行緒會判斷為0 的話不會結束
            byte[] Status;
          
            TUstruct temp = new TUstruct();

            bool ok = TKComm.Uplaod_TU_Project(ref temp, out Status, ref PrograssBarVal, token, SetText, TUModuleID);
            if (!ok)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[150] + ".Fail03", "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetProgressClose();
                return null;
            }

            PrograssBarVal = 100;
            return temp;
        }

        //TK Upload Click event
        public void TK_Upload_Click(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {

            // Reads the controller settings into cTKstruct and, on success, copies them into
            // garsaTia_MainFrm through TU_StructToForm. On failure cTKstruct is overwritten with
            // null.
            cts = new CancellationTokenSource();
            PrograssBarVal = 0;

            ProgressBarForm Sframm = new ProgressBarForm(GarsaTia_MainFrm.MsgList[64] + "...", GetPrograssBarVal,
                PrograssBarFinish);                                                                                                            //進度條執行緒

            SetText = Sframm.SetTxet;   //包進LAMBDA要用方法
            SetProgressClose = Sframm.SetProgressClose;

            Task<TUstruct> task = Task<TUstruct>.Factory.StartNew(() =>
           {
               return ProjectInfoUpload(cts.Token);
           });

            Sframm.ShowDialog();

            // Reading Result blocks until the worker finishes, so the Wait after it returns at
            // once.
            cTKstruct = task.Result;
            task.Wait();
            Sframm.Dispose();

            if (cTKstruct != null)
            {
                TKMain_Frm = garsaTia_MainFrm;
                TKMain_Frm.TU_StructToForm(ref cTKstruct);
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[186], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[203], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads all eight sub-modules in one UplaodTUModule call into a fresh eight-slot array,
        /// posting the progress text first. Like the other readers, it closes the dialog and
        /// returns null on a failed call or an empty status.
        /// </summary>
        private TUstruct[] Upload_TUModule(CancellationToken token)
        {
            if (SetText == null)
            {
                return null;
            }
            SetText(GarsaTia_MainFrm.MsgList[64]);
            PrograssBarVal = 0;                                                                                                             //進度條值為0 執行緒會判斷為0 的話不會結束

            byte[] Status;
            TUstruct[] temp = new TUstruct[8];
            for (int i = 0; i < 8; i++)
            {
                temp[i] = new TUstruct();
            }

            bool ok = TKComm.UplaodTUModule(ref temp, out Status, ref PrograssBarVal, token, SetText);
            if (!ok)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[150] + ".Fail03", "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetProgressClose();
                return null;
            }

            if (Status == null || Status.Length == 0)
            {
                SetProgressClose();
                return null;
            }

            

            PrograssBarVal = 90;
            PrograssBarVal = 100;
            return temp;
        }

        //Obledex DX TK Upload Action
        private TUstruct ProjectInfoUpload(CancellationToken token)
        {
            // Worker for the controller read. It sets the culture, starts progress at 0 and lets
            // UplaodProject fill a fresh record. A false return or no status bytes closes the
            // dialog and yields null.
            if (SetText == null)
            {
                return null;
            }
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(ProjectInfo.LangCode);
            Localizer.Active = new LocalizerDX();

            PrograssBarVal = 0;                                                                                                             //進度條值為0 執行緒會判斷為0 的話不會結束

            byte[] Status;

            TUstruct temp = new TUstruct();

            bool ok = TKComm.UplaodProject(ref temp, out Status, ref PrograssBarVal, token, SetText);                  //上傳實作
            if (!ok)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[150] + ".Fail03", "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);    //執行緒處理有誤    Error
                SetProgressClose();
                return null;
            }

            if (Status == null || Status.Length == 0)
            {
                SetProgressClose();
                return null;
            }

            PrograssBarVal = 100;
            return temp;
        }

       
        /// <summary>
        /// Writes the controller record and the sub-modules tied to TU_ModuleImgChkList to the
        /// devices, using the TKTU delegate pair. Only success is reported here; the failure
        /// messages come from the worker.
        /// </summary>
        public void DownloadSelectMod_Action(TUstruct cTKstruct, TabControl TK_PgCtrl, TabPage TK_TU_SetPage, TUstruct[] cTUstruct
          ,List<CheckBox> TU_ModuleImgChkList)                                                                                //Download 按米後的動作 (globle與區域變數)
        {
            cts_DownloadSelectMod = new CancellationTokenSource();
            PrograssBarVal = 0;

            ProgressBarForm Sframm = new ProgressBarForm(GarsaTia_MainFrm.MsgList[84] + "...", GetPrograssBarVal,
                PrograssBar_DownloadSelectMod_Finish);                                                                                  //進度條執行緒

            TKTUSetText = Sframm.SetTxet;   //包進LAMBDA要用方法
            TKTUSetProgressClose = Sframm.SetProgressClose;

            Task<bool> task = Task<bool>.Factory.StartNew(() =>
            {
                return DownloadSelectMod(cts_DownloadSelectMod.Token, cTKstruct, cTUstruct, TU_ModuleImgChkList);
            });

            Sframm.ShowDialog();

            task.Wait();
            Sframm.Dispose();

            if (task.Result)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[187], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Wrapper that closes the dialog whenever the worker returns false, including the
        /// cancel-before-start path where the worker itself does not close it.
        /// </summary>
        private bool DownloadSelectMod(CancellationToken token, TUstruct cTKstruct, TUstruct[] cTUstruct
            , List<CheckBox> TU_ModuleImgChkList)
        {

            bool ok = ProjectInfoDownloadSelectMod(token, cTKstruct, cTUstruct, TU_ModuleImgChkList);

            if (!ok)
            {
                TKTUSetProgressClose();
                return false;
            }
            return ok;
        }

        private bool ProjectInfoDownloadSelectMod(CancellationToken token, TUstruct cTKstruct, TUstruct[] cTUstruct
            , List<CheckBox> TU_ModuleImgChkList)
        {
            if (TKTUSetText == null)
            {
                return false;
            }
         

            // A source already cancelled when the worker starts stops the job here with message
            // 180, before any call to the device.
            if (token.IsCancellationRequested)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[180], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            PrograssBarVal = 0;

            // The controller record, all sub-module records and the unchanged check-box list go to
            // the communication call together.
            bool ok = TKComm.Download_SelectModProject(cTKstruct, ref PrograssBarVal, token, TKTUSetText, cTUstruct, TU_ModuleImgChkList);
            if (!ok)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[188], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            PrograssBarVal = 100;
            return true;
        }


        //TK RS485 COM Setting Export
        public void Write_RS485COMSetting(TUstruct getcurTKstruct)
        {

            // Sends the serial-port settings held in getcurTKstruct to the controller under its
            // own token source and delegate pair. Reading task.Result blocks until the worker is
            // done.
            cts_COMSetting = new CancellationTokenSource();
            PrograssBarVal = 0;

            ProgressBarForm Sframm = new ProgressBarForm(GarsaTia_MainFrm.MsgList[196] + "...", GetPrograssBarVal,
                PrograssBarFinish_COM);                                                                                                            //進度條執行緒

            SetText_COM = Sframm.SetTxet;   //包進LAMBDA要用方法
            SetProgressClose_COM = Sframm.SetProgressClose;

            Task<bool> task = Task<bool>.Factory.StartNew(() =>
            {
                return COMSetDownload(cts_COMSetting.Token, getcurTKstruct);
            });

            Sframm.ShowDialog();

            if (task.Result)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[197] + ".", "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Sframm.Dispose();
        }

        /// <summary>
        /// Closes the dialog through SetProgressClose_COM whenever RS485Download returns false,
        /// since RS485Download never closes it itself.
        /// </summary>
        private bool COMSetDownload(CancellationToken cancellationToken, TUstruct getcurTKstruct)
        {
            bool ok = RS485Download(cancellationToken, getcurTKstruct);

            if (!ok)
            {
                SetProgressClose_COM();
                return false;
            }
            return ok;
        }

        private bool RS485Download(CancellationToken cancellationToken, TUstruct getcurTKstruct)
        {
            if (SetText_COM == null)
            {
                return false;
            }
          
            if (cancellationToken.IsCancellationRequested)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[180], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            PrograssBarVal = 0;

            bool ok = TKComm.DownloadRS485COMSet(getcurTKstruct, ref PrograssBarVal, cancellationToken, SetText_COM);
            if (!ok)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[198], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            PrograssBarVal = 100;
            return true;
        }


        //TK Download Click event
        public void TK_Download_Click(TUstruct cTKstruct)                                                                     //Download 按米後的動作 (globle與區域變數)
        {
          
            // Writes the controller record to the device. Failure messages come from
            // ProjectInfoDownload, so only success is shown here.
            cts = new CancellationTokenSource();
            PrograssBarVal = 0;

            ProgressBarForm Sframm = new ProgressBarForm(GarsaTia_MainFrm.MsgList[84] + "...", GetPrograssBarVal,
                PrograssBarFinish);                                                                                                            //進度條執行緒

            SetText = Sframm.SetTxet;   //包進LAMBDA要用方法
            SetProgressClose = Sframm.SetProgressClose;

            Task<bool> task = Task<bool>.Factory.StartNew(() =>
            {
                return Download(cts.Token, cTKstruct);
            });

            Sframm.ShowDialog();

            if (task.Result)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[187], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Sframm.Dispose();
        }
        //下載
        private bool Download(CancellationToken token, TUstruct cTKstruct)
        {     
            // Same close-on-failure wrapper as COMSetDownload, using the shared SetProgressClose.
            bool ok = ProjectInfoDownload(token, cTKstruct);

            if (!ok)
            {
                SetProgressClose();
                return false;
            }
            return ok;
        }
        //下載實作
        private bool ProjectInfoDownload(CancellationToken token, TUstruct cTKstruct)
        {
            if (SetText == null)
            {
                return false;
            }

            if (token.IsCancellationRequested)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[180], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            PrograssBarVal = 0;

            // The node is fixed at 1 here rather than taken from a scan or from
            // Online_Connect_action.
            int NodeID = 1;

            bool ok = TKComm.DownloadProject(cTKstruct, ref PrograssBarVal, token, SetText, NodeID);                        //下載 進度與進度條

            if (!ok)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[188], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            PrograssBarVal = 100;
            return true;
        }


        //TU Download Click event
        public void TU_Download_Click(TUstruct[] cTUstruct, int CurTUModuleID)                                                                     //Download 按米後的動作 (globle與區域變數)
        {

            // Writes one sub-module's record, chosen from cTUstruct by CurTUModuleID, using the
            // shared SetText pair and its own token source.
            cts_TUDownload = new CancellationTokenSource();
            PrograssBarVal = 0;

            ProgressBarForm Sframm = new ProgressBarForm(GarsaTia_MainFrm.MsgList[84] + "...", GetPrograssBarVal,
                PrograssBar_TUDownload_Finish);                                                                                                            //進度條執行緒

            SetText = Sframm.SetTxet;   //包進LAMBDA要用方法
            SetProgressClose = Sframm.SetProgressClose;

            Task<bool> task = Task<bool>.Factory.StartNew(() =>
            {
                return OneTU_Download(cts_TUDownload.Token, cTUstruct, CurTUModuleID);
            });

            Sframm.ShowDialog();

            if (task.Result)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[187], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Sframm.Dispose();
        }

        /// <summary>
        /// Same job as TU_Download_Click, but no success message is shown. The result is read only
        /// to wait for the worker.
        /// </summary>
        public void TU_Download_OnLineClick(TUstruct[] cTUstruct, int CurTUModuleID)                                                                     //Download 按米後的動作 (globle與區域變數)
        {
            cts_TUDownload = new CancellationTokenSource();
            PrograssBarVal = 0;

            ProgressBarForm Sframm = new ProgressBarForm(GarsaTia_MainFrm.MsgList[84] + "...", GetPrograssBarVal,
                PrograssBar_TUDownload_Finish);                                                                                                            //進度條執行緒

            SetText = Sframm.SetTxet;   //包進LAMBDA要用方法
            SetProgressClose = Sframm.SetProgressClose;

            Task<bool> task = Task<bool>.Factory.StartNew(() =>
            {
                return OneTU_Download(cts_TUDownload.Token, cTUstruct, CurTUModuleID);
            });

            Sframm.ShowDialog();

            bool result = task.Result;
            Sframm.Dispose();
        }

        //Obledex DX Download Action 
        private bool OneTU_Download(CancellationToken token, TUstruct[] cTUstruct, int CurTUModuleID)
        {
            bool ok = ProjectInfoDownload_OnlyTU(token, cTUstruct, CurTUModuleID);

            if (!ok)
            {
                SetProgressClose();
                return false;
            }
            return ok;
        }

        //Obledex DX Download Action 
        private bool ProjectInfoDownload_OnlyTU(CancellationToken token, TUstruct[] cTUstruct, int CurTUModuleID)
        {
            // Passes both the sub-module index and a fixed node 1 to DownloadTU_Project. A cancel
            // before start gives message 180 and a failed write message 188; both return false, so
            // OneTU_Download closes the dialog.
            if (SetText == null)
            {
                return false;
            }

            if (token.IsCancellationRequested)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[180], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            PrograssBarVal = 0;

            int NodeID = 1;

            bool ok = TKComm.DownloadTU_Project(cTUstruct, ref PrograssBarVal, token, SetText, CurTUModuleID, NodeID);                        //下載 進度與進度條
            
            if (!ok)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[188], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            PrograssBarVal = 100;
            return true;
        }
    }
}
