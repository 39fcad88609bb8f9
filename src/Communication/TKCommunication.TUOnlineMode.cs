/*
 * Steps a touch unit through online mode. Enable_TU_OnlineMode checks for cancellation and then
 * calls Enable_TU_ConnOnLine, which stores the form and runs one step of
 * Read_GetNext_TU_CommandPackage, turning any exception into false. The step is held in the shared
 * field CurrentTUStep, so each call continues from where the previous one left it. SendTK10 packs
 * a block of data with the station number and start address and sends it, waiting for the reply.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Infralution.Localization;
using Obledex.Communication;
using Obledex.Communication.Protocol;
using GarsaTia.TK;
using GarsaTia.TK.Utility;


namespace GarsaTia.Communication
{
    internal partial class TKCommunication       //TOUCH UNIT(TU)
    {
        private bool SendTK10(int beginAddr, byte[] totalData, int WriteCounts)
        {
            // The station number comes from CommSetInfo, and WriteCounts is passed separately from
            // the buffer length.
            TK.Set10FuncParams(CommSetInfo.GetStationNo(), beginAddr, WriteCounts);
            byte[] sendData = TK.Pack(totalData, totalData.Length);
            // Returns false when the send-and-receive exchange fails.
            if (!SendThenReceive(sendData))
            {

                return false;
            }
            return true;
        }
        /// <summary>
        /// Enable_TU在线模式,并获得TU的数据包 1/2
        /// </summary>
        /// <param name="mainForm"></param>
        /// <param name="getData"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public bool Enable_TU_OnlineMode(ref TUstruct getTUstruct, out byte[] getData, CancellationToken token, TKParaSetFrm mainForm, int CurTUModuleID)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }

            // getData remains null unless this call reaches step 51 and its dispatch fills the
            // buffer.
            if (Enable_TU_ConnOnLine(out getData, token, mainForm, CurTUModuleID) == false)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// 连线，更换连线状态 2/2
        /// </summary>
        /// <param name="getData"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private bool Enable_TU_ConnOnLine(out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm mainForm, int CurTUModuleID)
        {
            getData = null;
            // The form is stored before dispatch so later steps can use it.
            TKMain_Form = mainForm;

            try
            {

                    return Read_GetNext_TU_CommandPackage(out getData, token, CurTUModuleID);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private bool Read_GetNext_TU_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            getData = null;
            bool Rbuf = true;

            switch (CurrentTUStep)      //TU线上传输的步骤
            {
                // Step 50 only moves to step 51 and returns true with null data. The next call
                // then runs the dispatch.
                case 50:            //act TU
                    CurrentTUStep = 51;
                    TU_OnlineTransferType = 201;            //write TU
                    break;
                case 51:            //dispatch to ACT TU 进行TU操作，取得一个有效的发送命令指令
                    Rbuf = DispatchTU_ONLINE_ActTU(out getData, token, CurTUModuleID);
                    break;
                // Step 60 and any unknown step do nothing and return true with null data.
                case 60:            //close DIsable TU
                    break;
                default:
                    break;
            }
            return Rbuf;
        }
    }
}
