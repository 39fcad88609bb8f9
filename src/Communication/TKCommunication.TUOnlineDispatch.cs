/*
 * Polls the online values of one TU module, doing one step per call and keeping its place in the
 * TU_OnlineTransferType field between calls. A full cycle runs 201, 202, 203, 204, 206, 207, 211,
 * 213, 212, 214, 215, 216 and 210. From 204 the walk can detour through 208 or 209 to fetch a
 * channel's tuning results, and 210 sets CurrentTUStep to 51 and starts again at 201. Each step
 * asks Parse03Header for words of the module picked by CurTUModuleID, decodes them with a
 * BinaryReader and pushes the values into TKMain_Form. In most steps a failed read stores an error
 * message and returns false without advancing, so the next call retries that step.
 */
using System;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        /// <summary>
        /// Runs the single step named by TU_OnlineTransferType, moves the field on, and returns
        /// true. It returns false only when a Parse03Header call fails. CurTUModuleID must be 0 to
        /// 7: each step picks its Parse03Header arguments from that id through an if-chain. The
        /// token is passed unchanged into every Parse03Header call. On return, getData holds the
        /// buffer of the last read made in the step. After steps 210 and 'no matching case', which
        /// read nothing, it holds null.
        /// </summary>
        private bool DispatchTU_ONLINE_ActTU(out byte[] getData, System.Threading.CancellationToken token, int CurTUModuleID)
        {
            // A new library object is made on every call. Here it is used only for ReverseBytes on
            // each 16-bit word that is read.
            GarsaTia.TK.COMMGRLib GarsaTia_Winlib = new GarsaTia.TK.COMMGRLib();
            // An out parameter must be assigned before any return path. Null is also the value the
            // caller sees after step 210 or an unknown state.
            getData = null;
            // Ret is set only by the Parse03Header calls, and each step tests it right after its
            // if-chain. If CurTUModuleID matches no branch, Ret keeps its earlier value, which is
            // true when nothing has been read yet.
            bool Ret = true;

            //####################Online Status
            switch (TU_OnlineTransferType)
            {
                // Step 201 reads one status word and then the module's first word. Together they
                // choose which groups of controls TKMain_Form shows or enables.
                case 201://TU Section Status
                    {
                        getData = null;
                        // The start value for module n is 4683 + 4096 × n, so module 0 uses 4683
                        // and module 3 uses 16971. Every other if-chain in this method follows the
                        // same spacing of 4096 per module. For an id outside 0 to 7, no branch
                        // runs: getData stays null and the MemoryStream constructor below throws
                        // ArgumentNullException.
                        if (CurTUModuleID == 0)
                            Ret = Parse03Header(4683, 1, ref getData, token);
                        else if (CurTUModuleID == 1)
                            Ret = Parse03Header(8779, 1, ref getData, token);
                        else if (CurTUModuleID == 2)
                            Ret = Parse03Header(12875, 1, ref getData, token);
                        else if (CurTUModuleID == 3)
                            Ret = Parse03Header(16971, 1, ref getData, token);
                        else if (CurTUModuleID == 4)
                            Ret = Parse03Header(21067, 1, ref getData, token);
                        else if (CurTUModuleID == 5)
                            Ret = Parse03Header(25163, 1, ref getData, token);
                        else if (CurTUModuleID == 6)
                            Ret = Parse03Header(29259, 1, ref getData, token);
                        else if (CurTUModuleID == 7)
                            Ret = Parse03Header(33355, 1, ref getData, token);
                        // The step stays at 201, so the next call repeats this read from the
                        // start. Every later failure check uses the same message entry from
                        // MsgList.
                        if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }

                        // getData must hold at least 2 bytes here. A shorter buffer makes
                        // ReadUInt16 throw EndOfStreamException.
                        System.IO.MemoryStream inms = new System.IO.MemoryStream(getData);
                        System.IO.BinaryReader ins = new System.IO.BinaryReader(inms);
                        // Each 16-bit word read from the buffer goes through ReverseBytes before
                        // use. Convert.ToInt16 throws OverflowException when its argument lies
                        // outside the Int16 range. The plain (Int16) casts used elsewhere in this
                        // method wrap instead.
                        Int64 TU_RunStatus = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                        // Closing the BinaryReader also closes the MemoryStream it wraps, so no
                        // separate dispose is needed.
                        ins.Close();

                        // The flag is kept because the control layout below depends on both this
                        // bit and the word read in the second request.
                        bool IsCR43Only = false;
                        // Only the bit with value 64 counts. For example, a status of 65 gives 65
                        // & 64 = 64, so CR43 is shown as active. A status of 63 gives 0, so it is
                        // not.
                        if ((TU_RunStatus & 64) == 64)
                        {
                            TKMain_Form.UpdateCR43(true);
                            IsCR43Only = true;
                        }
                        else
                        {
                            TKMain_Form.UpdateCR43(false);
                            IsCR43Only = false;
                        }

                        // The second read takes one word at the first start value of the module's
                        // block: 4096 + 4096 × n, so 4096 for module 0 and 32768 for module 7.
                        getData = null;
                        if (CurTUModuleID == 0)
                            Ret = Parse03Header(4096, 1, ref getData, token);
                        else if (CurTUModuleID == 1)
                            Ret = Parse03Header(8192, 1, ref getData, token);
                        else if (CurTUModuleID == 2)
                            Ret = Parse03Header(12288, 1, ref getData, token);
                        else if (CurTUModuleID == 3)
                            Ret = Parse03Header(16384, 1, ref getData, token);
                        else if (CurTUModuleID == 4)
                            Ret = Parse03Header(20480, 1, ref getData, token);
                        else if (CurTUModuleID == 5)
                            Ret = Parse03Header(24576, 1, ref getData, token);
                        else if (CurTUModuleID == 6)
                            Ret = Parse03Header(28672, 1, ref getData, token);
                        else if (CurTUModuleID == 7)
                            Ret = Parse03Header(32768, 1, ref getData, token);
                        if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }

                        System.IO.MemoryStream stms = new System.IO.MemoryStream(getData);
                        System.IO.BinaryReader ss = new System.IO.BinaryReader(stms);
                        // This value gets no Int16 conversion. The word is kept as returned by
                        // ReverseBytes and compared directly with AIO_DVP02TUL.
                        Int64 TU_Volt_RunPT = GarsaTia_Winlib.ReverseBytes(ss.ReadUInt16());
                        ss.Close();

                        // A match selects the last two output monitors. Any other value selects
                        // the first four.
                        if (TU_Volt_RunPT == GarsaTia.TK.GarsaTia_MainFrm.AIO_DVP02TUL)
                            TKMain_Form.UpdateOutputMonit(false, false, false, false, true, true);
                        else
                            TKMain_Form.UpdateOutputMonit(true, true, true, true, false, false);

                        // Four combinations follow. With CR43 set, the set-value controls are
                        // always disabled and the CR45 pattern depends on whether the word matches
                        // AIO_DVP02TUL. With CR43 clear, the set-value controls are enabled and
                        // the CR45 pattern again depends on that match.
                        if (IsCR43Only)
                        {
                            // With CR43 set and a matching word, both channels get the same
                            // eight-flag pattern: the first four false, the last four true.
                            if (TU_Volt_RunPT == GarsaTia.TK.GarsaTia_MainFrm.AIO_DVP02TUL)
                            {
                                TKMain_Form.UpdateSetValue(false, false, false, false);
                                TKMain_Form.Update_CH1CR45(false, false, false, false, true, true, true, true);
                                TKMain_Form.Update_CH2CR45(false, false, false, false, true, true, true, true);
                            }
                            else
                            {
                                // With CR43 set and a non-matching word, the pattern is the
                                // reverse: the first four flags true, then three false, then a
                                // final true for both channels.
                                TKMain_Form.UpdateSetValue(false, false, false, false);
                                TKMain_Form.Update_CH1CR45(true, true, true, true, false, false, false, true);
                                TKMain_Form.Update_CH2CR45(true, true, true, true, false, false, false, true);
                            }
                        }
                        else
                        {
                            // With CR43 clear, only the seventh and eighth CR45 flags can be true.
                            // The seventh depends on the AIO_DVP02TUL match, and the eighth is
                            // always true.
                            TKMain_Form.UpdateSetValue(true, true, true, true);
                            if (TU_Volt_RunPT == GarsaTia.TK.GarsaTia_MainFrm.AIO_DVP02TUL)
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
                        // The next call reads the process values.
                        TU_OnlineTransferType = 202;
                        break;
                    }
                // Step 202 reads two words, one value per channel, and formats each for display
                // according to that channel's TransType.
                case 202://TU PV
                    {
                        getData = null;
                        // The start value is 590 above the module's first start value, so 4686 for
                        // module 0. It asks for 2 words, and both are read below.
                        if (CurTUModuleID == 0)
                            Ret = Parse03Header(4686, 2, ref getData, token);
                        else if (CurTUModuleID == 1)
                            Ret = Parse03Header(8782, 2, ref getData, token);
                        else if (CurTUModuleID == 2)
                            Ret = Parse03Header(12878, 2, ref getData, token);
                        else if (CurTUModuleID == 3)
                            Ret = Parse03Header(16974, 2, ref getData, token);
                        else if (CurTUModuleID == 4)
                            Ret = Parse03Header(21070, 2, ref getData, token);
                        else if (CurTUModuleID == 5)
                            Ret = Parse03Header(25166, 2, ref getData, token);
                        else if (CurTUModuleID == 6)
                            Ret = Parse03Header(29262, 2, ref getData, token);
                        else if (CurTUModuleID == 7)
                            Ret = Parse03Header(33358, 2, ref getData, token);
                        if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }

                        System.IO.MemoryStream inms = new System.IO.MemoryStream(getData);
                        System.IO.BinaryReader ins = new System.IO.BinaryReader(inms);
                        // The (Int16) cast makes the word signed, so a reversed word of 65531
                        // becomes -5. Widening to Int64 keeps that sign for the string formatting
                        // below.
                        Int64 PV_Tmp = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                        Int64 CR2TC_Tmp = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());

                        ins.Close();

                        // TransType values 0 to 4 show the raw integer with no decimal point and
                        // no unit, for example 253 shows as "253".
                        if (TKMain_Form.TKCH1_TransType() >= 0 && TKMain_Form.TKCH1_TransType() < 5)
                        {
                            TKMain_Form.UpdateTKCH1_MoniPVE(PV_Tmp.ToString());
                        }
                        else if (TKMain_Form.TKCH1_TransType() == 5 || TKMain_Form.TKCH1_TransType() == 27)
                        {
                            // The string is split into all but its last character plus its last
                            // character, then joined again. For example, 253 gives "25" + "3" =
                            // "253", and -5 gives "-" + "5" = "-5".
                            string s1, s2;
                            s1 = PV_Tmp.ToString();

                            int indx = s1.Length - 1;
                            s2 = s1.Substring(indx, 1);
                            s1 = s1.Substring(0, s1.Length - 1);

                            s1 += s2;
                            TKMain_Form.UpdateTKCH1_MoniPVE(s1);
                        }
                        else if (TKMain_Form.TKCH1_TransType() == 26)
                        {
                            // Formats the value with one implied decimal place: the last digit
                            // goes after the point. PV_Tmp.ToString() always has at least one
                            // character, so indx is never negative.
                            string sTmp = PV_Tmp.ToString();

                            string s1, s2;
                            int indx = sTmp.Length - 1;
                            s1 = sTmp.Substring(0, sTmp.Length - 1);
                            s2 = sTmp.Substring(indx, 1);

                            string s3;
                            // A TempUnitE of 0 selects the Celsius sign. Any other value selects
                            // Fahrenheit.
                            if (TKMain_Form.TKCH1_TempUnitE() == 0)
                                s3 = "℃";
                            else
                                s3 = "℉";
                            // These cases cover values of one digit. -5 splits into "-" and "5"
                            // and becomes "-0.5", and 7 splits into "" and "7" and becomes "0.7".
                            // Without them the output would be "-.5" or ".7".
                            if (s1 == "-")
                                s1 = "-0";
                            else if (s1 == "")
                                s1 = "0";

                            // For example, 253 with unit 0 gives "25" + "." + "3" + "℃" = "25.3℃".
                            sTmp = s1 + "." + s2 + s3;
                            TKMain_Form.UpdateTKCH1_MoniPVE(sTmp);
                        }
                        else
                        {
                            // Every TransType not handled above gets the same one-decimal,
                            // unit-suffixed formatting as type 26. For example, -123 with a
                            // non-zero unit gives "-12.3℉".
                            string sTmp = PV_Tmp.ToString();

                            string s1, s2;
                            int indx = sTmp.Length - 1;
                            s1 = sTmp.Substring(0, sTmp.Length - 1);
                            s2 = sTmp.Substring(indx, 1);

                            string s3;
                            if (TKMain_Form.TKCH1_TempUnitE() == 0)
                                s3 = "℃";
                            else
                                s3 = "℉";
                            if (s1 == "-")
                                s1 = "-0";
                            else if (s1 == "")
                                s1 = "0";

                            sTmp = s1 + "." + s2 + s3;
                            TKMain_Form.UpdateTKCH1_MoniPVE(sTmp);
                        }

                        // The second channel follows the same formatting rules, using CR2TC_Tmp
                        // and the TKCH2 unit setting.
                        if (TKMain_Form.TKCH2_TransType() >= 0 && TKMain_Form.TKCH2_TransType() < 5)
                        {
                            TKMain_Form.UpdateTKCH2_MoniPVE(CR2TC_Tmp.ToString());
                        }
                        else if (TKMain_Form.TKCH2_TransType() == 5 || TKMain_Form.TKCH2_TransType() == 27)
                        {
                            // As for channel 1, the split and rejoin give back the full decimal
                            // string, for example 40 gives "4" + "0" = "40".
                            string s1, s2;
                            s1 = CR2TC_Tmp.ToString();

                            int indx = s1.Length - 1;
                            s2 = s1.Substring(indx, 1);
                            s1 = s1.Substring(0, s1.Length - 1);

                            s1 += s2;
                            TKMain_Form.UpdateTKCH2_MoniPVE(s1);
                        }
                        else if (TKMain_Form.TKCH1_TransType() == 26)
                        {
                            // Formats with one implied decimal and takes the unit from
                            // TKCH2_TempUnitE. For example, -5 becomes "-0.5" plus the unit sign.
                            string sTmp = CR2TC_Tmp.ToString();

                            string s1, s2;
                            int indx = sTmp.Length - 1;
                            s1 = sTmp.Substring(0, sTmp.Length - 1);
                            s2 = sTmp.Substring(indx, 1);

                            string s3;
                            if (TKMain_Form.TKCH2_TempUnitE() == 0)
                                s3 = "℃";
                            else
                                s3 = "℉";
                            if (s1 == "-")
                                s1 = "-0";
                            else if (s1 == "")
                                s1 = "0";

                            sTmp = s1 + "." + s2 + s3;
                            TKMain_Form.UpdateTKCH2_MoniPVE(sTmp);
                        }
                        else
                        {
                            // This is the default one-decimal formatting for channel 2. 1000 with
                            // unit 0 gives "100.0℃".
                            string sTmp = CR2TC_Tmp.ToString();

                            string s1, s2;
                            int indx = sTmp.Length - 1;
                            s1 = sTmp.Substring(0, sTmp.Length - 1);
                            s2 = sTmp.Substring(indx, 1);

                            string s3;
                            if (TKMain_Form.TKCH2_TempUnitE() == 0)
                                s3 = "℃";
                            else
                                s3 = "℉";
                            if (s1 == "-")
                                s1 = "-0";
                            else if (s1 == "")
                                s1 = "0";

                            sTmp = s1 + "." + s2 + s3;
                            TKMain_Form.UpdateTKCH2_MoniPVE(sTmp);
                        }
                        // The next call reads the alarm or status words.
                        TU_OnlineTransferType = 203;
                        break;
                    }
                // Step 203 reads one status word per channel and hands each, unchanged, to that
                // channel's monitor status display.
                case 203://TU Alarm Status
                    {
                        getData = null;
                        // The start value is 6 above the module's first start value, so 4102 for
                        // module 0. It asks for 2 words.
                        if (CurTUModuleID == 0)
                            Ret = Parse03Header(4102, 2, ref getData, token);
                        else if (CurTUModuleID == 1)
                            Ret = Parse03Header(8198, 2, ref getData, token);
                        else if (CurTUModuleID == 2)
                            Ret = Parse03Header(12294, 2, ref getData, token);
                        else if (CurTUModuleID == 3)
                            Ret = Parse03Header(16390, 2, ref getData, token);
                        else if (CurTUModuleID == 4)
                            Ret = Parse03Header(20486, 2, ref getData, token);
                        else if (CurTUModuleID == 5)
                            Ret = Parse03Header(24582, 2, ref getData, token);
                        else if (CurTUModuleID == 6)
                            Ret = Parse03Header(28678, 2, ref getData, token);
                        else if (CurTUModuleID == 7)
                            Ret = Parse03Header(32774, 2, ref getData, token);
                        if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }

                        System.IO.MemoryStream inms = new System.IO.MemoryStream(getData);
                        System.IO.BinaryReader ins = new System.IO.BinaryReader(inms);
                        // The first word belongs to channel 1 and the second to channel 2. Both go
                        // through Convert.ToInt16, which throws on out-of-range input.
                        Int64 TC_StatusTmp = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                        Int64 TCC_StatusTmp = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                        ins.Close();

                        TKMain_Form.UpdateTKCH1_MoniStatus(TC_StatusTmp);
                        TKMain_Form.UpdateTKCH2_MoniStatus(TCC_StatusTmp);
                        // The next call checks the auto-tune state.
                        TU_OnlineTransferType = 204;
                        break;
                    }
                // Step 204 reads each channel's auto-tune word. It updates the auto-tune display
                // unless the form reports a tuning change being set online. It also notices when a
                // tune that was seen running has finished, and jumps to 208 or 209 to fetch the
                // resulting parameters.
                case 204://TU_AutoTune
                    {
                        // The default next step is stored before the read. Because of this, a
                        // failed read here still leaves the walk at 206 rather than retrying 204.
                        TU_OnlineTransferType = 206;
                        getData = null;
                        // The start value is 8 above the module's first start value, so 4104 for
                        // module 0. It asks for 2 words: channel 1 first, then channel 2.
                        if (CurTUModuleID == 0)
                            Ret = Parse03Header(4104, 2, ref getData, token);
                        else if (CurTUModuleID == 1)
                            Ret = Parse03Header(8200, 2, ref getData, token);
                        else if (CurTUModuleID == 2)
                            Ret = Parse03Header(12296, 2, ref getData, token);
                        else if (CurTUModuleID == 3)
                            Ret = Parse03Header(16392, 2, ref getData, token);
                        else if (CurTUModuleID == 4)
                            Ret = Parse03Header(20488, 2, ref getData, token);
                        else if (CurTUModuleID == 5)
                            Ret = Parse03Header(24584, 2, ref getData, token);
                        else if (CurTUModuleID == 6)
                            Ret = Parse03Header(28680, 2, ref getData, token);
                        else if (CurTUModuleID == 7)
                            Ret = Parse03Header(32776, 2, ref getData, token);
                        if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }

                        System.IO.MemoryStream inms = new System.IO.MemoryStream(getData);
                        System.IO.BinaryReader ins = new System.IO.BinaryReader(inms);
                        Int64 TCC_AT_Tmp = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                        Int64 TCH_AT_Tmp = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                        ins.Close();

                        // While IsOnlineCH1_SetAutoTune_TunPar() is true, the channel 1 display is
                        // left alone and the 'seen running' flag is not set from this read.
                        if (!TKMain_Form.IsOnlineCH1_SetAutoTune_TunPar())
                        {
                            if (TCC_AT_Tmp == 0)
                                TKMain_Form.UpdateTKCH1_AutoTuneE(0);
                            else
                            {
                                // A non-zero word means tuning is running. The from_TunPar_to_Ctrl
                                // flag records that, so a later read of 0 can be recognised as the
                                // end of a tune.
                                TKMain_Form.UpdateTKCH1_AutoTuneE(1);
                                TKMain_Form.SetAutoTuneCH1_from_TunPar_to_Ctrl(true);
                            }
                        }

                        // The tune has ended since a word of 0 arrived after the flag was set.
                        // Step 208 will read channel 1's tuning results, and clearing the flag
                        // makes this happen once per tune.
                        if (TCC_AT_Tmp == 0 && TKMain_Form.IsAutoTuneCH1_from_TunPar_to_Ctrl())
                        {
                            TU_OnlineTransferType = 208;
                            TKMain_Form.SetAutoTuneCH1_from_TunPar_to_Ctrl(false);
                        }

                        // Channel 2 follows the same rules, using its own online-set check,
                        // display and flag.
                        if (!TKMain_Form.IsOnlineCH2_SetAutoTune_TunPar())
                        {
                            if (TCH_AT_Tmp == 0)
                                TKMain_Form.UpdateTKCH2_AutoTuneE(0);
                            else
                            {
                                // Marks channel 2's tune as seen running so its finish can trigger
                                // step 209.
                                TKMain_Form.UpdateTKCH2_AutoTuneE(1);
                                TKMain_Form.SetAutoTuneCH2_from_TunPar_to_Ctrl(true);
                            }
                        }

                        // Channel 1 takes precedence. If both tunes end on the same poll, this
                        // goes to 208 and channel 2's flag stays set. Step 208 then returns to
                        // 206, and on the next cycle 204 finds channel 2's word still 0 with its
                        // flag set, so it goes to 209.
                        if (TCH_AT_Tmp == 0 && TKMain_Form.IsAutoTuneCH2_from_TunPar_to_Ctrl() && TU_OnlineTransferType != 208)
                        {
                            TU_OnlineTransferType = 209;
                            TKMain_Form.SetAutoTuneCH2_from_TunPar_to_Ctrl(false);
                        }
                        // Leaves with the next step set to 206, 208 or 209.
                        break;
                    }
                // Step 208 reads channel 1's tuning results after an auto-tune finishes. It reads
                // either the 14-word or the 22-word form, depending on TKCH1_SupportFloatPID().
                case 208:
                    {
                        getData = null;
                        // Both forms use the same start value, 45 above the module's first start
                        // value (4141 for module 0). Only the word count differs: 14 here and 22
                        // in the float branch.
                        if (!TKMain_Form.TKCH1_SupportFloatPID())
                        {
                            if (CurTUModuleID == 0)
                                Ret = Parse03Header(4141, 14, ref getData, token);
                            else if (CurTUModuleID == 1)
                                Ret = Parse03Header(8237, 14, ref getData, token);
                            else if (CurTUModuleID == 2)
                                Ret = Parse03Header(12333, 14, ref getData, token);
                            else if (CurTUModuleID == 3)
                                Ret = Parse03Header(16429, 14, ref getData, token);
                            else if (CurTUModuleID == 4)
                                Ret = Parse03Header(20525, 14, ref getData, token);
                            else if (CurTUModuleID == 5)
                                Ret = Parse03Header(24621, 14, ref getData, token);
                            else if (CurTUModuleID == 6)
                                Ret = Parse03Header(28717, 14, ref getData, token);
                            else if (CurTUModuleID == 7)
                                Ret = Parse03Header(32813, 14, ref getData, token);
                            if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }

                            System.IO.MemoryStream inms = new System.IO.MemoryStream(getData);
                            System.IO.BinaryReader ins = new System.IO.BinaryReader(inms);
                            // The first five of the 14 words are, in order, P, I, D, Tf and the
                            // auto-tune output state. Each one is range-checked by
                            // Convert.ToInt16.
                            Int64 TC_CR1_P1 = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                            Int64 TC_CR1_I1 = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                            Int64 TC_CR1_D1 = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));

                            Int64 Tf_CR1 = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                            Int64 out_at_state = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                            // These eight reads, words 6 to 13, throw away their values. They only
                            // move the reader forward by two bytes each, so the next read lands on
                            // word 14.
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            // Word 14, the last word of the 14-word block, is the final value
                            // handed to UpdateCH1KcKp_TiKi.
                            Int64 hot_cout_low1 = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));

                            ins.Close();

                            TKMain_Form.UpdateCH1KcKp_TiKi(TC_CR1_P1, TC_CR1_I1, TC_CR1_D1, Tf_CR1, out_at_state, hot_cout_low1);
                        }
                        else
                        {
                            // The float form asks for 22 words from the same start value.
                            if (CurTUModuleID == 0)
                                Ret = Parse03Header(4141, 22, ref getData, token);
                            else if (CurTUModuleID == 1)
                                Ret = Parse03Header(8237, 22, ref getData, token);
                            else if (CurTUModuleID == 2)
                                Ret = Parse03Header(12333, 22, ref getData, token);
                            else if (CurTUModuleID == 3)
                                Ret = Parse03Header(16429, 22, ref getData, token);
                            else if (CurTUModuleID == 4)
                                Ret = Parse03Header(20525, 22, ref getData, token);
                            else if (CurTUModuleID == 5)
                                Ret = Parse03Header(24621, 22, ref getData, token);
                            else if (CurTUModuleID == 6)
                                Ret = Parse03Header(28717, 22, ref getData, token);
                            else if (CurTUModuleID == 7)
                                Ret = Parse03Header(32813, 22, ref getData, token);
                            if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }

                            System.IO.MemoryStream inms = new System.IO.MemoryStream(getData);
                            System.IO.BinaryReader ins = new System.IO.BinaryReader(inms);
                            // Word 1 is P. Words 2 to 13 are read and thrown away only to move the
                            // reader to word 14.
                            Int64 TC_CR1_P1 = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            // Word 14 is the auto-tune output state, the same position as in the
                            // 14-word form.
                            Int64 out_at_state = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                            // Words 15 to 22 are eight more settings, cast to Int16 without a
                            // range check. They are passed in this order, with out_at_state last.
                            Int16 gain_k = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 cycletime = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 lmt_high_u = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 lmt_low_l = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 bias_k = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 gain_k1 = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 cycletime1 = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 lmt_high_u1 = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            ins.Close();

                            TKMain_Form.UpdateCH1_FloatPID(TC_CR1_P1, gain_k, cycletime, lmt_high_u, lmt_low_l, bias_k, gain_k1, cycletime1, lmt_high_u1, out_at_state);
                        }
                        // After the results are read, the walk goes on at 206, not 209. A channel
                        // 2 result still waiting is picked up when 204 runs again.
                        TU_OnlineTransferType = 206;
                        break;
                    }
                // Step 209 is the channel 2 counterpart of 208. It reads from a start value 269
                // above the module's first start value (4365 for module 0), and the word count is
                // chosen by TKCH1_SupportFloatPID().
                case 209:
                    {
                        getData = null;
                        if (!TKMain_Form.TKCH1_SupportFloatPID())
                        {
                            if (CurTUModuleID == 0)
                                Ret = Parse03Header(4365, 14, ref getData, token);
                            else if (CurTUModuleID == 1)
                                Ret = Parse03Header(8461, 14, ref getData, token);
                            else if (CurTUModuleID == 2)
                                Ret = Parse03Header(12557, 14, ref getData, token);
                            else if (CurTUModuleID == 3)
                                Ret = Parse03Header(16653, 14, ref getData, token);
                            else if (CurTUModuleID == 4)
                                Ret = Parse03Header(20749, 14, ref getData, token);
                            else if (CurTUModuleID == 5)
                                Ret = Parse03Header(24845, 14, ref getData, token);
                            else if (CurTUModuleID == 6)
                                Ret = Parse03Header(28941, 14, ref getData, token);
                            else if (CurTUModuleID == 7)
                                Ret = Parse03Header(33037, 14, ref getData, token);
                            if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }

                            System.IO.MemoryStream inms = new System.IO.MemoryStream(getData);
                            System.IO.BinaryReader ins = new System.IO.BinaryReader(inms);
                            // The word layout is the same as in step 208: P, I, D, Tf and the
                            // output state in words 1 to 5, eight discarded words, then word 14.
                            Int64 TC_C2_P = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                            Int64 TC_C2_I = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                            Int64 TC_C2_D = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));

                            Int64 Tf_CR2 = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));

                            Int64 out_at_state = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            // Word 14 of the 14-word block is read only after words 6 to 13 have
                            // been consumed.
                            Int64 hot_cout_low = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));

                            ins.Close();

                            // The six values go to channel 2's display in the order they were
                            // read.
                            TKMain_Form.UpdateCH2KcKp_TiKi(TC_C2_P, TC_C2_I, TC_C2_D, Tf_CR2, out_at_state, hot_cout_low);
                        }
                        else
                        {
                            // The float form again asks for 22 words from the same start value.
                            if (CurTUModuleID == 0)
                                Ret = Parse03Header(4365, 22, ref getData, token);
                            else if (CurTUModuleID == 1)
                                Ret = Parse03Header(8461, 22, ref getData, token);
                            else if (CurTUModuleID == 2)
                                Ret = Parse03Header(12557, 22, ref getData, token);
                            else if (CurTUModuleID == 3)
                                Ret = Parse03Header(16653, 22, ref getData, token);
                            else if (CurTUModuleID == 4)
                                Ret = Parse03Header(20749, 22, ref getData, token);
                            else if (CurTUModuleID == 5)
                                Ret = Parse03Header(24845, 22, ref getData, token);
                            else if (CurTUModuleID == 6)
                                Ret = Parse03Header(28941, 22, ref getData, token);
                            else if (CurTUModuleID == 7)
                                Ret = Parse03Header(33037, 22, ref getData, token);
                            if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }

                            System.IO.MemoryStream inms = new System.IO.MemoryStream(getData);
                            System.IO.BinaryReader ins = new System.IO.BinaryReader(inms);
                            // Word 1 is P. The next twelve reads, words 2 to 13, are discarded to
                            // reach word 14.
                            Int64 TC_C2_P = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());

                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            // Word 14 is the output state. Words 15 to 22 follow as Int16 values.
                            Int64 out_at_state = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                            Int16 gain_k = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 cycletime = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 lmt_high_u = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 lmt_low_l = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 bias_k = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 gain_k1 = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 cycletime1 = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 lmt_high_u1 = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            ins.Close();

                            TKMain_Form.UpdateCH2_FloatPID(TC_C2_P, gain_k, cycletime, lmt_high_u, lmt_low_l, bias_k, gain_k1, cycletime1, lmt_high_u1, out_at_state);
                        }
                        // As after 208, the walk continues at 206.
                        TU_OnlineTransferType = 206;
                        break;
                    }
                // Step 206 reads three channel 1 values from a start value 78 above the module's
                // first start value (4174 for module 0) and passes them, in read order, to
                // UpdateCH1_Page2.
                case 206:
                    {
                        getData = null;
                        if (CurTUModuleID == 0)
                            Ret = Parse03Header(4174, 3, ref getData, token);
                        else if (CurTUModuleID == 1)
                            Ret = Parse03Header(8270, 3, ref getData, token);
                        else if (CurTUModuleID == 2)
                            Ret = Parse03Header(12366, 3, ref getData, token);
                        else if (CurTUModuleID == 3)
                            Ret = Parse03Header(16462, 3, ref getData, token);
                        else if (CurTUModuleID == 4)
                            Ret = Parse03Header(20558, 3, ref getData, token);
                        else if (CurTUModuleID == 5)
                            Ret = Parse03Header(24654, 3, ref getData, token);
                        else if (CurTUModuleID == 6)
                            Ret = Parse03Header(28750, 3, ref getData, token);
                        else if (CurTUModuleID == 7)
                            Ret = Parse03Header(32846, 3, ref getData, token);
                        if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }

                        System.IO.MemoryStream inms = new System.IO.MemoryStream(getData);
                        System.IO.BinaryReader ins = new System.IO.BinaryReader(inms);
                        // All three words go through Convert.ToInt16, so a value outside the Int16
                        // range throws instead of wrapping.
                        Int64 LH = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                        Int64 PrH = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                        Int64 CL1H = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                        ins.Close();

                        TKMain_Form.UpdateCH1_Page2(LH, PrH, CL1H);
                        // The next call reads the matching channel 2 values.
                        TU_OnlineTransferType = 207;
                        break;
                    }
                // Step 207 reads the three channel 2 values from a start value 302 above the
                // module's first start value (4398 for module 0).
                case 207:
                    {
                        getData = null;
                        if (CurTUModuleID == 0)
                            Ret = Parse03Header(4398, 3, ref getData, token);
                        else if (CurTUModuleID == 1)
                            Ret = Parse03Header(8494, 3, ref getData, token);
                        else if (CurTUModuleID == 2)
                            Ret = Parse03Header(12590, 3, ref getData, token);
                        else if (CurTUModuleID == 3)
                            Ret = Parse03Header(16686, 3, ref getData, token);
                        else if (CurTUModuleID == 4)
                            Ret = Parse03Header(20782, 3, ref getData, token);
                        else if (CurTUModuleID == 5)
                            Ret = Parse03Header(24878, 3, ref getData, token);
                        else if (CurTUModuleID == 6)
                            Ret = Parse03Header(28974, 3, ref getData, token);
                        else if (CurTUModuleID == 7)
                            Ret = Parse03Header(33070, 3, ref getData, token);
                        if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }

                        System.IO.MemoryStream inms = new System.IO.MemoryStream(getData);
                        System.IO.BinaryReader ins = new System.IO.BinaryReader(inms);
                        Int64 LL = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                        Int64 PrL = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                        Int64 CL1L = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));

                        ins.Close();

                        // The values are passed in read order to UpdateCH2_Page2.
                        TKMain_Form.UpdateCH2_Page2(LL, PrL, CL1L);
                        // The steps do not run in numeric order. The walk goes 211, 213, 212, then
                        // 214.
                        TU_OnlineTransferType = 211;
                        break;
                    }
                // Step 211 reads three channel 1 values from a start value 54 above the module's
                // first start value (4150 for module 0).
                case 211:
                    {
                        getData = null;
                        if (CurTUModuleID == 0)
                            Ret = Parse03Header(4150, 3, ref getData, token);
                        else if (CurTUModuleID == 1)
                            Ret = Parse03Header(8246, 3, ref getData, token);
                        else if (CurTUModuleID == 2)
                            Ret = Parse03Header(12342, 3, ref getData, token);
                        else if (CurTUModuleID == 3)
                            Ret = Parse03Header(16438, 3, ref getData, token);
                        else if (CurTUModuleID == 4)
                            Ret = Parse03Header(20534, 3, ref getData, token);
                        else if (CurTUModuleID == 5)
                            Ret = Parse03Header(24630, 3, ref getData, token);
                        else if (CurTUModuleID == 6)
                            Ret = Parse03Header(28726, 3, ref getData, token);
                        else if (CurTUModuleID == 7)
                            Ret = Parse03Header(32822, 3, ref getData, token);
                        if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }

                        System.IO.MemoryStream inms = new System.IO.MemoryStream(getData);
                        System.IO.BinaryReader ins = new System.IO.BinaryReader(inms);
                        // Only the first word is range-checked by Convert.ToInt16. The other two
                        // are cast, so a word of 65535 reads as -1.
                        Int64 Des = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16()));
                        Int64 Step_Eta_u = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                        Int64 Step_Eta_l = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                        ins.Close();

                        // The three values go to UpdateCH1_MV in read order.
                        TKMain_Form.UpdateCH1_MV(Des, Step_Eta_u, Step_Eta_l);
                        // The next step is 213, which reads channel 1's PID values.
                        TU_OnlineTransferType = 213;
                        break;
                    }
                // Step 213 reads channel 1's PID settings. Without float PID support it reads 4
                // words starting 46 above the module's first start value (4142 for module 0). With
                // it, it reads 8 words starting 59 above (4155 for module 0).
                case 213:
                    {
                        getData = null;
                        if (!TKMain_Form.TKCH1_SupportFloatPID())
                        {
                            if (CurTUModuleID == 0)
                                Ret = Parse03Header(4142, 4, ref getData, token);
                            else if (CurTUModuleID == 1)
                                Ret = Parse03Header(8238, 4, ref getData, token);
                            else if (CurTUModuleID == 2)
                                Ret = Parse03Header(12334, 4, ref getData, token);
                            else if (CurTUModuleID == 3)
                                Ret = Parse03Header(16430, 4, ref getData, token);
                            else if (CurTUModuleID == 4)
                                Ret = Parse03Header(20526, 4, ref getData, token);
                            else if (CurTUModuleID == 5)
                                Ret = Parse03Header(24622, 4, ref getData, token);
                            else if (CurTUModuleID == 6)
                                Ret = Parse03Header(28718, 4, ref getData, token);
                            else if (CurTUModuleID == 7)
                                Ret = Parse03Header(32814, 4, ref getData, token);
                            if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }

                            System.IO.MemoryStream inms = new System.IO.MemoryStream(getData);
                            System.IO.BinaryReader ins = new System.IO.BinaryReader(inms);
                            // All four words are cast to Int16 and widened, so negative settings
                            // keep their sign.
                            Int64 P1 = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int64 I1 = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int64 D1 = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int64 TF1 = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            ins.Close();

                            // The four values are passed in read order: P, I, D, Tf.
                            TKMain_Form.UpdateCH1Kp_Ki_Kd_Tf(P1, I1, D1, TF1);
                        }
                        else
                        {
                            // The 8-word form starts at a different offset from the 4-word form,
                            // not at the same start value with a longer count.
                            if (CurTUModuleID == 0)
                                Ret = Parse03Header(4155, 8, ref getData, token);
                            else if (CurTUModuleID == 1)
                                Ret = Parse03Header(8251, 8, ref getData, token);
                            else if (CurTUModuleID == 2)
                                Ret = Parse03Header(12347, 8, ref getData, token);
                            else if (CurTUModuleID == 3)
                                Ret = Parse03Header(16443, 8, ref getData, token);
                            else if (CurTUModuleID == 4)
                                Ret = Parse03Header(20539, 8, ref getData, token);
                            else if (CurTUModuleID == 5)
                                Ret = Parse03Header(24635, 8, ref getData, token);
                            else if (CurTUModuleID == 6)
                                Ret = Parse03Header(28731, 8, ref getData, token);
                            else if (CurTUModuleID == 7)
                                Ret = Parse03Header(32827, 8, ref getData, token);
                            if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }

                            System.IO.MemoryStream inms = new System.IO.MemoryStream(getData);
                            System.IO.BinaryReader ins = new System.IO.BinaryReader(inms);
                            // Eight settings are read in order and cast to Int16, then widened to
                            // Int64 for the update call.
                            Int64 Kp = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int64 Ti = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int64 Td = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int64 gain_k = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int64 cycletime = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int64 limit_u = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int64 limit_l = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int64 bias = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            ins.Close();

                            TKMain_Form.UpdateCH1_FloatKp_Ki_Kd_Tf(Kp, Ti, Td, gain_k, cycletime, limit_u, limit_l, bias);
                        }
                        // The next step is 212, which reads channel 2's output values.
                        TU_OnlineTransferType = 212;
                        break;
                    }
                // Step 212 reads three channel 2 values from a start value 278 above the module's
                // first start value (4374 for module 0).
                case 212:
                    {
                        getData = null;
                        if (CurTUModuleID == 0)
                            Ret = Parse03Header(4374, 3, ref getData, token);
                        else if (CurTUModuleID == 1)
                            Ret = Parse03Header(8470, 3, ref getData, token);
                        else if (CurTUModuleID == 2)
                            Ret = Parse03Header(12566, 3, ref getData, token);
                        else if (CurTUModuleID == 3)
                            Ret = Parse03Header(16662, 3, ref getData, token);
                        else if (CurTUModuleID == 4)
                            Ret = Parse03Header(20758, 3, ref getData, token);
                        else if (CurTUModuleID == 5)
                            Ret = Parse03Header(24854, 3, ref getData, token);
                        else if (CurTUModuleID == 6)
                            Ret = Parse03Header(28950, 3, ref getData, token);
                        else if (CurTUModuleID == 7)
                            Ret = Parse03Header(33046, 3, ref getData, token);
                        if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }

                        System.IO.MemoryStream inms = new System.IO.MemoryStream(getData);
                        System.IO.BinaryReader ins = new System.IO.BinaryReader(inms);
                        // All three are cast to Int16 without a range check, so a word of 65535
                        // reads as -1.
                        Int64 HA = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                        Int64 LA = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                        Int64 BIAS = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                        ins.Close();

                        TKMain_Form.UpdateCH2_MV(HA, LA, BIAS);
                        // The next step is 214, which reads channel 2's PID values.
                        TU_OnlineTransferType = 214;
                        break;
                    }
                // Step 214 reads channel 2's PID settings: 4 words starting 270 above the module's
                // first start value (4366 for module 0), or 8 words starting 283 above (4379). The
                // size is chosen by TKCH1_SupportFloatPID(), as in step 213.
                case 214:
                    {
                        getData = null;
                        if (!TKMain_Form.TKCH1_SupportFloatPID())
                        {
                            if (CurTUModuleID == 0)
                                Ret = Parse03Header(4366, 4, ref getData, token);
                            else if (CurTUModuleID == 1)
                                Ret = Parse03Header(8462, 4, ref getData, token);
                            else if (CurTUModuleID == 2)
                                Ret = Parse03Header(12558, 4, ref getData, token);
                            else if (CurTUModuleID == 3)
                                Ret = Parse03Header(16654, 4, ref getData, token);
                            else if (CurTUModuleID == 4)
                                Ret = Parse03Header(20750, 4, ref getData, token);
                            else if (CurTUModuleID == 5)
                                Ret = Parse03Header(24846, 4, ref getData, token);
                            else if (CurTUModuleID == 6)
                                Ret = Parse03Header(28942, 4, ref getData, token);
                            else if (CurTUModuleID == 7)
                                Ret = Parse03Header(33038, 4, ref getData, token);
                            if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }

                            System.IO.MemoryStream inms = new System.IO.MemoryStream(getData);
                            System.IO.BinaryReader ins = new System.IO.BinaryReader(inms);
                            // The four words are P, I, D and Tf in read order, each cast to Int16.
                            Int64 P2 = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int64 I2 = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int64 D2 = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int64 TF2 = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            ins.Close();

                            TKMain_Form.UpdateCH2Kp_Ki_Kd_Tf(P2, I2, D2, TF2);
                        }
                        else
                        {
                            if (CurTUModuleID == 0)
                                Ret = Parse03Header(4379, 8, ref getData, token);
                            else if (CurTUModuleID == 1)
                                Ret = Parse03Header(8475, 8, ref getData, token);
                            else if (CurTUModuleID == 2)
                                Ret = Parse03Header(12571, 8, ref getData, token);
                            else if (CurTUModuleID == 3)
                                Ret = Parse03Header(16667, 8, ref getData, token);
                            else if (CurTUModuleID == 4)
                                Ret = Parse03Header(20763, 8, ref getData, token);
                            else if (CurTUModuleID == 5)
                                Ret = Parse03Header(24859, 8, ref getData, token);
                            else if (CurTUModuleID == 6)
                                Ret = Parse03Header(28955, 8, ref getData, token);
                            else if (CurTUModuleID == 7)
                                Ret = Parse03Header(33051, 8, ref getData, token);
                            if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }
                            System.IO.MemoryStream inms = new System.IO.MemoryStream(getData);
                            System.IO.BinaryReader ins = new System.IO.BinaryReader(inms);
                            // These eight values stay Int16 and are not widened, and are passed in
                            // read order to UpdateCH2_FloatKp_Ki_Kd_Tf.
                            Int16 Kp = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 Ti = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 Td = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 gain_k = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 cycletime = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 limit_u = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 limit_l = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            Int16 bias = (Int16)GarsaTia_Winlib.ReverseBytes(ins.ReadUInt16());
                            ins.Close();

                            TKMain_Form.UpdateCH2_FloatKp_Ki_Kd_Tf(Kp, Ti, Td, gain_k, cycletime, limit_u, limit_l, bias);
                        }

                        // The next step is 215, which reads channel 1's output word.
                        TU_OnlineTransferType = 215;
                        break;
                    }
                // Step 215 reads channel 1's output word and then re-reads the module's first
                // word. That word decides whether the output word is shown raw or as two coloured
                // indicators.
                case 215:

                    {
                        //Get AL_MT
                        getData = null;
                        // The start value is 40 above the module's first start value (4136 for
                        // module 0), for one word.
                        if (CurTUModuleID == 0)
                            Ret = Parse03Header(4136, 1, ref getData, token);
                        else if (CurTUModuleID == 1)
                            Ret = Parse03Header(8232, 1, ref getData, token);
                        else if (CurTUModuleID == 2)
                            Ret = Parse03Header(12328, 1, ref getData, token);
                        else if (CurTUModuleID == 3)
                            Ret = Parse03Header(16424, 1, ref getData, token);
                        else if (CurTUModuleID == 4)
                            Ret = Parse03Header(20520, 1, ref getData, token);
                        else if (CurTUModuleID == 5)
                            Ret = Parse03Header(24616, 1, ref getData, token);
                        else if (CurTUModuleID == 6)
                            Ret = Parse03Header(28712, 1, ref getData, token);
                        else if (CurTUModuleID == 7)
                            Ret = Parse03Header(32808, 1, ref getData, token);
                        if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }


                        System.IO.MemoryStream alML = new System.IO.MemoryStream(getData);
                        System.IO.BinaryReader alLs = new System.IO.BinaryReader(alML);


                        // A cast rather than Convert.ToInt16 is used here, so no value can throw.
                        Int64 TU_AL_MT = (Int16)GarsaTia_Winlib.ReverseBytes(alLs.ReadUInt16());
                        alLs.Close();

                        // Clearing getData before the next request means that, if CurTUModuleID is
                        // out of range, the next MemoryStream gets null rather than this step's
                        // first buffer.
                        getData = null;

                        //Get TU_USE_PT
                        getData = null;
                        // The module's first word is read fresh here, not reused from step 201, so
                        // a value that changed since then is still picked up.
                        if (CurTUModuleID == 0)
                            Ret = Parse03Header(4096, 1, ref getData, token);
                        else if (CurTUModuleID == 1)
                            Ret = Parse03Header(8192, 1, ref getData, token);
                        else if (CurTUModuleID == 2)
                            Ret = Parse03Header(12288, 1, ref getData, token);
                        else if (CurTUModuleID == 3)
                            Ret = Parse03Header(16384, 1, ref getData, token);
                        else if (CurTUModuleID == 4)
                            Ret = Parse03Header(20480, 1, ref getData, token);
                        else if (CurTUModuleID == 5)
                            Ret = Parse03Header(24576, 1, ref getData, token);
                        else if (CurTUModuleID == 6)
                            Ret = Parse03Header(28672, 1, ref getData, token);
                        else if (CurTUModuleID == 7)
                            Ret = Parse03Header(32768, 1, ref getData, token);
                        if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }


                        System.IO.MemoryStream incms = new System.IO.MemoryStream(getData);
                        System.IO.BinaryReader cnins = new System.IO.BinaryReader(incms);
                        // As in step 201, the raw word is kept for comparison, with no Int16
                        // conversion.
                        Int64 FW_USE_PT = GarsaTia_Winlib.ReverseBytes(cnins.ReadUInt16());
                        cnins.Close();

                        // For either of the two module values checked here, the whole output word
                        // is handed to the monitor. Any other value turns bits 0 and 1 into two
                        // indicator colours.
                        if (FW_USE_PT == TK_DVP02TKL || FW_USE_PT == GarsaTia.TK.GarsaTia_MainFrm.AIO_DVP02TUL)
                        {
                            TKMain_Form.UpdateTKCH1_OutputMonit(TU_AL_MT);
                        }
                        else if ((TU_AL_MT & 3) == 3)
                        {
                            // Both bits are tested first, because the single-bit checks below
                            // would also match a value of 3. Red marks a set bit and ButtonShadow
                            // a clear one.
                            TKMain_Form.Update_TKCH1_Output(System.Drawing.Color.Red, System.Drawing.Color.Red);
                        }
                        else if ((TU_AL_MT & 1) == 1)
                        {
                            // Only bit 0 is set, for example a value of 1 or 5: the first
                            // indicator is red and the second is grey.
                            TKMain_Form.Update_TKCH1_Output(System.Drawing.Color.Red, System.Drawing.SystemColors.ButtonShadow);
                        }
                        else if ((TU_AL_MT & 2) == 2)
                        {
                            // Only bit 1 is set, for example a value of 2: the first indicator is
                            // grey and the second is red.
                            TKMain_Form.Update_TKCH1_Output(System.Drawing.SystemColors.ButtonShadow, System.Drawing.Color.Red);
                        }
                        else
                        {
                            // Neither bit is set, for example 0 or 4: both indicators are grey.
                            TKMain_Form.Update_TKCH1_Output(System.Drawing.SystemColors.ButtonShadow, System.Drawing.SystemColors.ButtonShadow);
                        }

                        // The next call handles channel 2's output word.
                        TU_OnlineTransferType = 216;
                        break;
                    }
                // Step 216 repeats step 215 for channel 2, reading its output word from a start
                // value 264 above the module's first start value (4360 for module 0).
                case 216:
                    {
                        //Get AL_MT
                        getData = null;
                        if (CurTUModuleID == 0)
                            Ret = Parse03Header(4360, 1, ref getData, token);
                        else if (CurTUModuleID == 1)
                            Ret = Parse03Header(8456, 1, ref getData, token);
                        else if (CurTUModuleID == 2)
                            Ret = Parse03Header(12552, 1, ref getData, token);
                        else if (CurTUModuleID == 3)
                            Ret = Parse03Header(16648, 1, ref getData, token);
                        else if (CurTUModuleID == 4)
                            Ret = Parse03Header(20744, 1, ref getData, token);
                        else if (CurTUModuleID == 5)
                            Ret = Parse03Header(24840, 1, ref getData, token);
                        else if (CurTUModuleID == 6)
                            Ret = Parse03Header(28936, 1, ref getData, token);
                        else if (CurTUModuleID == 7)
                            Ret = Parse03Header(33032, 1, ref getData, token);
                        if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }


                        System.IO.MemoryStream alML = new System.IO.MemoryStream(getData);
                        System.IO.BinaryReader alLs = new System.IO.BinaryReader(alML);


                        // Unlike step 215, this word goes through Convert.ToInt16, so an
                        // out-of-range value throws instead of wrapping.
                        Int64 TU_AL_MT = Convert.ToInt16(GarsaTia_Winlib.ReverseBytes(alLs.ReadUInt16()));
                        alLs.Close();

                        //Get TU_USE_PT
                        getData = null;
                        // The module's first word is read again for the same type check as in step
                        // 215.
                        if (CurTUModuleID == 0)
                            Ret = Parse03Header(4096, 1, ref getData, token);
                        else if (CurTUModuleID == 1)
                            Ret = Parse03Header(8192, 1, ref getData, token);
                        else if (CurTUModuleID == 2)
                            Ret = Parse03Header(12288, 1, ref getData, token);
                        else if (CurTUModuleID == 3)
                            Ret = Parse03Header(16384, 1, ref getData, token);
                        else if (CurTUModuleID == 4)
                            Ret = Parse03Header(20480, 1, ref getData, token);
                        else if (CurTUModuleID == 5)
                            Ret = Parse03Header(24576, 1, ref getData, token);
                        else if (CurTUModuleID == 6)
                            Ret = Parse03Header(28672, 1, ref getData, token);
                        else if (CurTUModuleID == 7)
                            Ret = Parse03Header(32768, 1, ref getData, token);
                        if (!Ret) { LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149]; return false; }


                        System.IO.MemoryStream incms = new System.IO.MemoryStream(getData);
                        System.IO.BinaryReader cnins = new System.IO.BinaryReader(incms);
                        Int64 FW_USE_PT = GarsaTia_Winlib.ReverseBytes(cnins.ReadUInt16());
                        cnins.Close();

                        // For these module values the raw channel 2 word goes to
                        // UpdateTKCH2_OutputMonit.
                        if (FW_USE_PT == TK_DVP02TKL || FW_USE_PT == GarsaTia.TK.GarsaTia_MainFrm.AIO_DVP02TUL)
                        {
                            TKMain_Form.UpdateTKCH2_OutputMonit(TU_AL_MT);
                        }
                        else if ((TU_AL_MT & 3) == 3)
                        {
                            // Same bit order as for channel 1: both bits first, then bit 0, then
                            // bit 1. For example, 3 gives two red indicators.
                            TKMain_Form.Update_TKCH2_Output(System.Drawing.Color.Red, System.Drawing.Color.Red);
                        }
                        else if ((TU_AL_MT & 1) == 1)
                        {
                            TKMain_Form.Update_TKCH2_Output(System.Drawing.Color.Red, System.Drawing.SystemColors.ButtonShadow);
                        }
                        else if ((TU_AL_MT & 2) == 2)
                        {
                            TKMain_Form.Update_TKCH2_Output(System.Drawing.SystemColors.ButtonShadow, System.Drawing.Color.Red);
                        }
                        else
                        {
                            // With bits 0 and 1 both clear, both channel 2 indicators are grey.
                            TKMain_Form.Update_TKCH2_Output(System.Drawing.SystemColors.ButtonShadow, System.Drawing.SystemColors.ButtonShadow);
                        }

                        // The next call ends the cycle.
                        TU_OnlineTransferType = 210;
                        break;
                    }
                case 210:
                    // Step 210 reads nothing. It sets CurrentTUStep to 51 and restarts the cycle,
                    // so getData stays null and the call returns true.
                    CurrentTUStep = 51;
                    // The next call starts a new cycle at the section status read.
                    TU_OnlineTransferType = 201;
                    break;
                // A state that matches no case is left unchanged and the call returns true. Every
                // later call then does nothing until the field is set to one of the handled
                // values.
                default:
                    break;
            }

            // This is reached after every step that did not fail, including 210 and unknown
            // states, so true does not mean that data was read.
            return true;
        }
    }
}
