/*
 * Runs communication requests through the shared TKComm object without blocking the caller,
 * keeping one CancellationTokenSource per kind of request. Every request method cancels the source
 * held in its field, stores a new one, captures a TaskScheduler for the caller's synchronization
 * context, and starts a worker task that queues a private wrapper onto that scheduler. The wrapper
 * calls the matching TKComm method and returns its bool; some wrappers first build a fresh
 * TUstruct that is discarded afterwards. EnableMonitor and Enable_TU_Monitor keep polling until a
 * call fails or their source is cancelled, and Write_PIDAuto_Monitor waits for its write; the rest
 * queue one call and return. Request methods must be called on a thread that has a synchronization
 * context, such as the form's UI thread, or capturing the scheduler throws.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GarsaTia.TK
{
    /// <summary>
    /// 線上監控Class
    /// </summary>
    class OnlineMonitor
    {
        // cancellationToken
        CancellationTokenSource cts_first;
        /// <summary>
        /// Source for Write_PIDAuto_Monitor; its write loop cancels this source itself once a write
        /// succeeds, which is how that loop ends.
        /// </summary>
        CancellationTokenSource wcts;        

        /// <summary>
        /// Each channel/output set and reset request has its own source, so repeating one request
        /// cancels only that request's earlier source and leaves the other requests alone.
        /// </summary>
        CancellationTokenSource cts_CH1SetOut1;
        /// <summary>
        /// Reset counterpart of the field above; Write_CH1ReSetOut1_Monitor cancels and replaces
        /// it.
        /// </summary>
        CancellationTokenSource cts_CH1ReSetOut1;

        /// <summary>
        /// Used by Write_CH1SetOut2_Monitor in the same way as cts_CH1SetOut1.
        /// </summary>
        CancellationTokenSource cts_CH1SetOut2;
        CancellationTokenSource cts_CH1ReSetOut2;

        /// <summary>
        /// Sources for the CH2 set and reset requests; none of them is cancelled by Close.
        /// </summary>
        CancellationTokenSource cts_CH2SetOut1;
        CancellationTokenSource cts_CH2ReSetOut1;

        CancellationTokenSource cts_CH2SetOut2;
        CancellationTokenSource cts_CH2ReSetOut2;

        /// <summary>
        /// Used by Write_CRValue_Monitor, which sends a page, CR number and double value without a
        /// module ID.
        /// </summary>
        CancellationTokenSource cts_CRValue;

        /// <summary>
        /// Sources for the read-info, control-enable, state and auto-tune requests that do not take
        /// a TU module ID.
        /// </summary>
        CancellationTokenSource cts_TKReadInfo;
        CancellationTokenSource cts_TKCH1_CtrlE;
        CancellationTokenSource cts_TKState;
        CancellationTokenSource cts_TKCH1_AutoTuneE;

        /// <summary>
        /// Sources for the manual-control, default-value, Mout auto and set-value requests that do
        /// not take a TU module ID.
        /// </summary>
        CancellationTokenSource cts_ManualCtrl;
        CancellationTokenSource cts_TK_default;
        CancellationTokenSource cts_MoutAutoE;
        /// <summary>
        /// Shared by Write_CH1_SETVALUE_Monitor and Write_CH2_SETVALUE_Monitor, so starting either
        /// one cancels whichever source the other last stored here.
        /// </summary>
        CancellationTokenSource cts_SETVALUE;

       
        /// <summary>
        /// Source for the TU polling loop started by Enable_TU_Monitor; DisableMonitorTU cancels it
        /// and Visible reads it.
        /// </summary>
        CancellationTokenSource cts_Enable_TU;

        /// <summary>
        /// TU counterparts of the fields above; the methods that use them also pass CurTUModuleID
        /// through to TKComm.
        /// </summary>
        CancellationTokenSource cts_TUManualCtrl;
        CancellationTokenSource cts_TU_default;
        CancellationTokenSource cts_TUPIDAuto;

        CancellationTokenSource cts_TUCH1SetOut1;
        CancellationTokenSource cts_TUCH1ReSetOut1;

        CancellationTokenSource cts_TUCH1SetOut2;
        CancellationTokenSource cts_TUCH1ReSetOut2;

        CancellationTokenSource cts_TUCH2SetOut1;
        /// <summary>
        /// Shared by Write_TUCH1_SETVALUE_Monitor and Write_TUCH2_SETVALUE_Monitor, so either one
        /// cancels the source the other last stored here.
        /// </summary>
        CancellationTokenSource cts_TUSETVALUE;
        CancellationTokenSource cts_TUCH2ReSetOut1;

        CancellationTokenSource cts_TUCH2SetOut2;
        CancellationTokenSource cts_TUCH2ReSetOut2;

        /// <summary>
        /// Used by Write_TUCRValue_Monitor, the TU form of Write_CRValue_Monitor.
        /// </summary>
        CancellationTokenSource cts_TUCRValue;

        /// <summary>
        /// Sources for the TU read-info, control-enable, state, auto-tune and Mout auto requests.
        /// </summary>
        CancellationTokenSource cts_TUReadInfo;
        CancellationTokenSource cts_TUCH1_CtrlE;
        CancellationTokenSource cts_TUState;
        CancellationTokenSource cts_TUCH1_AutoTuneE;
        CancellationTokenSource cts_TUMoutAutoE;

        /// <summary>
        /// One communication object serves every request in this class. When the request methods
        /// are called from the WinForms UI thread, every TKComm call is posted to that thread and
        /// runs there one at a time, occupying the UI thread for the length of the call.
        /// </summary>
        GarsaTia.Communication.TKCommunication TKComm = new Communication.TKCommunication();

        /// <summary>
        /// 啟用掃描TU模組
        /// </summary>
        public void Enable_TUMonitor(ref TUstruct[] cTUstruct, TKParaSetFrm mainForm, int CurTUModuleID)
        {
            // Cancelling first lets a loop started by an earlier call stop at its next token check
            // before the field is pointed at a new source.
            if (cts_Enable_TU != null)
                cts_Enable_TU.Cancel();
            // The new source is read back from the field by the worker and the queued call when
            // they run, not passed in as a value.
            cts_Enable_TU = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();

            // The loop runs on a worker task. Each pass queues one Enable_TU_Onlineaction call on
            // the captured scheduler, sleeps 100 ms, then blocks on the call's result. Because the
            // sleep overlaps the queued call, a pass lasts about the longer of the two: a 30 ms
            // call gives about 100 ms per pass, a 250 ms call about 250 ms. The scheduler's thread
            // must not block waiting for this worker, or Result never returns.
            Action<CancellationToken> action = (ctsToken) =>
            {
                // Leaves only by return on cancellation or by break after a failed call; a call
                // that keeps returning true polls with no limit.
                while (true)
                {
                    // The token is checked only here, so a cancel that arrives during a pass takes
                    // effect after that pass's call has finished and its 100 ms sleep has passed.
                    if (ctsToken.IsCancellationRequested)
                        return;
                    // CancellationToken.None means the queued call is not skipped if the source is
                    // cancelled before it runs; cancellation reaches the communication only
                    // through the token given to Enable_TU_Onlineaction.
                    Task<bool> onlineTask = Task<bool>.Factory.StartNew(() =>
                        {
                            // cts_Enable_TU is read when this runs, so if Enable_TU_Monitor has
                            // been called again meanwhile, this call receives the newer source's
                            // token.
                            bool IsDoneResult = Enable_TU_Onlineaction(cts_Enable_TU.Token, mainForm, CurTUModuleID);
                            // 判斷是否失敗
                            if (!IsDoneResult)
                            {
                                // Cancelling on failure marks the TU monitor as stopped, so
                                // Visible no longer counts this loop and a later DisableMonitorTU
                                // has nothing left to cancel.
                                cts_Enable_TU.Cancel();  // 停止掃描
                                // Clearing the captured delegate does not stop the invocation
                                // already running; the loop ends through the false result read
                                // below.
                                action = null;

                                // Right after Cancel this check is true, so a failed call leads to
                                // Update_CancelOnlineMonitor, which runs on the scheduler's thread
                                // and can therefore touch the form's controls.
                                if (cts_Enable_TU.Token.IsCancellationRequested)
                                    mainForm.Update_CancelOnlineMonitor();

                                // false travels back to the worker through onlineTask.Result and
                                // makes it break out of the loop.
                                return false;
                            }

                            return true;
                        }, CancellationToken.None, TaskCreationOptions.None, scheduler);

                    // 避免CPU overload
                    Thread.Sleep(100);

                    // Result blocks the worker until the queued call has run; false ends polling,
                    // and only a new Enable_TU_Monitor call starts it again.
                    if (!onlineTask.Result)
                    {
                        break;
                    }
                }
            };
            // Starting the worker returns control to the caller at once, before any poll has run.
            new Task(() => action(cts_Enable_TU.Token)).Start();
        }

        /// <summary>
        /// 啟用掃描
        /// </summary>
        public void EnableMonitor(ref TUstruct cTKstruct, TKParaSetFrm mainForm)
        {
                // Cancelling the earlier source stops a previous polling loop at its next pass, so
                // two loops do not keep polling side by side.
                if (cts_first != null)
                    cts_first.Cancel();
                // The worker and the queued call both read this field when they run, rather than
                // holding a copy of the token.
                cts_first = new CancellationTokenSource();

                // 取得執行緒
                TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();

                // Failure flag captured by both the loop and the queued call; it is set on the
                // scheduler's thread and read by the worker as a second stop signal next to the
                // break.
                bool IsOnlineFaile = false;
        // Same polling scheme as Enable_TU_Monitor: one Onlineaction call per pass, queued on the
        // captured scheduler, then a 100 ms sleep and a blocking wait for the result, so a pass
        // lasts about the longer of the call and the sleep.
        Action<CancellationToken> action = (ctsToken) =>
                {
                    while (true)
                    {
                        // Set only after a failed call, so once true every later pass of this loop
                        // returns here straight away.
                        if (IsOnlineFaile)
                            return;

                        // Checked once per pass; a DisableMonitor call during a pass is noticed
                        // only after that pass's call and sleep are over.
                        if (ctsToken.IsCancellationRequested)
                            return;
                        // CancellationToken.None keeps the task scheduler from dropping the queued
                        // call when the source is cancelled; the call itself gets cts_first.Token.
                        Task<bool> onlineTask = Task<bool>.Factory.StartNew(() =>
                        {
                            // cts_first is read when this runs, so after a newer EnableMonitor
                            // call this poll uses the newer source's token.
                            bool IsDoneResult = Onlineaction(cts_first.Token, mainForm);
                            // 判斷是否失敗
                            if (!IsDoneResult)
                            {
                                // Cancelling here makes Visible stop counting this loop and turns
                                // a later DisableMonitor into a repeat cancel of an already
                                // cancelled source.
                                cts_first.Cancel();  // 停止掃描
                                // Raised before returning so that the loop also sees the failure
                                // at the top of its next pass.
                                IsOnlineFaile = true;
                                // Clearing the delegate variable leaves the running invocation
                                // untouched; the loop stops through the flag and the false result.
                                action = null;

                                // True right after the Cancel above, so the form is told that
                                // monitoring stopped; this runs on the scheduler's thread, where
                                // the form can update its controls.
                                if(cts_first.Token.IsCancellationRequested)
                                    mainForm.Update_CancelOnlineMonitor();
                                
                                // false reaches the worker through onlineTask.Result and makes it
                                // break out of the loop.
                                return false;
                            }

                            return true;
                        }, CancellationToken.None, TaskCreationOptions.None, scheduler);

                        // 避免CPU overload
                        Thread.Sleep(100);

                        // Blocking here keeps at most one Onlineaction call from this loop queued
                        // or running at a time, because the next pass starts only after this one
                        // returns.
                        if (!onlineTask.Result)
                        {
                            break;
                        }
                    }
                };

                // Starting the worker returns control to the caller at once; no poll has run when
                // EnableMonitor returns.
                new Task(() =>
                {
                    action(cts_first.Token);
                }).Start();
        }

        /// <summary>
        /// 中斷掃描
        /// </summary>
        public void DisableMonitor()
        {
            // Only requests cancellation: the loop stops at its next pass, and a call already
            // running sees it through its token. This method does not itself call
            // Update_CancelOnlineMonitor; that call is made from the failure branch in
            // EnableMonitor.
            if (cts_first != null)
                cts_first.Cancel();
        }

        /// <summary>
        /// 中斷掃描
        /// </summary>
        public void DisableMonitorTU()
        {
            // Same as DisableMonitor but for the TU loop; before any Enable_TU_Monitor call the
            // field is null and nothing happens.
            if (cts_Enable_TU != null)
                cts_Enable_TU.Cancel();
        }

        /// <summary>
        /// 監控是否執行中
        /// </summary>
        public bool Visible
        {
            // True while either polling loop has a source that is not cancelled. Example: after
            // EnableMonitor alone, cts_first is live and cts_Enable_TU is null, so true || false
            // gives true; after DisableMonitor, or after a failed poll has cancelled cts_first,
            // both sides are false and the result is false.
            get { return (cts_first != null && !cts_first.IsCancellationRequested) || (cts_Enable_TU != null && !cts_Enable_TU.IsCancellationRequested); }
        }

        /// <summary>
        /// 關閉監控
        /// </summary>
        public void Close()
        {
            // Stops only the two polling loops; the sources of the one-shot write and read
            // requests are not cancelled here, so calls already queued still run.
            DisableMonitor();
            // Cancelling the TU loop as well makes Visible false once both calls have run.
            DisableMonitorTU();
        }

        #region Private Funcion

        /// <summary>
        /// Hands TKComm a fresh TUstruct for the TU online mode of module CurTUModuleID; the filled
        /// struct and TxData are dropped, and only the bool reaches the polling loop.
        /// </summary>
        private bool Enable_TU_Onlineaction(CancellationToken token, TKParaSetFrm mainForm, int CurTUModuleID)
        {
            byte[] TxData;
            // A new struct on each poll means nothing read in one pass carries over into the next
            // through this class.
            TUstruct cTKstruct = new TUstruct();
            // The token given here is the only way cancellation reaches a poll that is already
            // running.
            bool bRenturn = TKComm.Enable_TU_OnlineMode(ref cTKstruct, out TxData, token, mainForm, CurTUModuleID);

            // false from TKComm is passed on unchanged and makes Enable_TU_Monitor stop polling
            // and notify the form.
            if (!bRenturn)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 掃描資料並判斷
        /// </summary>
        private bool Onlineaction(CancellationToken token, TKParaSetFrm mainForm)
        {
            // TxData is filled by TKComm through the out parameter and not used here.
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            // Its bool result decides whether EnableMonitor keeps polling; the struct filled
            // through ref is discarded when this method returns.
            bool bRenturn = TKComm.OnlineMode(ref cTKstruct, out TxData, token, mainForm);

            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region TUPIDAuto
        /// <summary>
        /// Queues one Online_Write_TUMode call for module CurTUModuleID and returns; nothing waits
        /// for its result, and unlike the polling loops a false return does not notify the form.
        /// </summary>
        public void Write_TUPIDAuto_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {


            // Cancelling the earlier source lets a call still queued from a previous request see a
            // cancelled token, but only if it reads the field before it is replaced below.
            if (cts_TUPIDAuto != null)
                cts_TUPIDAuto.Cancel();
            // Read back from the field by the worker and by the queued call, so each sees
            // whichever source is current when it runs.
            cts_TUPIDAuto = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUPIDAuto = TaskScheduler.FromCurrentSynchronizationContext();

            // Runs once on the worker: no loop, no sleep, just a token check and one queued call.
            Action<CancellationToken> TUPIDAuto_action = (wctsToken) =>
            {
                // The token comes from the field when the worker starts, so this passes unless the
                // current source has already been cancelled.
                if (wctsToken.IsCancellationRequested)
                    return;

                // The returned task is not kept; a second request before this one has run cancels
                // the old source but leaves this call queued, and it still runs with its own
                // captured module ID.
                Task.Factory.StartNew(() =>
                    Online_Write_TUPIDAutoaction(cts_TUPIDAuto.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUPIDAuto);
            };
            // Returns to the caller at once; the write happens later on the captured scheduler's
            // thread.
            new Task(() => TUPIDAuto_action(cts_TUPIDAuto.Token)).Start();

        }
        /// <summary>
        /// Fresh TUstruct and out TxData are required by the TKComm signature and are discarded
        /// after the call.
        /// </summary>
        private bool Online_Write_TUPIDAutoaction(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            // The ref struct comes back filled or unchanged depending on TKComm; either way it
            // goes out of scope here.
            bool bRenturn = TKComm.Online_Write_TUMode(ref cTKstruct, out TxData, token, garsaTia_MainFrm, CurTUModuleID);

            if (!bRenturn)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region PIDAuto
        /// <summary>
        /// 寫入資料並判斷
        /// </summary>
        public void Write_PIDAuto_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            
                // Cancelling the previous source makes an earlier write loop leave at its next
                // condition check.
                if (wcts != null)
                    wcts.Cancel();
                // The queued write reads wcts.Token when it runs, and the loop cancels this same
                // field after a success.
                wcts = new CancellationTokenSource();

                // 取得執行緒
                TaskScheduler wscheduler = TaskScheduler.FromCurrentSynchronizationContext();

                // Written by the queued task and read by the worker; the Wait below orders the
                // write before the read.
                bool IsWriteDone = false;
                // Runs at most one write per call in practice. Tracing it: success sets
                // IsWriteDone true, the loop cancels wcts, sleeps 100 ms and then fails the while
                // condition; failure breaks at once. Either way Online_Write_action runs once
                // unless the source was already cancelled.
                Action<CancellationToken> waction = (wctsToken) =>
                {
                    // The while condition is what ends the loop after a successful write, once the
                    // 100 ms sleep is over.
                    while (!wctsToken.IsCancellationRequested)
                    {
                        // Repeats the loop condition; it returns before queuing if the source was
                        // cancelled between the condition and this line.
                        if (wctsToken.IsCancellationRequested)
                            return;

                        // Wait blocks the worker until the write has run on the scheduler's
                        // thread, so the flag read on the next line holds this write's result. The
                        // scheduler's thread must not wait on this worker, or Wait never returns.
                        Task.Factory.StartNew(() =>
                      IsWriteDone = Online_Write_action(wcts.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, wscheduler).Wait();
                        // true means the write went through, so the source is cancelled and the
                        // loop ends after the sleep.
                        if (IsWriteDone)
                        {
                            // Cancels the field, not the token the loop was given, so a newer
                            // source stored by a later call is the one cancelled.
                            wcts.Cancel();// 停止掃描
                        }
                        else
                        {
                            // A failed write leaves the loop right away, with no retry and no
                            // report to the form.
                            break;
                        }

                        // 避免CPU overload
                        Thread.Sleep(100);
                    }
                };
                // Returns to the caller at once; the result of the write is not reported back to
                // the caller.
                new Task(() => waction(wcts.Token)).Start();
            
        }

        #endregion

        #region TU_default
        /// <summary>
        /// Queues one Write_TU_default_Mode call for module CurTUModuleID and returns without
        /// waiting; the bool result is not used.
        /// </summary>
        public void Write_TU_default(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // Cancels the source of the previous default-value request before storing a new one.
            if (cts_TU_default != null)
                cts_TU_default.Cancel();
            cts_TU_default = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TU_default = TaskScheduler.FromCurrentSynchronizationContext();

            Action<CancellationToken> TU_default_action = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // CancellationToken.None keeps the scheduler from dropping this call; the TKComm
                // call receives the field's token when it runs.
                Task.Factory.StartNew(() =>
                    Write_TU_default_action(cts_TU_default.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TU_default);


            };

            // Returns before the write has run; callers cannot tell here whether it succeeded.
            new Task(() => TU_default_action(cts_TU_default.Token)).Start();
        }
        #endregion

        #region TUManualCtrl
        /// <summary>
        /// 寫入資料並判斷
        /// </summary>
        public void Write_TUManualCtrl_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // Queues one manual-control write for the TU module with id CurTUModuleID and returns
            // without waiting for the result.
            if (cts_TUManualCtrl != null)
                cts_TUManualCtrl.Cancel();
            cts_TUManualCtrl = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUManualCtr = TaskScheduler.FromCurrentSynchronizationContext();

            // Single pass on the worker: token check, then one queued
            // TUOnline_Write_ManualCtrl_action call.
            Action<CancellationToken> TUManualCtrl_action = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // The queued task is not kept, so a second request does not remove this one; both
                // run in queue order on the scheduler's thread.
                Task.Factory.StartNew(() =>
                       TUOnline_Write_ManualCtrl_action(cts_TUManualCtrl.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUManualCtr);
            };
            new Task(() => TUManualCtrl_action(cts_TUManualCtrl.Token)).Start();
        }

        /// <summary>
        /// Passes a fresh TUstruct and the module ID to Write_TU_default_Mode; only the bool is
        /// returned and the struct and TxData are dropped.
        /// </summary>
        private bool Write_TU_default_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            // Token, form and module ID are passed straight through; any use of the form happens
            // inside TKComm.
            bool bRenturn = TKComm.Write_TU_default_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm, CurTUModuleID);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wrapper for the TU manual-control write; same fresh-struct, bool-only pattern as the
        /// other wrappers.
        /// </summary>
        private bool TUOnline_Write_ManualCtrl_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            // The result is returned to the queued task, which nobody reads.
            bool bRenturn = TKComm.TUOnline_Write_ManualCtrl_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm, CurTUModuleID);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region TK_default
        /// <summary>
        /// 寫入填表預設值
        /// </summary>
        public void Write_TK_default(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            // Queues one default-value write with no module ID and returns at once; its result is
            // not checked.
            if (cts_TK_default != null)
                cts_TK_default.Cancel();
            cts_TK_default = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TK_default = TaskScheduler.FromCurrentSynchronizationContext();

            // Token check then one queued call; there is no retry if the write fails.
            Action<CancellationToken> action_TK_default = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // Runs Write_TK_default_action on the captured scheduler, which reads
                // cts_TK_default.Token at run time.
                Task.Factory.StartNew(() =>
                    Write_TK_default_action(cts_TK_default.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_TK_default);
            };
            // Returns before the write has been queued or run.
            new Task(() => action_TK_default(cts_TK_default.Token)).Start();
        }
        #endregion

        #region ManualCtrl
        /// <summary>
        /// 寫入資料並判斷
        /// </summary>
        public void Write_ManualCtrl_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            // Queues one manual-control write with no module ID and returns without waiting.
            if (cts_ManualCtrl != null)
                cts_ManualCtrl.Cancel();
            cts_ManualCtrl = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler wscheduler = TaskScheduler.FromCurrentSynchronizationContext();

            // The worker only checks the token and queues the call; the write itself runs on the
            // captured scheduler's thread.
            Action<CancellationToken> waction = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // A repeat request before this call has run leaves this call queued; it then reads
                // the newer source's token from the field.
                Task.Factory.StartNew(() =>
                    Online_Write_ManualCtrl_action(cts_ManualCtrl.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, wscheduler);
            };
            new Task(() => waction(cts_ManualCtrl.Token)).Start();
        }

        /// <summary>
        /// 寫入填表預設值
        /// </summary>
        private bool Write_TK_default_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            // Fresh TUstruct and out TxData satisfy the TKComm signature and are discarded after
            // the default-value write.
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            // The bool from Online_Write_TK_default is the method's only output.
            bool bRenturn = TKComm.Online_Write_TK_default(ref cTKstruct, out TxData, token, garsaTia_MainFrm);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 寫入資料並判斷
        /// </summary>
        private bool Online_Write_ManualCtrl_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            // Same pattern for the manual-control write: empty struct in, bool out.
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            // The struct passed by ref is local, so whatever TKComm writes into it is lost when
            // the method returns.
            bool bRenturn = TKComm.Online_Write_ManualCtrl_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 寫入資料並判斷
        /// </summary>
        private bool Online_Write_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            // Wrapper used by Write_PIDAuto_Monitor; its bool becomes IsWriteDone and decides
            // whether that loop cancels wcts or breaks.
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            // A true result here is what ends the PID write loop cleanly.
            bool bRenturn = TKComm.Online_Write_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region TUCH1SetOut1
        /// <summary>
        /// 寫入資料並判斷
        /// </summary>
        public void Write_TUCH1SetOut1_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // Cancels the earlier CH1 Out1 set request for the TU module before storing a new
            // source.
            if (cts_TUCH1SetOut1 != null)
                cts_TUCH1SetOut1.Cancel();
            cts_TUCH1SetOut1 = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUCH1SetOut1 = TaskScheduler.FromCurrentSynchronizationContext();


            // One token check and one queued call for module CurTUModuleID; the result is not
            // read.
            Action<CancellationToken> action_TUCH1SetOut1 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // The queued task is kept by nobody; it reads cts_TUCH1SetOut1.Token when it runs.
                Task.Factory.StartNew(() =>
                    Online_Write_TUCH1SetOut1_action(cts_TUCH1SetOut1.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH1SetOut1);

            };
            // Returns to the caller at once.
            new Task(() => action_TUCH1SetOut1(cts_TUCH1SetOut1.Token)).Start();
        }

        /// <summary>
        /// Fresh TUstruct, module ID and token are passed to Online_Write_TUCH1SetOut1_Mode; only
        /// its bool is returned.
        /// </summary>
        private bool Online_Write_TUCH1SetOut1_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            // The out TxData and ref struct are not kept after this call.
            bool bRenturn = TKComm.Online_Write_TUCH1SetOut1_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm, CurTUModuleID);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region CH1SetOut1
        /// <summary>
        /// Queues one CH1 Out1 set write with no module ID and then checks a done flag that the
        /// queued write fills in.
        /// </summary>
        public void Write_CH1SetOut1_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            // Cancelling the previous source happens before the new one is stored.
            if (cts_CH1SetOut1 != null)
                cts_CH1SetOut1.Cancel();
            cts_CH1SetOut1 = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_CH1SetOut1 = TaskScheduler.FromCurrentSynchronizationContext();
            // Captured by the worker and by the queued call, which sets it to the write's result
            // on the scheduler's thread.
            bool IsWrite_CH1SetOut1Done = false;
            Action<CancellationToken> action_CH1SetOut1 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // StartNew is not waited on here, so the write may not have run yet when the flag
                // is read below.
                Task.Factory.StartNew(() =>
                    IsWrite_CH1SetOut1Done = Online_Write_CH1SetOut1_action(cts_CH1SetOut1.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_CH1SetOut1);

                // Reads the flag as it stands right after queuing; it is true here only if the
                // queued write has already finished with success by this moment.
                if (IsWrite_CH1SetOut1Done)
                {
                    // Cancels the field's current source, which is the one just created unless
                    // another call has replaced it.
                    cts_CH1SetOut1.Cancel();
                }

            };
            new Task(() => action_CH1SetOut1(cts_CH1SetOut1.Token)).Start();
        }
        #endregion

        #region TUCH2SetOut1
        /// <summary>
        /// Queues one CH2 Out1 set write for the TU module CurTUModuleID and returns without
        /// reading the result.
        /// </summary>
        public void Write_TUCH2SetOut1_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // Cancels the earlier source for this request only.
            if (cts_TUCH2SetOut1 != null)
                cts_TUCH2SetOut1.Cancel();
            cts_TUCH2SetOut1 = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUCH2SetOut1 = TaskScheduler.FromCurrentSynchronizationContext();


            Action<CancellationToken> action_TUCH2SetOut1 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // The token given to TKComm is read from cts_TUCH2SetOut1 when the queued call
                // runs.
                Task.Factory.StartNew(() =>
                    Online_Write_TUCH2SetOut1_action(cts_TUCH2SetOut1.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH2SetOut1);

            };
            new Task(() => action_TUCH2SetOut1(cts_TUCH2SetOut1.Token)).Start();
        }

        #endregion

        #region CH2SetOut1
        /// <summary>
        /// Queues one CH2 Out1 set write with no module ID and returns without waiting.
        /// </summary>
        public void Write_CH2SetOut1_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            if (cts_CH2SetOut1 != null)
                cts_CH2SetOut1.Cancel();
            cts_CH2SetOut1 = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_CH2SetOut1 = TaskScheduler.FromCurrentSynchronizationContext();

            // Single pass: token check, then one queued call on the captured scheduler.
            Action<CancellationToken> action_CH2SetOut1 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // The queued call's result is dropped.
                Task.Factory.StartNew(() =>
                    Online_Write_CH2SetOut1_action(cts_CH2SetOut1.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_CH2SetOut1);

            };
            new Task(() => action_CH2SetOut1(cts_CH2SetOut1.Token)).Start();
        }

        /// <summary>
        /// Passes a fresh TUstruct and the module ID to Online_Write_TUCH2SetOut1_Mode and returns
        /// its bool.
        /// </summary>
        private bool Online_Write_TUCH2SetOut1_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            // The struct and TxData written by TKComm go out of scope when this returns.
            bool bRenturn = TKComm.Online_Write_TUCH2SetOut1_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm, CurTUModuleID);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same pattern without a module ID, calling Online_Write_CH2SetOut1_Mode.
        /// </summary>
        private bool Online_Write_CH2SetOut1_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            bool bRenturn = TKComm.Online_Write_CH2SetOut1_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wrapper whose bool is stored in IsWrite_CH1SetOut1Done by Write_CH1SetOut1_Monitor.
        /// </summary>
        private bool Online_Write_CH1SetOut1_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            // The result reaches the flag only when this runs on the scheduler's thread, after the
            // monitor method may already have checked it.
            bool bRenturn = TKComm.Online_Write_CH1SetOut1_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm);
            if (!bRenturn)
            {
                return false;
            }
            
            return true;
        }

        #endregion

        #region TUCH1ReSetOut1
        /// <summary>
        /// Queues one CH1 Out1 reset write for the TU module CurTUModuleID; nothing waits for it.
        /// </summary>
        public void Write_TUCH1ReSetOut1_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            if (cts_TUCH1ReSetOut1 != null)
                cts_TUCH1ReSetOut1.Cancel();
            cts_TUCH1ReSetOut1 = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUCH1ReSetOut1 = TaskScheduler.FromCurrentSynchronizationContext();


            // One token check and one queued call; no retry on failure.
            Action<CancellationToken> action_TUCH1ReSetOut1 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // Reads cts_TUCH1ReSetOut1.Token from the field when the queued call runs.
                Task.Factory.StartNew(() =>
                    Online_Write_TUCH1ReSetOut1_action(cts_TUCH1ReSetOut1.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH1ReSetOut1);

            };
            new Task(() => action_TUCH1ReSetOut1(cts_TUCH1ReSetOut1.Token)).Start();
        }

        /// <summary>
        /// Wrapper for the TU CH1 Out1 reset write; fresh struct in, bool out.
        /// </summary>
        private bool Online_Write_TUCH1ReSetOut1_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            // Only the returned bool leaves this method.
            bool bRenturn = TKComm.Online_Write_TUCH1ReSetOut1_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm, CurTUModuleID);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region CH1ReSetOut1
        /// <summary>
        /// Queues one CH1 Out1 reset write and, like the CH1 set request, then checks a done flag
        /// without waiting.
        /// </summary>
        public void Write_CH1ReSetOut1_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            if (cts_CH1ReSetOut1 != null)
                cts_CH1ReSetOut1.Cancel();
            cts_CH1ReSetOut1 = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_CH1ReSetOut1 = TaskScheduler.FromCurrentSynchronizationContext();
            // Set by the queued call on the scheduler's thread; read once by the worker right
            // after queuing.
            bool IsWrite_CH1ReSetOut1Done = false;
            Action<CancellationToken> action_CH1ReSetOut1 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    IsWrite_CH1ReSetOut1Done = Online_Write_CH1ReSetOut1_action(cts_CH1ReSetOut1.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_CH1ReSetOut1);

                // This check is true only if the queued reset has already run and succeeded by the
                // time the worker gets here.
                if (IsWrite_CH1ReSetOut1Done)
                {
                    // Cancels whatever source the field holds at this moment.
                    cts_CH1ReSetOut1.Cancel();
                }

            };
            new Task(() => action_CH1ReSetOut1(cts_CH1ReSetOut1.Token)).Start();
        }
        #endregion

        #region TUCH2ReSetOut1
        /// <summary>
        /// Queues one CH2 Out1 reset write for module CurTUModuleID and returns at once.
        /// </summary>
        public void Write_TUCH2ReSetOut1_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            if (cts_TUCH2ReSetOut1 != null)
                cts_TUCH2ReSetOut1.Cancel();
            cts_TUCH2ReSetOut1 = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUCH2ReSetOut1 = TaskScheduler.FromCurrentSynchronizationContext();


            // Token check then one queued call, whose result is not used.
            Action<CancellationToken> action_TUCH2ReSetOut1 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // The queued task is not tracked, so it cannot be awaited or inspected from here.
                Task.Factory.StartNew(() =>
                    Online_Write_TUCH2ReSetOut1_action(cts_TUCH2ReSetOut1.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH2ReSetOut1);

            };
            new Task(() => action_TUCH2ReSetOut1(cts_TUCH2ReSetOut1.Token)).Start();
        }

        #endregion

        #region CH2ReSetOut1
        /// <summary>
        /// Queues one CH2 Out1 reset write with no module ID and returns without waiting.
        /// </summary>
        public void Write_CH2ReSetOut1_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            if (cts_CH2ReSetOut1 != null)
                cts_CH2ReSetOut1.Cancel();
            cts_CH2ReSetOut1 = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_CH2ReSetOut1 = TaskScheduler.FromCurrentSynchronizationContext();

            // Single pass on the worker; the write runs later on the captured scheduler.
            Action<CancellationToken> action_CH2ReSetOut1 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    Online_Write_CH2ReSetOut1_action(cts_CH2ReSetOut1.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_CH2ReSetOut1);

            };
            new Task(() => action_CH2ReSetOut1(cts_CH2ReSetOut1.Token)).Start();
        }

        /// <summary>
        /// Passes a fresh TUstruct and the module ID to Online_Write_TUCH2ReSetOut1_Mode and
        /// returns its bool.
        /// </summary>
        private bool Online_Write_TUCH2ReSetOut1_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            bool bRenturn = TKComm.Online_Write_TUCH2ReSetOut1_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm, CurTUModuleID);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same wrapper shape for the CH2 Out1 reset without a module ID.
        /// </summary>
        private bool Online_Write_CH2ReSetOut1_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            bool bRenturn = TKComm.Online_Write_CH2ReSetOut1_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wrapper whose result feeds IsWrite_CH1ReSetOut1Done in Write_CH1ReSetOut1_Monitor.
        /// </summary>
        private bool Online_Write_CH1ReSetOut1_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            // The ref struct and out TxData are dropped once the bool is taken.
            bool bRenturn = TKComm.Online_Write_CH1ReSetOut1_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region TUCH1SetOut2
        /// <summary>
        /// Queues one CH1 Out2 set write for module CurTUModuleID and returns.
        /// </summary>
        public void Write_TUCH1SetOut2_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            if (cts_TUCH1SetOut2 != null)
                cts_TUCH1SetOut2.Cancel();
            cts_TUCH1SetOut2 = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUCH1SetOut2 = TaskScheduler.FromCurrentSynchronizationContext();


            // Token check, then one call queued on the captured scheduler.
            Action<CancellationToken> action_TUCH1SetOut2 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // The token handed to TKComm is read from cts_TUCH1SetOut2 when the call runs.
                Task.Factory.StartNew(() =>
                    Online_Write_TUCH1SetOut2_action(cts_TUCH1SetOut2.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH1SetOut2);

            };
            new Task(() => action_TUCH1SetOut2(cts_TUCH1SetOut2.Token)).Start();
        }
        #endregion

        #region CH1SetOut2
        /// <summary>
        /// Queues one CH1 Out2 set write and then reads a done flag without waiting, like the other
        /// CH1 requests without a module ID.
        /// </summary>
        public void Write_CH1SetOut2_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            if (cts_CH1SetOut2 != null)
                cts_CH1SetOut2.Cancel();
            cts_CH1SetOut2 = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_CH1SetOut2 = TaskScheduler.FromCurrentSynchronizationContext();
            // Filled in by the queued call once it has run on the scheduler's thread.
            bool IsWrite_CH1SetOut2Done = false;
            Action<CancellationToken> action_CH1SetOut2 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    IsWrite_CH1SetOut2Done = Online_Write_CH1SetOut2_action(cts_CH1SetOut2.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_CH1SetOut2);

                // Read immediately after queuing, so it reflects the write only if that write has
                // already completed.
                if (IsWrite_CH1SetOut2Done)
                {
                    // Cancels the field's current source.
                    cts_CH1SetOut2.Cancel();
                }

            };
            new Task(() => action_CH1SetOut2(cts_CH1SetOut2.Token)).Start();
        }
        #endregion

        #region TUCH2SetOut2
        /// <summary>
        /// Queues one CH2 Out2 set write for module CurTUModuleID and returns without checking the
        /// result.
        /// </summary>
        public void Write_TUCH2SetOut2_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            if (cts_TUCH2SetOut2 != null)
                cts_TUCH2SetOut2.Cancel();
            cts_TUCH2SetOut2 = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUCH2SetOut2 = TaskScheduler.FromCurrentSynchronizationContext();


            // One token check and one queued call; no loop.
            Action<CancellationToken> action_TUCH2SetOut2 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    Online_Write_TUCH2SetOut2_action(cts_TUCH2SetOut2.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH2SetOut2);

            };
            new Task(() => action_TUCH2SetOut2(cts_TUCH2SetOut2.Token)).Start();
        }
        #endregion

        #region CH2SetOut2
        /// <summary>
        /// Queues one CH2 Out2 set write with no module ID and returns at once.
        /// </summary>
        public void Write_CH2SetOut2_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            if (cts_CH2SetOut2 != null)
                cts_CH2SetOut2.Cancel();
            cts_CH2SetOut2 = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_CH2SetOut2 = TaskScheduler.FromCurrentSynchronizationContext();

            // The worker only checks the token and queues the write.
            Action<CancellationToken> action_CH2SetOut2 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    Online_Write_CH2SetOut2_action(cts_CH2SetOut2.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_CH2SetOut2);
            };
            new Task(() => action_CH2SetOut2(cts_CH2SetOut2.Token)).Start();
        }

        /// <summary>
        /// Wrapper for the TU CH2 Out2 set write: fresh struct, module ID and token in, bool out.
        /// </summary>
        private bool Online_Write_TUCH2SetOut2_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            bool bRenturn = TKComm.Online_Write_TUCH2SetOut2_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm, CurTUModuleID);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same wrapper shape for the CH2 Out2 set write without a module ID.
        /// </summary>
        private bool Online_Write_CH2SetOut2_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            bool bRenturn = TKComm.Online_Write_CH2SetOut2_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wrapper for the TU CH1 Out2 set write; its bool is returned to a task nobody reads.
        /// </summary>
        private bool Online_Write_TUCH1SetOut2_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            bool bRenturn = TKComm.Online_Write_TUCH1SetOut2_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm, CurTUModuleID);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wrapper whose bool feeds IsWrite_CH1SetOut2Done in Write_CH1SetOut2_Monitor.
        /// </summary>
        private bool Online_Write_CH1SetOut2_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            bool bRenturn = TKComm.Online_Write_CH1SetOut2_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm);
            if (!bRenturn)
            {
                return false;
            }
            
            return true;
        }

        #endregion

        #region TUCH1ReSetOut2
        /// <summary>
        /// Queues one CH1 Out2 reset write for module CurTUModuleID and returns.
        /// </summary>
        public void Write_TUCH1ReSetOut2_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            if (cts_TUCH1ReSetOut2 != null)
                cts_TUCH1ReSetOut2.Cancel();
            cts_TUCH1ReSetOut2 = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUCH1ReSetOut2 = TaskScheduler.FromCurrentSynchronizationContext();


            // Token check then one queued call on the captured scheduler.
            Action<CancellationToken> action_TUCH1ReSetOut2 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    Online_Write_TUCH1ReSetOut2_action(cts_TUCH1ReSetOut2.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH1ReSetOut2);

            };
            new Task(() => action_TUCH1ReSetOut2(cts_TUCH1ReSetOut2.Token)).Start();
        }
        #endregion

        #region CH1ReSetOut2
        /// <summary>
        /// Queues one CH1 Out2 reset write and then reads a done flag without waiting for the
        /// write.
        /// </summary>
        public void Write_CH1ReSetOut2_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            if (cts_CH1ReSetOut2 != null)
                cts_CH1ReSetOut2.Cancel();
            cts_CH1ReSetOut2 = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_CH1ReSetOut2 = TaskScheduler.FromCurrentSynchronizationContext();
            // Set by the queued call on the scheduler's thread when the reset has run.
            bool IsWrite_CH1ReSetOut2Done = false;
            Action<CancellationToken> action_CH1ReSetOut2 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    IsWrite_CH1ReSetOut2Done = Online_Write_CH1ReSetOut2_action(cts_CH1ReSetOut2.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_CH1ReSetOut2);

                // True here only if the queued reset has already run and succeeded before the
                // worker reaches this line.
                if (IsWrite_CH1ReSetOut2Done)
                {
                    // Cancels the source the field holds right now.
                    cts_CH1ReSetOut2.Cancel();
                }

            };
            new Task(() => action_CH1ReSetOut2(cts_CH1ReSetOut2.Token)).Start();
        }
        #endregion

        #region TUCH2ReSetOut2
        /// <summary>
        /// Queues one CH2 Out2 reset write for module CurTUModuleID and returns without waiting.
        /// </summary>
        public void Write_TUCH2ReSetOut2_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            if (cts_TUCH2ReSetOut2 != null)
                cts_TUCH2ReSetOut2.Cancel();
            cts_TUCH2ReSetOut2 = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUCH2ReSetOut2 = TaskScheduler.FromCurrentSynchronizationContext();


            // Single pass: token check and one queued call.
            Action<CancellationToken> action_TUCH2ReSetOut2 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    Online_Write_TUCH2ReSetOut2_action(cts_TUCH2ReSetOut2.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH2ReSetOut2);

            };
            new Task(() => action_TUCH2ReSetOut2(cts_TUCH2ReSetOut2.Token)).Start();
        }

        #endregion

        #region CH2ReSetOut2
        /// <summary>
        /// Queues one CH2 Out2 reset write with no module ID and returns at once.
        /// </summary>
        public void Write_CH2ReSetOut2_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            if (cts_CH2ReSetOut2 != null)
                cts_CH2ReSetOut2.Cancel();
            cts_CH2ReSetOut2 = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_CH2ReSetOut2 = TaskScheduler.FromCurrentSynchronizationContext();

            // The worker does nothing beyond the token check and queuing the write.
            Action<CancellationToken> action_CH2ReSetOut2 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    Online_Write_CH2ReSetOut2_action(cts_CH2ReSetOut2.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_CH2ReSetOut2);

            };
            new Task(() => action_CH2ReSetOut2(cts_CH2ReSetOut2.Token)).Start();
        }

        /// <summary>
        /// Wrapper for the TU CH2 Out2 reset write; fresh struct in, bool out.
        /// </summary>
        private bool Online_Write_TUCH2ReSetOut2_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            bool bRenturn = TKComm.Online_Write_TUCH2ReSetOut2_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm, CurTUModuleID);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same wrapper shape for the CH2 Out2 reset without a module ID.
        /// </summary>
        private bool Online_Write_CH2ReSetOut2_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            bool bRenturn = TKComm.Online_Write_CH2ReSetOut2_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wrapper for the TU CH1 Out2 reset write; only its bool leaves this method.
        /// </summary>
        private bool Online_Write_TUCH1ReSetOut2_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            bool bRenturn = TKComm.Online_Write_TUCH1ReSetOut2_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm, CurTUModuleID);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wrapper whose bool feeds IsWrite_CH1ReSetOut2Done in Write_CH1ReSetOut2_Monitor.
        /// </summary>
        private bool Online_Write_CH1ReSetOut2_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            byte[] TxData;
            TUstruct cTKstruct = new TUstruct();
            bool bRenturn = TKComm.Online_Write_CH1ReSetOut2_Mode(ref cTKstruct, out TxData, token, garsaTia_MainFrm);
            if (!bRenturn)
            {
                return false;
            }
            
            return true;
        }
        #endregion

        #region TUCRValue

        /// <summary>
        /// Queues one write of a double value at a page and CR number for module CurTUModuleID; the
        /// result is not read.
        /// </summary>
        public void Write_TUCRValue_Monitor(int iTK_SetValue_Page, int iTK_SetValue_CRNO, double iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // Cancels the earlier CR-value request's source before storing a new one.
            if (cts_TUCRValue != null)
                cts_TUCRValue.Cancel();
            cts_TUCRValue = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUCRValue = TaskScheduler.FromCurrentSynchronizationContext();

            // The page, CR number and value are captured per call, so a second request queues its
            // own values and does not overwrite the first's.
            Action<CancellationToken> action_TUCRValue = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // All arguments are passed unchanged to Online_Write_TUCRValue_action on the
                // captured scheduler.
                Task.Factory.StartNew(() =>
                    Online_Write_TUCRValue_action(cts_TUCRValue.Token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCRValue);
            };
            // Returns before the write has run.
            new Task(() => action_TUCRValue(cts_TUCRValue.Token)).Start();
        }
        #endregion

        #region TUReadInfo
        /// <summary>
        /// Queues one TU info read for module CurTUModuleID_ParaFrm; any data read is handled
        /// inside TKComm, since only a bool comes back here.
        /// </summary>
        public void Read_TUReadInfo_Monitor(TKParaSetFrm tKParaSetFrm, int CurTUModuleID_ParaFrm)
        {
            // Cancels the previous read's source before storing a new one.
            if (cts_TUReadInfo != null)
                cts_TUReadInfo.Cancel();
            cts_TUReadInfo = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUReadInfo = TaskScheduler.FromCurrentSynchronizationContext();

            // Token check then one queued read; no polling.
            Action<CancellationToken> action_TUReadInfo = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // The read runs on the captured scheduler's thread, where TKComm can update the
                // form it is given.
                Task.Factory.StartNew(() =>
                    Online_Read_TUReadInfo_action(cts_TUReadInfo.Token, tKParaSetFrm, CurTUModuleID_ParaFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_TUReadInfo);
            };
            // Returns before the read has run.
            new Task(() => action_TUReadInfo(cts_TUReadInfo.Token)).Start();
        }

        /// <summary>
        /// Unlike the write wrappers, this passes no TUstruct or TxData; only the token, the form
        /// and the module ID go to TKComm.
        /// </summary>
        private bool Online_Read_TUReadInfo_action(CancellationToken cancellationToken, TKParaSetFrm tKParaSetFrm, int CurTUModuleID_ParaFrm)
        {
            // Its bool is returned to a task that nobody reads.
            bool bReturn = TKComm.Online_Read_TUReadInfo_Mode(cancellationToken, tKParaSetFrm, CurTUModuleID_ParaFrm);
            if (!bReturn)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region TKReadInfo
        /// <summary>
        /// Queues one info read with no module ID; the result is not read here.
        /// </summary>
        public void Read_TKReadInfo_Monitor(TKParaSetFrm garsaTia_MainFrm)
        {
            // Cancels the previous read's source first.
            if (cts_TKReadInfo != null)
                cts_TKReadInfo.Cancel();
            cts_TKReadInfo = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TKReadInfo = TaskScheduler.FromCurrentSynchronizationContext();

            // Single pass: token check then one queued Online_Read_TKReadInfo_action call.
            Action<CancellationToken> action_TKReadInfo = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // Runs on the captured scheduler's thread with the token read from cts_TKReadInfo
                // at that time.
                Task.Factory.StartNew(() =>
                    Online_Read_TKReadInfo_action(cts_TKReadInfo.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_TKReadInfo);
            };
            new Task(() => action_TKReadInfo(cts_TKReadInfo.Token)).Start();
        }
        #endregion

        #region CRValue

        /// <summary>
        /// Queues one write of a double value at a page and CR number with no module ID, and
        /// returns without waiting.
        /// </summary>
        public void Write_CRValue_Monitor(int iTK_SetValue_Page, int iTK_SetValue_CRNO, double iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm)
        {
            // Cancels the earlier CR-value request's source first.
            if (cts_CRValue != null)
                cts_CRValue.Cancel();
            cts_CRValue = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_CRValue = TaskScheduler.FromCurrentSynchronizationContext();

            // Page, CR number and value are captured per call, so each queued write keeps its own
            // values.
            Action<CancellationToken> action_CRValue = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // Arguments are forwarded unchanged to Online_Write_CRValue_action on the captured
                // scheduler.
                Task.Factory.StartNew(() =>
                    Online_Write_CRValue_action(cts_CRValue.Token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value), CancellationToken.None, TaskCreationOptions.None, scheduler_CRValue);
            };
            new Task(() => action_CRValue(cts_CRValue.Token)).Start();
        }

        /// <summary>
        /// Forwards token, form, page, CR number, value and module ID to
        /// Online_Write_TUCRValue_Mode and returns its bool.
        /// </summary>
        private bool Online_Write_TUCRValue_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, double iTK_SetValue_Value, int CurTUModuleID)
        {
            bool bRenturn = TKComm.Online_Write_TUCRValue_Mode(token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CurTUModuleID);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same forwarding without a module ID, to Online_Write_CRValue_Mode.
        /// </summary>
        private bool Online_Write_CRValue_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, double iTK_SetValue_Value)
        {
            bool bRenturn = TKComm.Online_Write_CRValue_Mode(token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }


        #endregion

        #region Online_Read_TKReadInfo
        /// <summary>
        /// Forwards the token and form to Online_Read_TKReadInfo_Mode; only the bool is returned.
        /// </summary>
        private bool Online_Read_TKReadInfo_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            bool bRenturn = TKComm.Online_Read_TKReadInfo_Mode(token, garsaTia_MainFrm);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region TUTKCH1_CtrlE
        /// <summary>
        /// Queues one control-enable write for the channel CH_Channel of module CurTUModuleID, with
        /// page, CR number and an int value; the result is not read.
        /// </summary>
        public void Write_TUCH1_CtrlE_Monitor(int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int CH_Channel, int CurTUModuleID)
        {
            // Cancels the previous control-enable source first.
            if (cts_TUCH1_CtrlE != null)
                cts_TUCH1_CtrlE.Cancel();
            cts_TUCH1_CtrlE = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUCH1_CtrlE = TaskScheduler.FromCurrentSynchronizationContext();

            // Token check then one queued call with the values captured from this call.
            Action<CancellationToken> action_TUCH1_CtrlE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // All six arguments go unchanged to Online_Write_TUCH1_CtrlE_action on the
                // captured scheduler.
                Task.Factory.StartNew(() =>
                    Online_Write_TUCH1_CtrlE_action(cts_TUCH1_CtrlE.Token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CH_Channel, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH1_CtrlE);
            };
            new Task(() => action_TUCH1_CtrlE(cts_TUCH1_CtrlE.Token)).Start();
        }
        #endregion

        #region TKCH1_CtrlE
        /// <summary>
        /// Queues one control-enable write for channel CH_Channel with no module ID and returns at
        /// once.
        /// </summary>
        public void Write_TKCH1_CtrlE_Monitor(int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int CH_Channel)
        {
            // Cancels the previous source for this request only.
            if (cts_TKCH1_CtrlE != null)
                cts_TKCH1_CtrlE.Cancel();
            cts_TKCH1_CtrlE = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TKCH1_CtrlE = TaskScheduler.FromCurrentSynchronizationContext();

            // Single pass: token check and one queued call.
            Action<CancellationToken> action_TKCH1_CtrlE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    Online_Write_TKCH1_CtrlE_action(cts_TKCH1_CtrlE.Token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CH_Channel), CancellationToken.None, TaskCreationOptions.None, scheduler_TKCH1_CtrlE);
            };
            new Task(() => action_TKCH1_CtrlE(cts_TKCH1_CtrlE.Token)).Start();
        }
        #endregion

        #region TUTKCH1_CtrlE
        /// <summary>
        /// Forwards every argument to Online_Write_TUCH1_CtrlE_Mode and returns its bool.
        /// </summary>
        private bool Online_Write_TUCH1_CtrlE_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CH_Channel, int CurTUModuleID)
        {
            bool bRenturn = TKComm.Online_Write_TUCH1_CtrlE_Mode(token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CH_Channel, CurTUModuleID);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region TKCH1_CtrlE
        /// <summary>
        /// Forwards every argument to Online_Write_TKCH1_CtrlE_Mode and returns its bool.
        /// </summary>
        private bool Online_Write_TKCH1_CtrlE_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CH_Channel)
        {
            bool bRenturn = TKComm.Online_Write_TKCH1_CtrlE_Mode(token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CH_Channel);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region TUTKState
        /// <summary>
        /// Queues one state write of TKState for channel CH_Channel on module CurTUModuleID and
        /// returns without waiting.
        /// </summary>
        public void Write_TUTKState_Monitor(int CH_Channel, int TKState, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {            
            // Cancels the previous state request's source before storing a new one.
            if (cts_TUState != null)
                cts_TUState.Cancel();
            cts_TUState = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUState = TaskScheduler.FromCurrentSynchronizationContext();

            // Token check then one queued call; channel and state are captured per call.
            Action<CancellationToken> action_TUState = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // Runs Online_Write_TUState_action on the captured scheduler with the field's
                // token at that time.
                Task.Factory.StartNew(() =>
                    Online_Write_TUState_action(cts_TUState.Token, garsaTia_MainFrm, CH_Channel, TKState, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUState);
            };
            new Task(() => action_TUState(cts_TUState.Token)).Start();
        }

        /// <summary>
        /// Forwards token, form, channel, state and module ID to Online_Write_TUState and returns
        /// its bool.
        /// </summary>
        private bool Online_Write_TUState_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CH_Channel, int TKState, int CurTUModuleID)
        {
            bool bRenturn = TKComm.Online_Write_TUState(token, garsaTia_MainFrm, CH_Channel, TKState, CurTUModuleID);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region TKState
        /// <summary>
        /// Queues one state write of TKState for channel CH_Channel with no module ID and returns
        /// at once.
        /// </summary>
        public void Write_TKState_Monitor(int CH_Channel, int TKState, TKParaSetFrm garsaTia_MainFrm)
        {
            // Cancels the previous state request's source first.
            if (cts_TKState != null)
                cts_TKState.Cancel();
            cts_TKState = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TKState = TaskScheduler.FromCurrentSynchronizationContext();

            // Single pass: token check and one queued call.
            Action<CancellationToken> action_TKState = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    Online_Write_TKState_action(cts_TKState.Token, garsaTia_MainFrm, CH_Channel, TKState), CancellationToken.None, TaskCreationOptions.None, scheduler_TKState);
            };
            new Task(() => action_TKState(cts_TKState.Token)).Start();
        }

        /// <summary>
        /// Forwards token, form, channel and state to Online_Write_TKState and returns its bool.
        /// </summary>
        private bool Online_Write_TKState_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CH_Channel, int TKState)
        {
            bool bRenturn = TKComm.Online_Write_TKState(token, garsaTia_MainFrm, CH_Channel, TKState);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }
        #endregion
     
            #region TUCH1TK_AutoTuneE
        /// <summary>
        /// Queues one auto-tune write of TK_SetValue_Value for channel CH_Channel on module
        /// CurTUModuleID; the result is not read.
        /// </summary>
        public void Write_TUCH1_AutoTuneE_Monitor(int TK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int CH_Channel, int CurTUModuleID)
        {
            // Cancels the previous auto-tune source first.
            if (cts_TUCH1_AutoTuneE != null)
                cts_TUCH1_AutoTuneE.Cancel();
            cts_TUCH1_AutoTuneE = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUCH1_AutoTuneE = TaskScheduler.FromCurrentSynchronizationContext();

            // Token check then one queued call with this call's value and channel.
            Action<CancellationToken> action_TUCH1_AutoTuneE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    Online_Write_TUCH1_AutoTuneE_action(cts_TUCH1_AutoTuneE.Token, garsaTia_MainFrm, TK_SetValue_Value, CH_Channel, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH1_AutoTuneE);
            };
            new Task(() => action_TUCH1_AutoTuneE(cts_TUCH1_AutoTuneE.Token)).Start();
        }

        /// <summary>
        /// Forwards token, form, value, channel and module ID to Online_Write_TUCH1_AutoTuneE and
        /// returns its bool.
        /// </summary>
        private bool Online_Write_TUCH1_AutoTuneE_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int TK_SetValue_Value, int CH_Channel, int CurTUModuleID)
        {
            bool bRenturn = TKComm.Online_Write_TUCH1_AutoTuneE(token, garsaTia_MainFrm, TK_SetValue_Value, CH_Channel, CurTUModuleID);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region TKCH1_AutoTuneE
        /// <summary>
        /// Queues one auto-tune write for channel CH_Channel with no module ID and returns at once.
        /// </summary>
        public void Write_TKCH1_AutoTuneE_Monitor(int TK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int CH_Channel)
        {
            if (cts_TKCH1_AutoTuneE != null)
                cts_TKCH1_AutoTuneE.Cancel();
            cts_TKCH1_AutoTuneE = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TKCH1_AutoTuneE = TaskScheduler.FromCurrentSynchronizationContext();

            // Single pass: token check and one queued call.
            Action<CancellationToken> action_TKCH1_AutoTuneE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    Online_Write_TKCH1_AutoTuneE_action(cts_TKCH1_AutoTuneE.Token, garsaTia_MainFrm, TK_SetValue_Value, CH_Channel), CancellationToken.None, TaskCreationOptions.None, scheduler_TKCH1_AutoTuneE);
            };
            new Task(() => action_TKCH1_AutoTuneE(cts_TKCH1_AutoTuneE.Token)).Start();
        }

        /// <summary>
        /// Forwards token, form, value and channel to Online_Write_TKCH1_AutoTuneE and returns its
        /// bool.
        /// </summary>
        private bool Online_Write_TKCH1_AutoTuneE_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int TK_SetValue_Value, int CH_Channel)
        {
            bool bRenturn = TKComm.Online_Write_TKCH1_AutoTuneE(token, garsaTia_MainFrm, TK_SetValue_Value, CH_Channel);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region TUMoutAutoE
        /// <summary>
        /// Queues one Mout auto write with page, CR number and int value for module CurTUModuleID,
        /// and returns without waiting.
        /// </summary>
        public void Write_TUMoutAutoE_Monitor(int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // Cancels the previous Mout auto source first.
            if (cts_TUMoutAutoE != null)
                cts_TUMoutAutoE.Cancel();
            cts_TUMoutAutoE = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUMoutAutoE = TaskScheduler.FromCurrentSynchronizationContext();

            // Token check then one queued call with values captured from this call.
            Action<CancellationToken> action_TUMoutAutoE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    Online_Write_TUMoutAutoE_action(cts_TUMoutAutoE.Token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUMoutAutoE);
            };
            new Task(() => action_TUMoutAutoE(cts_TUMoutAutoE.Token)).Start();
        }

        /// <summary>
        /// Forwards every argument to Online_Write_TUMoutAutoE and returns its bool.
        /// </summary>
        private bool Online_Write_TUMoutAutoE_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CurTUModuleID)
        {
            bool bRenturn = TKComm.Online_Write_TUMoutAutoE(token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CurTUModuleID);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region MoutAutoE
        /// <summary>
        /// Queues one Mout auto write with page, CR number and int value and no module ID; the
        /// result is not read.
        /// </summary>
        public void Write_MoutAutoE_Monitor(int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm)
        {
            if (cts_MoutAutoE != null)
                cts_MoutAutoE.Cancel();
            cts_MoutAutoE = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_MoutAutoE = TaskScheduler.FromCurrentSynchronizationContext();

            // Single pass: token check and one queued call.
            Action<CancellationToken> action_MoutAutoE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    Online_Write_MoutAutoE_action(cts_MoutAutoE.Token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value), CancellationToken.None, TaskCreationOptions.None, scheduler_MoutAutoE);
            };
            new Task(() => action_MoutAutoE(cts_MoutAutoE.Token)).Start();
        }

        /// <summary>
        /// Calls Online_Write_TKMoutAutoE with the same arguments and returns its bool.
        /// </summary>
        private bool Online_Write_MoutAutoE_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value)
        {
            bool bRenturn = TKComm.Online_Write_TKMoutAutoE(token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region TU_CH1_SETVALUE
        /// <summary>
        /// Queues one set-value write for CH1 of module CurTUModuleID; note that the CR number
        /// comes before the value and the page is fourth in this parameter list.
        /// </summary>
        public void Write_TUCH1_SETVALUE_Monitor(int iTK_SetValue_CRNO, int iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int CurTUModuleID)
        {
            // cts_TUSETVALUE is shared with the CH2 method below, so this also cancels the source
            // a recent CH2 request stored.
            if (cts_TUSETVALUE != null)
                cts_TUSETVALUE.Cancel();
            cts_TUSETVALUE = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUSETVALUE = TaskScheduler.FromCurrentSynchronizationContext();

            // Token check then one queued call; the arguments are captured per call, so CH1 and
            // CH2 requests keep their own values.
            Action<CancellationToken> action_TUSETVALUE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // The CH1 and CH2 methods queue the same wrapper; the difference between channels
                // rests in the values passed, as no channel argument is given.
                Task.Factory.StartNew(() =>
                    Online_Write_TUSETVALUE_action(cts_TUSETVALUE.Token, garsaTia_MainFrm, iTK_SetValue_CRNO, iTK_SetValue_Value, iTK_SetValue_Page, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUSETVALUE);
            };
            new Task(() => action_TUSETVALUE(cts_TUSETVALUE.Token)).Start();
        }
        #endregion

        #region TU_CH2_SETVALUE
        /// <summary>
        /// Queues one set-value write for CH2 of module CurTUModuleID with the same argument order
        /// as the CH1 method.
        /// </summary>
        public void Write_TUCH2_SETVALUE_Monitor(int iTK_SetValue_CRNO, int iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int CurTUModuleID)
        {
            // Shares cts_TUSETVALUE with the CH1 method, so it cancels the source a recent CH1
            // request stored.
            if (cts_TUSETVALUE != null)
                cts_TUSETVALUE.Cancel();
            cts_TUSETVALUE = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_TUSETVALUE = TaskScheduler.FromCurrentSynchronizationContext();

            Action<CancellationToken> action_TUSETVALUE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                // Same wrapper and argument list as the CH1 method above.
                Task.Factory.StartNew(() =>
                    Online_Write_TUSETVALUE_action(cts_TUSETVALUE.Token, garsaTia_MainFrm, iTK_SetValue_CRNO, iTK_SetValue_Value, iTK_SetValue_Page, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUSETVALUE);
            };
            new Task(() => action_TUSETVALUE(cts_TUSETVALUE.Token)).Start();
        }
        #endregion

        #region CH1_SETVALUE
        /// <summary>
        /// Queues one set-value write for CH1 with no module ID; argument order is CR number,
        /// value, form, page.
        /// </summary>
        public void Write_CH1_SETVALUE_Monitor(int iTK_SetValue_CRNO, int iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page)
        {
            // cts_SETVALUE is shared with the CH2 method below, so each cancels the source the
            // other last stored.
            if (cts_SETVALUE != null)
                cts_SETVALUE.Cancel();
            cts_SETVALUE = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_SETVALUE = TaskScheduler.FromCurrentSynchronizationContext();

            // Token check then one queued call with this call's values.
            Action<CancellationToken> action_SETVALUE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    Online_Write_SETVALUE_action(cts_SETVALUE.Token, garsaTia_MainFrm, iTK_SetValue_CRNO, iTK_SetValue_Value, iTK_SetValue_Page), CancellationToken.None, TaskCreationOptions.None, scheduler_SETVALUE);

            };
            new Task(() => action_SETVALUE(cts_SETVALUE.Token)).Start();
        }
        #endregion

        #region CH2_SETVALUE
        /// <summary>
        /// Queues one set-value write for CH2 with no module ID, using the same wrapper as the CH1
        /// method.
        /// </summary>
        public void Write_CH2_SETVALUE_Monitor(int iTK_SetValue_CRNO, int iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page)
        {
            // Cancels the shared cts_SETVALUE source, including one stored by a recent CH1
            // request.
            if (cts_SETVALUE != null)
                cts_SETVALUE.Cancel();
            cts_SETVALUE = new CancellationTokenSource();

            // 取得執行緒
            TaskScheduler scheduler_SETVALUE = TaskScheduler.FromCurrentSynchronizationContext();

            Action<CancellationToken> action_SETVALUE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                    return;

                Task.Factory.StartNew(() =>
                    Online_Write_SETVALUE_action(cts_SETVALUE.Token, garsaTia_MainFrm, iTK_SetValue_CRNO, iTK_SetValue_Value, iTK_SetValue_Page), CancellationToken.None, TaskCreationOptions.None, scheduler_SETVALUE);
            };
            new Task(() => action_SETVALUE(cts_SETVALUE.Token)).Start();
        }
        #endregion

        /// <summary>
        /// Forwards token, form, CR number, value and page to Online_Write_SETVALUE in that order
        /// and returns its bool.
        /// </summary>
        private bool Online_Write_SETVALUE_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int iTK_SetValue_Page)
        {
            bool bRenturn = TKComm.Online_Write_SETVALUE(token, garsaTia_MainFrm, iTK_SetValue_CRNO, iTK_SetValue_Value, iTK_SetValue_Page);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Forwards the same arguments plus the module ID to Online_Write_TUSETVALUE and returns
        /// its bool.
        /// </summary>
        private bool Online_Write_TUSETVALUE_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int iTK_SetValue_Page, int CurTUModuleID)
        {
            bool bRenturn = TKComm.Online_Write_TUSETVALUE(token, garsaTia_MainFrm, iTK_SetValue_CRNO, iTK_SetValue_Value, iTK_SetValue_Page, CurTUModuleID);
            if (!bRenturn)
            {
                return false;
            }

            return true;
        }
    }
}
