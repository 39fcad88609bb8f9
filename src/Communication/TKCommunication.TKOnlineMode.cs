/*
 * Polls a two-channel controller for its readings and settings and pushes them into a settings
 * form, and sends one-word commands to it. OnlineMode is meant to be called repeatedly. Each call
 * advances one stage of a state machine held in CurrentStep and TK_OnlineTransferType: it reads
 * one or two word blocks through Parse03Header, byte-swaps each 16-bit word, and hands the decoded
 * values to TKMain_Form. The stages run 101, 102, 103 and 104, then optionally 108 or 109, then
 * 106, 107, 111, 113, 112, 114, 115, 116 and 110, which returns to 101. A failed read stores
 * MsgList[149] in LastErrorMsg, and every stage except 104 stays where it is, so the next call
 * retries it. The write methods build a one-word payload for SendTK10, and a module number chooses
 * the target address.
 */
using Obledex.Communication;
using Obledex.Communication.Protocol;

using System;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using GarsaTia.TK;
using System.Drawing;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        /// <summary>
        /// Runs one stage of the polling cycle per call. A cancelled token returns false at once,
        /// with no read and no message box. Any other failure from ConnOnLine shows MsgList[191] in
        /// a modal error box and returns false. getData carries the buffer from the stage's last
        /// read, or null.
        /// </summary>
        public bool OnlineMode(ref TUstruct getTKstruct, out byte[] getData, CancellationToken token,TKParaSetFrm mainForm)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            bool isSuccessED = ConnOnLine(out getData, token,mainForm);
            if (!isSuccessED)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[191], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
  
	/// <summary>
	/// Stores the form, then runs one stage. Any exception becomes false, so the caller sees it the
	/// same way as a failed read. Such exceptions include MemoryStream rejecting a null buffer,
	/// ReadUInt16 running past the end of a short one, and a form update throwing.
	/// </summary>
	private bool ConnOnLine(out byte[] getData, CancellationToken token,TKParaSetFrm mainForm)
        {
            getData = null;
            // This must be set before dispatching, because every stage handler writes its results
            // through TKMain_Form.
            TKMain_Form = mainForm;

            try
            {
                bool success = Read_GetNextCommandPackage(out getData, token);
                return success;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Selects what one call does from CurrentStep and returns true unless a stage read fails.
        /// </summary>
        private bool Read_GetNextCommandPackage(out byte[] getData, CancellationToken token)
        {
            getData = null;
            bool isSuccess = true;
            switch (CurrentStep)
            {
                // On the first call, this primes the cycle at stage 101 and returns true without
                // any I/O, so reading starts on the next call.
                case 0:
                    CurrentStep = 1;
                    TK_OnlineTransferType = 101;
                    break;
                case 1:
                    isSuccess = DispatchTU_ONLINE_Act(out getData, token);
                    break;
                // Step 10, like any unmatched value, does nothing and returns true, so polling
                // idles until CurrentStep changes.
                case 10:                        
                    break;
            }
            return isSuccess;
        }

        /// <summary>
        /// Performs exactly one stage, picked by TK_OnlineTransferType, and records the stage for
        /// the next call. It returns false only when a read fails. An unmatched stage value falls
        /// through and returns true with getData null, and the cycle then stays at that value.
        /// </summary>
        private bool DispatchTU_ONLINE_Act(out byte[] getData, CancellationToken token)
        {
            // Supplies ReverseBytes, which is applied to every 16-bit word read or written here.
            // BinaryReader reads little-endian, so after the swap the buffer's first byte is the
            // high byte: bytes 0x01, 0x2C give 0x012C, which is 300.
            COMMGRLib x = new COMMGRLib();
            getData = null;
            bool isSuccess = true;
            switch (TK_OnlineTransferType)
            {  
                case 101:
                    getData = null;
                    // The count argument matches the number of ReadUInt16 calls that follow in
                    // every stage. Here one word is read, and the buffer comes back through
                    // getData.
                    isSuccess = Parse03Header(587, 1, ref getData, token);
		    if (!isSuccess)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    // MemoryStream throws on a null buffer, and ReadUInt16 throws on a buffer
                    // shorter than two bytes; ConnOnLine's catch turns both into false.
                    MemoryStream M1 = new MemoryStream(getData);
                    BinaryReader B1 = new BinaryReader(M1);
                    // If ReverseBytes yields an unsigned word, Convert.ToInt16 throws
                    // OverflowException for values above 32767, which also ends as false. The
                    // (Int16) casts used in other stages instead read such a word as negative.
                    Int64 convNum = Convert.ToInt16(x.ReverseBytes(B1.ReadUInt16()));
                    B1.Close();
                    bool chkIsTypeK = false;
                    // Only bit 0x40 is tested. 0x0041 gives 0x40 and takes the chkIsTypeK branch
                    // for CR43 and the CR45 flags; 0x0001 gives 0 and takes the other branch.
                    if((convNum & 0x40) == 0x40)
                    {
                        TKMain_Form.UpdateCR43(true);
                        chkIsTypeK = true;
                    }
                    else
                    {
                        TKMain_Form.UpdateCR43(false);
                        chkIsTypeK = false;
                    }

                    // Word 0 is read and compared with TK_DVP02TKL. The match decides which
                    // output-monitor controls and which CR45 flag set the form receives.
                    getData = null;
                    isSuccess = Parse03Header(0, 1, ref getData, token);
		    if (!isSuccess)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    MemoryStream M1_2 = new MemoryStream(getData);
                    BinaryReader B1_2 = new BinaryReader(M1_2);
                    // There is no Int16 conversion here; the swapped word is compared with
                    // TK_DVP02TKL as a plain number.
                    Int64 convNum0 = x.ReverseBytes(B1_2.ReadUInt16());
                    B1_2.Close();
                    if (convNum0 == TK_DVP02TKL)
                    {
                        // With TK_DVP02TKL the first four flags are off and the last two on; any
                        // other value gets the reverse.
                        TKMain_Form.UpdateOutputMonit(false, false, false,false, true,true);
                    }
                    else
                    {
                        TKMain_Form.UpdateOutputMonit(true, true, true, true, false, false);
                    }

                    // Both channels always receive identical flags. The eighth flag is true in all
                    // four cases, and the seventh exactly when word 0 equals TK_DVP02TKL. The
                    // first four flags are true only for bit 0x40 without a match, and the fifth
                    // and sixth only for bit 0x40 with a match.
                    if (chkIsTypeK)
                    {
                        if (convNum0 == TK_DVP02TKL)
                        {
                            TKMain_Form.Update_CH1CR45(false, false, false, false, true, true, true, true); 
                            TKMain_Form.Update_CH2CR45(false, false, false, false, true, true, true, true); 
                        }
                        else
                        {
                            TKMain_Form.Update_CH1CR45(true, true, true, true, false, false, false, true); 
                            TKMain_Form.Update_CH2CR45(true, true, true, true, false, false, false, true); 
                        }
                    }
                    else
                    {
                        if (convNum0 == TK_DVP02TKL)
                        {
                            TKMain_Form.Update_CH1CR45(false, false, false, false, false, false, true, true); 
                            TKMain_Form.Update_CH2CR45(false, false, false, false, false, false, true, true); 
                        }
                        else
                        {
                            TKMain_Form.Update_CH1CR45(false, false, false, false, false, false, false, true); 
                            TKMain_Form.Update_CH2CR45(false, false, false, false, false, false, false, true); 
                        }
                    }
                    // The stage is set only after both reads succeed. A failure at the second read
                    // therefore repeats the whole stage, including the CR43 update from the first
                    // word.
                    TK_OnlineTransferType = 102;
                    break;
                case 102:
                    getData = null;
                    // Reads two consecutive words: the channel 1 value, then the channel 2 value.
                    isSuccess = Parse03Header(590, 2, ref getData, token);
		    if (!isSuccess)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    MemoryStream M2 = new MemoryStream(getData);
                    BinaryReader B2 = new BinaryReader(M2);
                    // The (Int16) cast keeps negative readings; an unsigned 0xFFF6 becomes -10
                    // rather than 65526.
                    Int64 convTK1_PVE = (Int16)x.ReverseBytes(B2.ReadUInt16());
                    Int64 convTK2_PVE = (Int16)x.ReverseBytes(B2.ReadUInt16());
                    B2.Close();
                    // TKCH1_TransType chooses the text. Types 0 to 4 show the raw integer, and 5
                    // and 27 take the split-and-rejoin path below. Type 26 and every other value,
                    // including negatives, show one decimal place plus a unit, and the 26 branch
                    // and the final else build the same text.
                    if ((TKMain_Form.TKCH1_TransType() >= 0) && (TKMain_Form.TKCH1_TransType() < 5))
                    {
                        TKMain_Form.UpdateTKCH1_MoniPVE(convTK1_PVE.ToString());
                    }
                    else if ((TKMain_Form.TKCH1_TransType() == 5) || (TKMain_Form.TKCH1_TransType() == 27))
                    {
                        // Splitting off the last character and joining the two pieces again gives
                        // back the same text, so 253 is shown as "253". The integer's text is
                        // never empty, so Substring(0, Length - 1) cannot go negative.
                        string OriString = convTK1_PVE.ToString();
                        string RealNum = OriString.Substring(0, OriString.Length - 1);
                        int len = OriString.Length - 1;
                        string RealNum_V1 = OriString.Substring(len, OriString.Length - len);
                        OriString = RealNum + RealNum_V1;
                        TKMain_Form.UpdateTKCH1_MoniPVE(OriString);
                    }
                    else if (TKMain_Form.TKCH1_TransType() == 26)
                    {
                        // Treats the integer as tenths: every character but the last forms the
                        // whole part, and the last digit is the fraction.
                        string OriString = convTK1_PVE.ToString();
                        string RealNum = OriString.Substring(0, OriString.Length - 1);
                        int len = OriString.Length - 1;
                        string RealNum_V1 = OriString.Substring(len, OriString.Length - len);
                        string tempT;
                        // TempUnitE 0 picks Celsius, and any other value picks Fahrenheit.
                        if (TKMain_Form.TKCH1_TempUnitE() == 0)
                        {
                            tempT = "℃";
                        }
                        else
                        {
                            tempT = "℉";
                        }
                        // Single-digit values leave the whole part as "-" or empty. For example,
                        // -5 becomes "-0.5" and 7 becomes "0.7" rather than "-.5" and ".7".
                        if (RealNum == "-")
                        {
                            RealNum = "-0";
                        }
                        else if (RealNum == "")
                        {
                            RealNum = "0";
                        }
                        // For 253 with unit 0 this gives "25.3℃", for -123 it gives "-12.3℃", and
                        // for 0 it gives "0.0℃".
                        OriString = RealNum + "." + RealNum_V1 + tempT;
                        TKMain_Form.UpdateTKCH1_MoniPVE(OriString);
                    }
                    else
                    {
                        // Applies the same tenths formatting as type 26 to any type code not
                        // matched above, such as 6 or 30.
                        string OriString = convTK1_PVE.ToString();
                        string RealNum = OriString.Substring(0, OriString.Length - 1);
                        int len = OriString.Length - 1;
                        string RealNum_V1 = OriString.Substring(len, OriString.Length - len);
                        string tempT;
                        if (TKMain_Form.TKCH1_TempUnitE() == 0)
                        {
                            tempT = "℃";
                        }
                        else
                        {
                            tempT = "℉";
                        }
                        if (RealNum == "-")
                        {
                            RealNum = "-0";
                        }
                        else if (RealNum == "")
                        {
                            RealNum = "0";
                        }
                        OriString = RealNum + "." + RealNum_V1 + tempT;
                        TKMain_Form.UpdateTKCH1_MoniPVE(OriString);
                    }
                    // Channel 2 repeats the channel 1 rules using TKCH2_TransType and
                    // TKCH2_TempUnitE. A formatting change for one channel needs the same change
                    // in the other.
                    if ((TKMain_Form.TKCH2_TransType() >= 0) && (TKMain_Form.TKCH2_TransType() < 5))
                    {
                        TKMain_Form.UpdateTKCH2_MoniPVE(convTK2_PVE.ToString());
                    }
                    else if ((TKMain_Form.TKCH2_TransType() == 5) || (TKMain_Form.TKCH2_TransType() == 27))
                    {
                        string OriString = convTK2_PVE.ToString();
                        string RealNum = OriString.Substring(0, OriString.Length - 1);
                        int len = OriString.Length - 1;
                        string RealNum_V1 = OriString.Substring(len, OriString.Length - len);
                        OriString = RealNum + RealNum_V1;
                        TKMain_Form.UpdateTKCH2_MoniPVE(OriString);
                    }
                    else if (TKMain_Form.TKCH2_TransType() == 26)
                    {
                        string OriString = convTK2_PVE.ToString();
                        string RealNum = OriString.Substring(0, OriString.Length - 1);
                        int len = OriString.Length - 1;
                        string RealNum_V1 = OriString.Substring(len, OriString.Length - len);
                        string tempT;
                        if (TKMain_Form.TKCH2_TempUnitE() == 0)
                        {
                            tempT = "℃";
                        }
                        else
                        {
                            tempT = "℉";
                        }
                        if (RealNum == "-")
                        {
                            RealNum = "-0";
                        }
                        else if (RealNum == "")
                        {
                            RealNum = "0";
                        }
                        OriString = RealNum + "." + RealNum_V1 + tempT;
                        TKMain_Form.UpdateTKCH2_MoniPVE(OriString);
                    }
                    else
                    {
                        string OriString = convTK2_PVE.ToString();
                        string RealNum = OriString.Substring(0, OriString.Length - 1);
                        int len = OriString.Length - 1;
                        string RealNum_V1 = OriString.Substring(len, OriString.Length - len);
                        string tempT;
                        if (TKMain_Form.TKCH2_TempUnitE() == 0)
                        {
                            tempT = "℃";
                        }
                        else
                        {
                            tempT = "℉";
                        }
                        if (RealNum == "-")
                        {
                            RealNum = "-0";
                        }
                        else if (RealNum == "")
                        {
                            RealNum = "0";
                        }
                        OriString = RealNum + "." + RealNum_V1 + tempT;
                        TKMain_Form.UpdateTKCH2_MoniPVE(OriString);
                    }
                    // Reached only after both channel texts were sent to the form.
                    TK_OnlineTransferType = 103;
                    break;
                case 103:
                    {
                        getData = null;
                        // Reads the two run/stop words, channel 1 first, and passes them unchanged
                        // to the status updates.
                        isSuccess = Parse03Header(6, 2, ref getData, token);
			if (!isSuccess)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                            return false;
                        }
                        MemoryStream M3 = new MemoryStream(getData);
                        BinaryReader B3 = new BinaryReader(M3);
                        Int64 convTK1_RunSTOP = Convert.ToInt16(x.ReverseBytes(B3.ReadUInt16()));
                        Int64 convTK2_RunSTOP = Convert.ToInt16(x.ReverseBytes(B3.ReadUInt16()));
                        B3.Close();
                        TKMain_Form.UpdateTKCH1_MoniStatus(convTK1_RunSTOP);
                        TKMain_Form.UpdateTKCH2_MoniStatus(convTK2_RunSTOP);
                        TK_OnlineTransferType = 104;
                    }
                    break;
                case 104:
                    {
                        // The default next stage is written before the read. Unlike the other
                        // stages, a failed read here still moves on to 106, and the auto-tune
                        // check is skipped for that cycle.
                        TK_OnlineTransferType = 106;
                        getData = null;
                        isSuccess = Parse03Header(8, 2, ref getData, token);
			if (!isSuccess)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                            return false;
                        }
                        MemoryStream M4 = new MemoryStream(getData);
                        BinaryReader B4 = new BinaryReader(M4);
                        Int64 convTK1_AutoTuneE = Convert.ToInt16(x.ReverseBytes(B4.ReadUInt16()));
                        Int64 convTK2_AutoTuneE = Convert.ToInt16(x.ReverseBytes(B4.ReadUInt16()));
                        B4.Close();
                        // While the form is not setting auto-tune for channel 1, the device flag
                        // is mirrored: 0 shows 0, and any nonzero value shows 1. A nonzero value
                        // also sets the from_TunPar_to_Ctrl mark to record that a tuning run was
                        // seen.
                        if (!(TKMain_Form.IsOnlineCH1_SetAutoTune_TunPar()))
                        {
                            if (convTK1_AutoTuneE == 0)
                            {
                                TKMain_Form.UpdateTKCH1_AutoTuneE(0);
                            }
                            else
                            {
                                TKMain_Form.UpdateTKCH1_AutoTuneE(1);
                                TKMain_Form.SetAutoTuneCH1_from_TunPar_to_Ctrl(true);
                            }

                        }
                        // Once the device reports 0 after a nonzero value was marked, the mark is
                        // cleared and the next stage becomes 108, which reads channel 1's
                        // parameter block once. This check runs even while the form is setting
                        // auto-tune.
                        if (convTK1_AutoTuneE == 0)
                        {
                            if (TKMain_Form.IsAutoTuneCH1_from_TunPar_to_Ctrl())
                            {
                                TK_OnlineTransferType = 108;
                                TKMain_Form.SetAutoTuneCH1_from_TunPar_to_Ctrl(false);
                            }
                        }
                        if (!(TKMain_Form.IsOnlineCH2_SetAutoTune_TunPar()))
                        {
                            if (convTK2_AutoTuneE == 0)
                            {
                                TKMain_Form.UpdateTKCH2_AutoTuneE(0);
                            }
                            else
                            {
                                TKMain_Form.UpdateTKCH2_AutoTuneE(1);
                                TKMain_Form.SetAutoTuneCH2_from_TunPar_to_Ctrl(true);
                            }
                        }
                        // Same mirroring and marking as channel 1, with stage 109 for channel 2's
                        // parameter block.
                        if (convTK2_AutoTuneE == 0)
                        {
                            // Channel 2 can take 109 only when channel 1 did not already pick 108
                            // in this call. Otherwise its mark stays set, and a later pass through
                            // 104 picks 109 if the device flag is still 0.
                            if (TKMain_Form.IsAutoTuneCH2_from_TunPar_to_Ctrl() && TK_OnlineTransferType != 108)
                            {
                                TK_OnlineTransferType = 109;
                                TKMain_Form.SetAutoTuneCH2_from_TunPar_to_Ctrl(false);
                            }
                        }
                        break;

                    }
                case 108:
                    {
                        getData = null;
                        // Reads 22 words for channel 1: five named values, eight skipped words,
                        // PID_SET, and eight more, which add up to 22.
                        isSuccess = Parse03Header(45, 22, ref getData, token);
			if (!isSuccess)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                            return false;
                        }
                        MemoryStream M13 = new MemoryStream(getData);
                        BinaryReader B13 = new BinaryReader(M13);
                        Int64 AutoTune_PGain = Convert.ToInt16(x.ReverseBytes(B13.ReadUInt16()));
                        Int16 AutoTune_IGain = Convert.ToInt16(x.ReverseBytes(B13.ReadUInt16()));
                        Int16 AutoTune_DGain = Convert.ToInt16(x.ReverseBytes(B13.ReadUInt16()));
                        Int16 AutoTune_Cn1 = Convert.ToInt16(x.ReverseBytes(B13.ReadUInt16()));
                        Int16 AutoTune_D_Offset = Convert.ToInt16(x.ReverseBytes(B13.ReadUInt16()));
                        // These eight reads only advance the reader by 16 bytes, so PID_SET comes
                        // from the fourteenth word at byte offset 26.
                        x.ReverseBytes(B13.ReadUInt16());
                        x.ReverseBytes(B13.ReadUInt16());
                        x.ReverseBytes(B13.ReadUInt16());
                        x.ReverseBytes(B13.ReadUInt16());
                        x.ReverseBytes(B13.ReadUInt16());
                        x.ReverseBytes(B13.ReadUInt16());
                        x.ReverseBytes(B13.ReadUInt16());
                        x.ReverseBytes(B13.ReadUInt16());
                        Int64 convTK1_PID_SET = Convert.ToInt16(x.ReverseBytes(B13.ReadUInt16()));
                        Int16 CH1_LowestVDvp = (Int16)x.ReverseBytes(B13.ReadUInt16());
                        Int16 CH1_LowestDTvp = (Int16)x.ReverseBytes(B13.ReadUInt16());
                        Int16 CH1_DeadBandvp = (Int16)x.ReverseBytes(B13.ReadUInt16());
                        Int16 CH1_ALPHAvp = (Int16)x.ReverseBytes(B13.ReadUInt16());
                        Int16 CH1_GM_Cn1vp = (Int16)x.ReverseBytes(B13.ReadUInt16());
                        Int16 CH1_TMax_Limitvp = (Int16)x.ReverseBytes(B13.ReadUInt16());
                        Int16 CH1_TCut_Limitvp = (Int16)x.ReverseBytes(B13.ReadUInt16());
                        Int16 CH1_AMNvp = (Int16)x.ReverseBytes(B13.ReadUInt16());
                        B13.Close();
                        // From the first five words only the P gain is passed on, followed by the
                        // last eight values and then PID_SET.
                        TKMain_Form.UpdateCH1_FloatPID(AutoTune_PGain, CH1_LowestVDvp, CH1_LowestDTvp, CH1_DeadBandvp, CH1_ALPHAvp, CH1_GM_Cn1vp, CH1_TMax_Limitvp, CH1_TCut_Limitvp, CH1_AMNvp, convTK1_PID_SET);
                        // Both 108 and 109 continue at 106, so the tuned-parameter read is
                        // inserted once between 104 and 106.
                        TK_OnlineTransferType = 106;
                        break;
                    }
                case 109:
                    {
                        getData = null;
                        // Uses the same 22-word layout as 108, for channel 2. The start 269 is 224
                        // above channel 1's 45, the same gap as 302/78, 278/54, 283/59 and 264/40
                        // elsewhere in the cycle.
                        isSuccess = Parse03Header(269, 22, ref getData, token);
			if (!isSuccess)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                            return false;
                        }
                        MemoryStream M14 = new MemoryStream(getData);
                        BinaryReader B14 = new BinaryReader(M14);
                        Int64 AutoTune_PGain = Convert.ToInt16(x.ReverseBytes(B14.ReadUInt16()));
                        Int16 AutoTune_IGain = Convert.ToInt16(x.ReverseBytes(B14.ReadUInt16()));
                        Int16 AutoTune_DGain = Convert.ToInt16(x.ReverseBytes(B14.ReadUInt16()));
                        Int16 AutoTune_Cn1 = Convert.ToInt16(x.ReverseBytes(B14.ReadUInt16()));
                        Int16 AutoTune_D_Offset = Convert.ToInt16(x.ReverseBytes(B14.ReadUInt16()));
                        x.ReverseBytes(B14.ReadUInt16());
                        x.ReverseBytes(B14.ReadUInt16());
                        x.ReverseBytes(B14.ReadUInt16());
                        x.ReverseBytes(B14.ReadUInt16());
                        x.ReverseBytes(B14.ReadUInt16());
                        x.ReverseBytes(B14.ReadUInt16());
                        x.ReverseBytes(B14.ReadUInt16());
                        x.ReverseBytes(B14.ReadUInt16());
                        Int64 convTK2_PID_SET = Convert.ToInt16(x.ReverseBytes(B14.ReadUInt16()));
                        Int16 CH2_LowestVDvp = (Int16)x.ReverseBytes(B14.ReadUInt16());
                        Int16 CH2_LowestDTvp = (Int16)x.ReverseBytes(B14.ReadUInt16());
                        Int16 CH2_DeadBandvp = (Int16)x.ReverseBytes(B14.ReadUInt16());
                        Int16 CH2_ALPHAvp = (Int16)x.ReverseBytes(B14.ReadUInt16());
                        Int16 CH2_GM_Cn1vp = (Int16)x.ReverseBytes(B14.ReadUInt16());
                        Int16 CH2_TMax_Limitvp = (Int16)x.ReverseBytes(B14.ReadUInt16());
                        Int16 CH2_TCut_Limitvp = (Int16)x.ReverseBytes(B14.ReadUInt16());
                        Int16 CH2_AMNvp = (Int16)x.ReverseBytes(B14.ReadUInt16());
                        B14.Close();
                        TKMain_Form.UpdateCH2_FloatPID(AutoTune_PGain, CH2_LowestVDvp, CH2_LowestDTvp, CH2_DeadBandvp, CH2_ALPHAvp, CH2_GM_Cn1vp, CH2_TMax_Limitvp, CH2_TCut_Limitvp, CH2_AMNvp, convTK2_PID_SET);
                        TK_OnlineTransferType = 106;
                        break;
                    }
                case 106:
                    {
                        getData = null;
                        // Stages 106 and 107 read a three-word block for each channel, at 78 and
                        // then at 302, and pass all three values to the Page2 updates.
                        isSuccess = Parse03Header(78, 3, ref getData, token);
			if (!isSuccess)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                            return false;
                        }
                        MemoryStream M6 = new MemoryStream(getData);
                        BinaryReader B6 = new BinaryReader(M6);
                        Int64 convTK1_FLOAT_NUM = Convert.ToInt16(x.ReverseBytes(B6.ReadUInt16()));
                        Int64 convTK1_FLOAT_EXP = Convert.ToInt16(x.ReverseBytes(B6.ReadUInt16()));
                        Int64 convTK1_MIN_ANTRST = Convert.ToInt16(x.ReverseBytes(B6.ReadUInt16()));
                        B6.Close();
                        TKMain_Form.UpdateCH1_Page2(convTK1_FLOAT_NUM, convTK1_FLOAT_EXP, convTK1_MIN_ANTRST);
                        TK_OnlineTransferType = 107;
                        break;
                    }
                case 107:
                    {
                        getData = null;
                        isSuccess = Parse03Header(302, 3, ref getData, token);
			if (!isSuccess)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                            return false;
                        }
                        MemoryStream M7 = new MemoryStream(getData);
                        BinaryReader B7 = new BinaryReader(M7);
                        Int64 convTK2_FLOAT_NUM = Convert.ToInt16(x.ReverseBytes(B7.ReadUInt16()));
                        Int64 convTK2_FLOAT_EXP = Convert.ToInt16(x.ReverseBytes(B7.ReadUInt16()));
                        Int64 convTK2_MIN_ANTRST = Convert.ToInt16(x.ReverseBytes(B7.ReadUInt16()));
                        B7.Close();
                        TKMain_Form.UpdateCH2_Page2(convTK2_FLOAT_NUM, convTK2_FLOAT_EXP, convTK2_MIN_ANTRST);
                        TK_OnlineTransferType = 111;
                        break;
                    }
                case 111:
                    {
                        getData = null;
                        // The stages run 111, 113, 112, 114, so the case numbers are not in run
                        // order. They read channel 1's three-word block at 54 and eight-word block
                        // at 59, then channel 2's blocks at 278 and 283.
                        isSuccess = Parse03Header(54, 3, ref getData, token);
			if (!isSuccess)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                            return false;
                        }
                        MemoryStream MA = new MemoryStream(getData);
                        BinaryReader BA = new BinaryReader(MA);
                        // Only the first word goes through Convert.ToInt16, while the other two
                        // use the (Int16) cast. Stage 112 uses the cast for all three of channel
                        // 2's words.
                        Int64 convTK1_OLIMIT = Convert.ToInt16(x.ReverseBytes(BA.ReadUInt16()));
                        Int64 convTK1_DEADBAND = (Int16)x.ReverseBytes(BA.ReadUInt16());
                        Int64 convTK1_OFDV = (Int16)x.ReverseBytes(BA.ReadUInt16());
                        BA.Close();
                        TKMain_Form.UpdateCH1_MV(convTK1_OLIMIT, convTK1_DEADBAND, convTK1_OFDV);
                        TK_OnlineTransferType = 113;
                        break;
                    }
                case 113: 
                    {
                        getData = null;
                        isSuccess = Parse03Header(59, 8, ref getData, token);
			if (!isSuccess)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                            return false;
                        }
                        MemoryStream MC = new MemoryStream(getData);
                        BinaryReader BC = new BinaryReader(MC);
                        // All eight words are read as signed 16-bit values and widened to Int64
                        // for the form call.
                        Int64 convTK1_PGAIN = (Int16)x.ReverseBytes(BC.ReadUInt16());
                        Int64 convTK1_IGAIN = (Int16)x.ReverseBytes(BC.ReadUInt16());
                        Int64 convTK1_DGAIN = (Int16)x.ReverseBytes(BC.ReadUInt16());
                        Int64 convTK1_DFWD = (Int16)x.ReverseBytes(BC.ReadUInt16());
                        Int64 convTK1_AMN = (Int16)x.ReverseBytes(BC.ReadUInt16());
                        Int64 convTK1_GM = (Int16)x.ReverseBytes(BC.ReadUInt16());
                        Int64 convTK1_ALPHA = (Int16)x.ReverseBytes(BC.ReadUInt16());
                        Int64 convTK1_DZONE = (Int16)x.ReverseBytes(BC.ReadUInt16());
                        BC.Close();
                        TKMain_Form.UpdateCH1_FloatKp_Ki_Kd_Tf(convTK1_PGAIN, convTK1_IGAIN, convTK1_DGAIN, convTK1_DFWD, convTK1_AMN, convTK1_GM, convTK1_ALPHA, convTK1_DZONE);
                        TK_OnlineTransferType = 112;
                        break;
                    }
                case 112:
                    {
                        getData = null;
                        isSuccess = Parse03Header(278, 3, ref getData, token);
			if (!isSuccess)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                            return false;
                        }
                        MemoryStream M8 = new MemoryStream(getData);
                        BinaryReader B8 = new BinaryReader(M8);
                        Int64 convTK2_OLIMIT = (Int16)x.ReverseBytes(B8.ReadUInt16());
                        Int64 convTK2_DEADBAND = (Int16)x.ReverseBytes(B8.ReadUInt16());
                        Int64 convTK2_OFDV = (Int16)x.ReverseBytes(B8.ReadUInt16());
                        B8.Close();
                        TKMain_Form.UpdateCH2_MV(convTK2_OLIMIT, convTK2_DEADBAND, convTK2_OFDV);
                        TK_OnlineTransferType = 114;
                        break;
                    }
                case 114:
                    {

                        getData = null;
                        isSuccess = Parse03Header(283, 8, ref getData, token);
			if (!isSuccess)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                            return false;
                        }
                        MemoryStream MD = new MemoryStream(getData);
                        BinaryReader BD = new BinaryReader(MD);
                        // Channel 2 keeps these values as Int16, while channel 1 widens them to
                        // Int64; the decoded numbers are the same.
                        Int16 convTK2_PGAIN = (Int16)x.ReverseBytes(BD.ReadUInt16());
                        Int16 convTK2_IGAIN = (Int16)x.ReverseBytes(BD.ReadUInt16());
                        Int16 convTK2_DGAIN = (Int16)x.ReverseBytes(BD.ReadUInt16());
                        Int16 convTK2_DFWD = (Int16)x.ReverseBytes(BD.ReadUInt16());
                        Int16 convTK2_AMN = (Int16)x.ReverseBytes(BD.ReadUInt16());
                        Int16 convTK2_GM = (Int16)x.ReverseBytes(BD.ReadUInt16());
                        Int16 convTK2_ALPHA = (Int16)x.ReverseBytes(BD.ReadUInt16());
                        Int16 convTK2_DZONE = (Int16)x.ReverseBytes(BD.ReadUInt16());
                        BD.Close();
                        TKMain_Form.UpdateCH2_FloatKp_Ki_Kd_Tf(convTK2_PGAIN, convTK2_IGAIN, convTK2_DGAIN, convTK2_DFWD, convTK2_AMN, convTK2_GM, convTK2_ALPHA, convTK2_DZONE);
                        TK_OnlineTransferType = 115;
                        break;
                    }
                case 115:
                    {
                        getData = null;
                        // Reads channel 1's output word, then word 0 again. Each pass therefore
                        // re-checks TK_DVP02TKL before drawing the outputs.
                        isSuccess = Parse03Header(40, 1, ref getData, token);
			if (!isSuccess)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                            return false;
                        }
                        MemoryStream M9 = new MemoryStream(getData);
                        BinaryReader B9 = new BinaryReader(M9);
                        Int64 convTK1_Output = Convert.ToInt16(x.ReverseBytes(B9.ReadUInt16()));
                        B9.Close();
                        getData = null;
                        isSuccess = Parse03Header(0, 1, ref getData, token);
			if (!isSuccess)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                            return false;
                        }
                        MemoryStream M9_2 = new MemoryStream(getData);
                        BinaryReader B9_2 = new BinaryReader(M9_2);
                        // convNum is the variable declared in stage 101. Switch sections share one
                        // scope, so it is reused here, and it is assigned before the comparison
                        // below.
                        convNum = x.ReverseBytes(B9_2.ReadUInt16());
                        B9_2.Close();
                        // With TK_DVP02TKL the raw word goes to the monitor; otherwise only bits 0
                        // and 1 color the two indicators.
                        if (convNum == TK_DVP02TKL)
                        {
                            TKMain_Form.UpdateTKCH1_OutputMonit(convTK1_Output);
                        }
                        else
                        {
                            // The combined mask is tested first so that 0x3 lights both
                            // indicators. 0x2 gives ButtonShadow then Red, and a word with neither
                            // bit, such as 0x4, gives ButtonShadow for both.
                            if (((convTK1_Output & 0x3) == 0x3))
                            {
                                TKMain_Form.Update_TKCH1_Output(Color.Red, Color.Red);
                            }
                            else if (((convTK1_Output & 0x1) == 0x1))
                            {
                                TKMain_Form.Update_TKCH1_Output(Color.Red, SystemColors.ButtonShadow);
                            }
                            else if (((convTK1_Output & 0x2) == 0x2))
                            {
                                TKMain_Form.Update_TKCH1_Output(SystemColors.ButtonShadow, Color.Red);
                            }
                            else
                            {
                                TKMain_Form.Update_TKCH1_Output(SystemColors.ButtonShadow, SystemColors.ButtonShadow);
                            }
                        }
                        // This stage is set only after both reads succeed, so a retry re-reads the
                        // output word as well.
                        TK_OnlineTransferType = 116;
                    }
                    break;
                case 116:
                    {
                        getData = null;
                        isSuccess = Parse03Header(264, 1, ref getData, token);
			if (!isSuccess)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                            return false;
                        }
                        MemoryStream MB = new MemoryStream(getData);
                        BinaryReader BB = new BinaryReader(MB);
                        Int64 convTK2_Output = Convert.ToInt16(x.ReverseBytes(BB.ReadUInt16()));
                        BB.Close();
                        getData = null;
                        // Same re-read of word 0 as in stage 115, for channel 2.
                        isSuccess = Parse03Header(0, 1, ref getData, token);
			if (!isSuccess)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                            return false;
                        }
                        MemoryStream MB_2 = new MemoryStream(getData);
                        BinaryReader BB_2 = new BinaryReader(MB_2);
                        convNum = x.ReverseBytes(BB_2.ReadUInt16());
                        BB_2.Close();
                        // Same display decision as stage 115, applied to channel 2's indicators.
                        if (convNum == TK_DVP02TKL)
                        {
                            TKMain_Form.UpdateTKCH2_OutputMonit(convTK2_Output);
                        }
                        else
                        {
                            if (((convTK2_Output & 0x3) == 0x3))
                            {
                                TKMain_Form.Update_TKCH2_Output(Color.Red, Color.Red);
                            }
                            else if (((convTK2_Output & 0x1) == 0x1))
                            {
                                TKMain_Form.Update_TKCH2_Output(Color.Red, SystemColors.ButtonShadow);
                            }
                            else if (((convTK2_Output & 0x2) == 0x2))
                            {
                                TKMain_Form.Update_TKCH2_Output(SystemColors.ButtonShadow, Color.Red);
                            }
                            else
                            {
                                TKMain_Form.Update_TKCH2_Output(SystemColors.ButtonShadow, SystemColors.ButtonShadow);
                            }
                        }
                        // Stage 110 does no I/O; it only closes the cycle.
                        TK_OnlineTransferType = 110;
                    }
                    break;
                // Resets to 101 without reading, so each full cycle spends one call here, and
                // getData is null on that call.
                case 110:
                    CurrentStep = 1;
                    TK_OnlineTransferType = 101;
                    break;
            }
            // Reached on success and for unmatched stage values. getData then holds the buffer
            // from the stage's last read.
            return true;
        }

        /// <summary>
        /// Sends the 0x0501 command word to the module numbered CurTUModuleID. Cancellation returns
        /// false before anything is sent, and any exception becomes false. getData is always null
        /// on return, because the package builder never assigns it.
        /// </summary>
        public bool Write_TU_default_Mode(ref TUstruct getTUstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm,int CurTUModuleID)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool isSuccess = Write_TU_default_CommandPackage(out getData, token, CurTUModuleID);
                return isSuccess;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same wrapper as Write_TU_default_Mode, but it sends the 0x51cc command word to the
        /// module numbered CurTUModuleID.
        /// </summary>
        public bool TUOnline_Write_ManualCtrl_Mode(ref TUstruct getTUstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool isSuccess = Write_TUManualCtrl_CommandPackage(out getData, token, CurTUModuleID);
                return isSuccess;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a one-word payload and sends it to the module's address: CurTUModuleID + 1 in the
        /// top four bits over 0x24D, so module 3 maps to 0x424D. An ID outside 0 to 7 sends nothing
        /// and still returns true.
        /// </summary>
        private bool Write_TU_default_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib x = new COMMGRLib();
            getData = null;
	    bool isSuccess = true;
            MemoryStream TK_Data = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(TK_Data);
            // Byte-swapped with the same ReverseBytes used on reads, so the payload carries the
            // word high byte first.
            Writer.Write(x.ReverseBytes((UInt16)0x0501));
            byte[] sB3 = TK_Data.ToArray();
            if (CurTUModuleID == 0)
            {
                // The last argument 1 matches the single word in sB3.
                isSuccess = SendTK10(0x124D, sB3, 1);	             	
            }
            else if (CurTUModuleID == 1)
            {
                isSuccess = SendTK10(0x224D, sB3, 1);	     
            }
            else if (CurTUModuleID == 2)
            {
                isSuccess = SendTK10(0x324D, sB3, 1);	     
            }
            else if (CurTUModuleID == 3)
            {
                isSuccess = SendTK10(0x424D, sB3, 1);	     
            }
            else if (CurTUModuleID == 4)
            {
                isSuccess = SendTK10(0x524D, sB3, 1);	     
            }
            else if (CurTUModuleID == 5)
            {
                isSuccess = SendTK10(0x624D, sB3, 1);	     
            }
            else if (CurTUModuleID == 6)
            {
                isSuccess = SendTK10(0x724D, sB3, 1);	     
            }
            else if (CurTUModuleID == 7)
            {
                isSuccess = SendTK10(0x824D, sB3, 1);	     
            }
            // On failure LastErrorMsg gets MsgList[149], the same text the read stages use.
            if (!isSuccess)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            return isSuccess;
        }

        /// <summary>
        /// Uses the same address mapping and out-of-range behaviour as
        /// Write_TU_default_CommandPackage; only the command word differs, 0x51cc instead of
        /// 0x0501.
        /// </summary>
        private bool Write_TUManualCtrl_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib x = new COMMGRLib();
            getData = null;
            bool isSuccess = true;
            MemoryStream TK_Data = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(TK_Data);
            Writer.Write(x.ReverseBytes((UInt16)0x51cc));
            byte[] sB3 = TK_Data.ToArray();
            // Module 0 maps to 0x124D and module 7 to 0x824D; each step adds 0x1000.
            if (CurTUModuleID == 0)
            {
                isSuccess = SendTK10(0x124D, sB3, 1);
            }
            else if (CurTUModuleID == 1)
            {
                isSuccess = SendTK10(0x224D, sB3, 1);
            }
            else if (CurTUModuleID == 2)
            {
                isSuccess = SendTK10(0x324D, sB3, 1);
            }
            else if (CurTUModuleID == 3)
            {
                isSuccess = SendTK10(0x424D, sB3, 1);
            }
            else if (CurTUModuleID == 4)
            {
                isSuccess = SendTK10(0x524D, sB3, 1);
            }
            else if (CurTUModuleID == 5)
            {
                isSuccess = SendTK10(0x624D, sB3, 1);
            }
            else if (CurTUModuleID == 6)
            {
                isSuccess = SendTK10(0x724D, sB3, 1);
            }
            else if (CurTUModuleID == 7)
            {
                isSuccess = SendTK10(0x824D, sB3, 1);
            }
            if (!isSuccess)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            return isSuccess;
        }

        /// <summary>
        /// Same wrapper pattern as Write_TU_default_Mode, but without a module number; the command
        /// goes to a fixed address.
        /// </summary>
        public bool Online_Write_TK_default(ref TUstruct getTKstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool isSuccess = Write_TK_default_CommandPackage(out getData, token);
                return isSuccess;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Manual-control write without a module number. Cancellation and exceptions both give
        /// false, and getData is set to null before anything else runs.
        /// </summary>
        public bool Online_Write_ManualCtrl_Mode(ref TUstruct getTKstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool isSuccess = Write_ManualCtrl_CommandPackage(out getData, token);
                return isSuccess;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends the same 0x0501 word as the per-module version, to 0x24D, which is the module
        /// address pattern with the top four bits zero.
        /// </summary>
        private bool Write_TK_default_CommandPackage(out byte[] getData, CancellationToken token)
        {
            COMMGRLib x = new COMMGRLib();
            getData = null;
            bool isSuccess;
            MemoryStream TK_Data = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(TK_Data);
            Writer.Write(x.ReverseBytes((UInt16)0x0501));
            byte[] sB3 = TK_Data.ToArray();
            // A false result from SendTK10 sets LastErrorMsg and returns false; the caller's catch
            // handles only exceptions.
            isSuccess = SendTK10(0x24D, sB3, 1);
            if (!isSuccess)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            return true;
        }
    }
}
