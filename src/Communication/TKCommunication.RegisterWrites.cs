/*
 * Sends single-register write commands over the communication link, either to a main unit's fixed
 * addresses or to one of eight module slots chosen by CurTUModuleID. Each private builder packs
 * one numeric value into a small byte payload, picks one command constant from the page, register
 * number, channel and module index, and hands both to SendTK10. The public Online_ entry points
 * check cancellation, store the caller's form in TKMain_Form, run the matching builder and turn
 * any exception into false. After a successful register-value write, both builders clear the
 * auto-tune flags held by that stored form, so TKMain_Form must be set before they run.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.IO;
using Obledex.Communication;
using Obledex.Communication.Protocol;
using System.Windows.Forms;
using GarsaTia.TK;

namespace GarsaTia.Communication
{
    internal partial class TKCommunication
    {

        /// <summary>
        /// Writes one register value to the module chosen by CurTUModuleID, using a lookup keyed on
        /// page, then register number, then module index. Only the listed page and register pairs
        /// send anything. Page 0 takes 4, 5, 13, 14, 15, 41, 31, 25 and 26. Page 1 takes 20, 13,
        /// 25, 26, 21, 14, 15, 16, 17 and 12. Page 11 takes only register 12. The result is true
        /// when SendTK10 reports success or when nothing matched. It is false, with LastErrorMsg
        /// set, when the send fails.
        /// </summary>
        private bool Write_TUCRValue_CommandPackage(out byte[] getData, CancellationToken token, int iTK_SetValue_Page, int iTK_SetValue_CRNO, double iTK_SetValue_Value, int CurTUModuleID)
        {
            // This instance is only used for its ReverseBytes call while building the payload, and
            // a new one is created on every write.
            GarsaTia.TK.COMMGRLib COMM = new GarsaTia.TK.COMMGRLib();
            // The out parameter is never filled with reply data here. Callers always receive null
            // and should rely only on the bool result.
            getData = null;

            // Starting at true means an unmatched page, register number or module index sends
            // nothing and is still reported as success. It also still reaches the auto-tune reset
            // below.
            bool isSend = true;

            var tkbw_tku = new MemoryStream();
            var tk_writer_tku = new BinaryWriter(tkbw_tku);
            // The double is cast to ushort before byte reversal, so any fractional part is
            // dropped. For example, 25.7 is sent as 25 and 0.9 as 0. Values outside the ushort
            // range have no defined result in the default unchecked context, so callers must pass
            // 0 to 65535.
            tk_writer_tku.Write(COMM.ReverseBytes((ushort)iTK_SetValue_Value));
            // ToArray copies the bytes written so far. The payload therefore stays usable after
            // the writer and its stream are closed further down.
            var param_tku = tkbw_tku.ToArray();

            // Page 0 and page 1 can use the same register number with different commands. For
            // example, 13 on page 0 maps to TKTU_CRNO_013 but on page 1 to TKTU_CRNO_013_W. The
            // page must therefore match the screen the value came from.
            if (iTK_SetValue_Page == 0)
            {
                // Every register branch repeats the same module ladder. ID 0 uses the unsuffixed
                // constant, and IDs 1 to 7 use the constants suffixed _M2 to _M8.
                if (iTK_SetValue_CRNO == 4)
                {
                    // Module index 0 selects the base constant with no module suffix. Every
                    // register branch below follows this rule.
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_004, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        // The suffix is always one more than the index, so CurTUModuleID 1 maps to
                        // _M2, not _M1.
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_004_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_004_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_004_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_004_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_004_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_004_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        // Index 7 is the last slot handled. Any index above 7, or any negative
                        // index, leaves isSend at true without sending.
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_004_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 5)
                {
                    // Register 5 on page 0 follows the same eight-slot mapping, ending at
                    // TKTU_CRNO_005_M8 for index 7.
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_005, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_005_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_005_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_005_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_005_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_005_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_005_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_005_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 13)
                {
                    // Page 0 register 13 uses the plain TKTU_CRNO_013 family. Its page 1
                    // counterpart at the same number goes to the _W family instead.
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_013, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_013_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_013_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_013_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_013_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_013_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_013_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_013_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 14)
                {
                    // Registers 14 and 15 also exist on page 1 under _W constants. Here on page 0
                    // they map to the unsuffixed family.
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_014, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_014_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_014_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_014_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_014_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_014_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_014_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_014_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 15)
                {
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_015, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_015_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_015_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_015_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_015_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_015_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_015_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_015_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 41)
                {
                    // Register 41 is only recognised on page 0. Sending 41 with page 1 matches no
                    // branch and sends nothing.
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_041, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_041_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_041_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_041_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_041_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_041_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_041_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_041_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 31)
                {
                    // Register 31 is handled only on page 0, with the same ID-to-suffix rule:
                    // index 3 maps to TKTU_CRNO_031_M4.
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_031, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_031_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_031_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_031_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_031_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_031_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_031_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_031_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 25)
                {
                    // Registers 25 and 26 appear on both pages. On page 0 they map to
                    // TKTU_CRNO_025 and TKTU_CRNO_026 and their module variants.
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_025, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_025_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_025_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_025_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_025_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_025_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_025_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_025_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 26)
                {
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_026, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_026_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_026_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_026_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_026_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_026_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_026_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_026_M8, param_tku, 1);
                    }
                }
            }
            else if (iTK_SetValue_Page == 1)
            {
                // Page 1 register 20 keeps the unsuffixed TKTU_CRNO_020 name rather than a _W
                // form. It has no page 0 counterpart in this method.
                if (iTK_SetValue_CRNO == 20)
                {
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_020, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_020_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_020_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_020_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_020_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_020_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_020_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_020_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 13)
                {
                    // On page 1, register 13 switches to the _W constants, for example
                    // TKTU_CRNO_013_W_M5 for module index 4.
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_013_W, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_013_W_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_013_W_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_013_W_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_013_W_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_013_W_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_013_W_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_013_W_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 25)
                {
                    // Page 1 registers 25 and 26 use the _W constants, unlike their page 0
                    // entries, even though the register number is the same.
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_025_W, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_025_W_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_025_W_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_025_W_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_025_W_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_025_W_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_025_W_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_025_W_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 26)
                {
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_026_W, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_026_W_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_026_W_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_026_W_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_026_W_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_026_W_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_026_W_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_026_W_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 21)
                {
                    // Register 21 is only handled on page 1 and only under the _W family.
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_021_W, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_021_W_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_021_W_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_021_W_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_021_W_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_021_W_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_021_W_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_021_W_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 14)
                {
                    // Page 1 registers 14 and 15 use TKTU_CRNO_014_W and TKTU_CRNO_015_W and their
                    // _M2 to _M8 variants.
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_014_W, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_014_W_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_014_W_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_014_W_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_014_W_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_014_W_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_014_W_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_014_W_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 15)
                {
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_015_W, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_015_W_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_015_W_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_015_W_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_015_W_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_015_W_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_015_W_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_015_W_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 16)
                {
                    // Register 16 is recognised only on page 1, through the _W constants.
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_016_W, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_016_W_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_016_W_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_016_W_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_016_W_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_016_W_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_016_W_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_016_W_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 17)
                {
                    // Page 1 register 17 uses the plain TKTU_CRNO_017 constants without a _W
                    // suffix, as register 20 does.
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_017, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_017_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_017_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_017_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_017_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_017_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_017_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_017_M8, param_tku, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 12)
                {
                    // Register 12 on page 1 maps to the _W family. Register 12 on page 11 is
                    // handled separately and goes to the communication-status commands.
                    if (CurTUModuleID == 0)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_012_W, param_tku, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_012_W_M2, param_tku, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_012_W_M3, param_tku, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_012_W_M4, param_tku, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_012_W_M5, param_tku, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_012_W_M6, param_tku, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_012_W_M7, param_tku, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_012_W_M8, param_tku, 1);
                    }
                }
            }
            else if (iTK_SetValue_Page == 11 && iTK_SetValue_CRNO == 12)
            {
                // Page 11 is accepted only together with register 12. Any other register number on
                // page 11 falls through without sending.
                if (CurTUModuleID == 0)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CommunicationStatus, param_tku, 1);
                }
                else if (CurTUModuleID == 1)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CommunicationStatus_M2, param_tku, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CommunicationStatus_M3, param_tku, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CommunicationStatus_M4, param_tku, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CommunicationStatus_M5, param_tku, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CommunicationStatus_M6, param_tku, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CommunicationStatus_M7, param_tku, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CommunicationStatus_M8, param_tku, 1);
                }
            }
            // Closing the writer also closes its memory stream. The payload array was already
            // copied out, so nothing sent depends on the stream after this point.
            tk_writer_tku.Close();

            // A failed send stops here, before the auto-tune flags are touched, so auto-tune state
            // is only cleared when the write went through.
            if (!isSend)
            {
                // The message is looked up by the PcConverterSetErr index in
                // GarsaTia_MainFrm.MsgList and left in LastErrorMsg for the caller to show.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[(int)TKSTR.PcConverterSetErr];
                return false;
            }

            // Channel 1 auto-tune is cancelled by clearing its tune-parameter setting first and
            // then its running flag. Both calls go through TKMain_Form, which must already hold
            // the form at this point.
            if (TKMain_Form.GetTK_IsAutoTuneTKCH1())
            {
                TKMain_Form.Set_OnlineTKCH1_SetAutoTune_TunPar(false);
                TKMain_Form.Set_IsAutoTuneTKCH1(false);
            }
            // Channel 2 is checked on its own, so a write to either channel can end auto-tune on
            // both when both were running.
            if (TKMain_Form.GetTK_IsAutoTuneTKCH2())
            {
                TKMain_Form.Set_OnlineTKCH2_SetAutoTune_TunPar(false);
                TKMain_Form.Set_IsAutoTuneTKCH2(false);
            }
            // Success here covers both a confirmed send and a page, register or module combination
            // that matched nothing.
            return true;
        }

        //不須指定溫控模組起始位置
        private bool Write_CRValue_CommandPackage(out byte[] getData, CancellationToken token, int iTK_SetValue_Page, int iTK_SetValue_CRNO, double iTK_SetValue_Value)
        {
            GarsaTia.TK.COMMGRLib COMM = new GarsaTia.TK.COMMGRLib();
            getData = null;

            // As in the module version, unmatched page and register pairs leave isSend at true and
            // report success without sending.
            bool isSend = true;

            var tkbw_tku = new MemoryStream();
            var tk_writer_tku = new BinaryWriter(tkbw_tku);
            // The same truncating double-to-ushort cast applies here: 100.4 is written as 100.
            tk_writer_tku.Write(COMM.ReverseBytes((ushort)iTK_SetValue_Value));
            var param_tku = tkbw_tku.ToArray();

            // The page 0 set of register numbers matches the module version exactly: 4, 5, 13, 14,
            // 15, 41, 31, 25 and 26.
            if (iTK_SetValue_Page == 0)
            {
                if (iTK_SetValue_CRNO == 4)
                {
                    // Each page 0 register maps to a TK_Write_CR constant with the same
                    // three-digit number, for example 4 maps to TK_Write_CR004.
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR004, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 5)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR005, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 13)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR013, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 14)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR014, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 15)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR015, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 41)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR041, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 31)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR031, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 25)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR025, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 26)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR026, param_tku, 1);
                }
            }
            else if (iTK_SetValue_Page == 1)
            {
                // Page 1 uses the _W command variants for registers 13, 25, 26, 21, 14, 15, 16 and
                // 12. Registers 20 and 17 map to TK_Write_CR020 and TK_Write_CR017 without that
                // suffix.
                if (iTK_SetValue_CRNO == 20)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR020, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 13)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR013_W, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 25)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR025_W, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 26)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR026_W, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 21)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR021_W, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 14)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR014_W, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 15)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR015_W, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 16)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR016_W, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 17)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR017, param_tku, 1);
                }
                else if (iTK_SetValue_CRNO == 12)
                {
                    isSend = SendTK10((int)TK_COMMAND.TK_Write_CR012_W, param_tku, 1);
                }
            }
            else if (iTK_SetValue_Page == 11 && iTK_SetValue_CRNO == 12)
            {
                // Page 11 register 12 goes to the communication-status write command, mirroring
                // the module version's TKTU_CommunicationStatus branch.
                isSend = SendTK10((int)TK_COMMAND.TK_Write_TUTKTU_CommunicationStatus, param_tku, 1);
            }
            tk_writer_tku.Close();

            // On failure the localized message is stored and the auto-tune flags are left as they
            // were.
            if (!isSend)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[(int)TKSTR.PcConverterSetErr];
                return false;
            }

            // A successful write cancels any running auto-tune on channel 1 and, below, on channel
            // 2, in the same order as the module version.
            if (TKMain_Form.GetTK_IsAutoTuneTKCH1())
            {
                TKMain_Form.Set_OnlineTKCH1_SetAutoTune_TunPar(false);
                TKMain_Form.Set_IsAutoTuneTKCH1(false);
            }
            if (TKMain_Form.GetTK_IsAutoTuneTKCH2())
            {
                TKMain_Form.Set_OnlineTKCH2_SetAutoTune_TunPar(false);
                TKMain_Form.Set_IsAutoTuneTKCH2(false);
            }
            // Returns true both for a confirmed send and for an unmatched page or register, which
            // sent nothing.
            return true;
        }

        /// <summary>
        /// Public entry point for writing a control mode to one module's channel. iTK_SetValue_CRNO
        /// is passed through but does not affect which command is chosen in the builder.
        /// </summary>
        public bool Online_Write_TUCH1_CtrlE_Mode(CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CH_Channel, int CurTUModuleID)
        {
            // Cancellation is only checked once, before anything is sent. A token cancelled after
            // this point does not stop the write.
            if (token.IsCancellationRequested) return false;
            // The form is stored in a field shared by the whole class, so a later call with a
            // different form replaces it for every builder.
            TKMain_Form = garsaTia_MainFrm;
            byte[] getData;

            var result = false;
            try
            {
                // getData is required by the builder's signature but is always null and ignored
                // here.
                result = Write_TUCH1_CtrlE_CommandPackage(out getData, token, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CH_Channel, CurTUModuleID);
                return result;
            }
            catch (Exception)
            {
                // Any exception, from the payload build or from SendTK10, is swallowed and
                // reported only as false. LastErrorMsg is not updated on this path.
                return false;
            }
        }

        /// <summary>
        /// Chooses between two register families for a module: TKTU_CRNO_006_W for channel 1 on
        /// page 0, and TKTU_CRNO_028_W for every other channel and page combination. Unlike the
        /// register-value writers, it never clears auto-tune state.
        /// </summary>
        private bool Write_TUCH1_CtrlE_CommandPackage(out byte[] getData, CancellationToken token, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CH_Channel, int CurTUModuleID)
        {
            GarsaTia.TK.COMMGRLib COMM = new GarsaTia.TK.COMMGRLib();
            getData = null;

            bool isSend = true;

            var tkbw_tku = new MemoryStream();
            var tk_writer_tku = new BinaryWriter(tkbw_tku);
            // The int is cast to ushort, keeping only its low 16 bits. For example, 70000 becomes
            // 4464 (70000 − 65536), and −1 becomes 65535.
            tk_writer_tku.Write(COMM.ReverseBytes((ushort)iTK_SetValue_Value));
            var param_tku = tkbw_tku.ToArray();

            // Both conditions must hold for the 006 family. Channel 1 on page 1, or channel 2 on
            // any page, falls to the else branch and writes 028.
            if (CH_Channel == 1 && iTK_SetValue_Page == 0)
            {
                if (CurTUModuleID == 0)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_006_W, param_tku, 1);
                }
                else if (CurTUModuleID == 1)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_006_W_M2, param_tku, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_006_W_M3, param_tku, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_006_W_M4, param_tku, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_006_W_M5, param_tku, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_006_W_M6, param_tku, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_006_W_M7, param_tku, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_006_W_M8, param_tku, 1);
                }
            }
            else
            {
                // The else branch has no channel check, so any CH_Channel value other than 1,
                // including 0 or 3, selects the 028 family.
                if (CurTUModuleID == 0)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_028_W, param_tku, 1);
                }
                else if (CurTUModuleID == 1)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_028_W_M2, param_tku, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_028_W_M3, param_tku, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_028_W_M4, param_tku, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_028_W_M5, param_tku, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_028_W_M6, param_tku, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_028_W_M7, param_tku, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    // As elsewhere, module indices outside 0 to 7 send nothing, and isSend stays
                    // true.
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_028_W_M8, param_tku, 1);
                }
            }
            tk_writer_tku.Close();

            // Only an explicit send failure produces false. An out-of-range module index still
            // returns true.
            if (!isSend)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[(int)TKSTR.PcConverterSetErr];
                return false;
            }

            return true;
        }

        //不須指定溫控模組起始位置
        public bool Online_Write_TKCH1_CtrlE_Mode(CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CH_Channel)
        {
            // Main-unit counterpart of the module control-mode entry point. It follows the same
            // order: check cancellation, store the form, call the builder, and map exceptions to
            // false.
            if (token.IsCancellationRequested) return false;
            TKMain_Form = garsaTia_MainFrm;
            byte[] getData;

            var result = false;
            try
            {
                // The page and channel decide the command in the builder. iTK_SetValue_CRNO is
                // forwarded but not used to choose it.
                result = Write_TKCH1_CtrlE_CommandPackage(out getData, token, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CH_Channel);
                return result;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the control mode to fixed main-unit commands. Channel 1 on page 0 uses
        /// TK_Write_CtrlE_Mode, and every other combination uses TK_Write_CtrlE_Mode_CH2.
        /// </summary>
        private bool Write_TKCH1_CtrlE_CommandPackage(out byte[] getData, CancellationToken token, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CH_Channel)
        {
            GarsaTia.TK.COMMGRLib COMM = new GarsaTia.TK.COMMGRLib();
            getData = null;

            // No default is needed because both branches of the if below assign a value. Unlike
            // the other builders, this one has no combination that skips sending.
            bool isSend;

            var tkbw_tku = new MemoryStream();
            var tk_writer_tku = new BinaryWriter(tkbw_tku);
            // The int is narrowed to ushort before reversal, so values above 65535 wrap. For
            // example, 65537 is sent as 1.
            tk_writer_tku.Write(COMM.ReverseBytes((ushort)iTK_SetValue_Value));
            var param_tku = tkbw_tku.ToArray();

            if (CH_Channel == 1 && iTK_SetValue_Page == 0)
            {
                isSend = SendTK10((int)TK_COMMAND.TK_Write_CtrlE_Mode, param_tku, 1);
            }
            else
            {
                // Any channel other than 1, or page other than 0, goes to the CH2 command. For
                // example, channel 1 with page 1 writes through TK_Write_CtrlE_Mode_CH2.
                isSend = SendTK10((int)TK_COMMAND.TK_Write_CtrlE_Mode_CH2, param_tku, 1);
            }

            if (!isSend)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[(int)TKSTR.PcConverterSetErr];
                return false;
            }
            tk_writer_tku.Close();

            if (!isSend)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[(int)TKSTR.PcConverterSetErr];
                return false;
            }
            // Auto-tune flags are not touched by a control-mode write, in either this builder or
            // the module version.
            return true;
        }

        //指令更換1台溫控模組的啟停
        public bool Online_Write_TUState(CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm, int CH_Channel, int TKState, int CurTUModuleID)
        {
            // Public entry point for a module channel's run/stop state. TKState is passed through
            // unchanged as the register value.
            if (token.IsCancellationRequested) return false;
            TKMain_Form = garsaTia_MainFrm;
            byte[] getData;

            var result = false;
            try
            {
                // The result reflects only whether SendTK10 succeeded. Channels other than 1 and 2
                // come back as true without anything being sent.
                result = Write_TUState_CommandPackage(out getData, token, CH_Channel, TKState, CurTUModuleID);
                return result;
            }
            catch (Exception)
            {
                // Exceptions are turned into false without setting LastErrorMsg. Callers cannot
                // tell this path apart from a send failure by the message.
                return false;
            }
        }

        /// <summary>
        /// Writes a run/stop value for one module channel. Channel 1 uses the TKTU_CRNO_002 family,
        /// and channel 2 uses TKTU_CRNO_003, each with the same module-index suffix rule as the
        /// register writers.
        /// </summary>
        private bool Write_TUState_CommandPackage(out byte[] getData, CancellationToken token, int CH_Channel, int TKState, int CurTUModuleID)
        {
            GarsaTia.TK.COMMGRLib COMM = new GarsaTia.TK.COMMGRLib();
            getData = null;

            bool isSend = true;

            var tkbw_tku = new MemoryStream();
            var tk_writer_tku = new BinaryWriter(tkbw_tku);
            // TKState is narrowed to ushort like the other payloads, so only values from 0 to
            // 65535 survive unchanged.
            tk_writer_tku.Write(COMM.ReverseBytes((ushort)TKState));
            var param_tku = tkbw_tku.ToArray();

            // Channel selects the register family first, then CurTUModuleID selects the slot. For
            // example, channel 2 with index 4 sends TKTU_CRNO_003_M5.
            if (CH_Channel == 1)
            {
                if (CurTUModuleID == 0)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_002, param_tku, 1);
                }
                else if (CurTUModuleID == 1)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_002_M2, param_tku, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_002_M3, param_tku, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_002_M4, param_tku, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_002_M5, param_tku, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_002_M6, param_tku, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_002_M7, param_tku, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_002_M8, param_tku, 1);
                }
            }
            else if (CH_Channel == 2)
            {
                // Channel 2 maps to the 003 constants. Any channel number other than 1 or 2
                // matches neither branch and sends nothing.
                if (CurTUModuleID == 0)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_003, param_tku, 1);
                }
                else if (CurTUModuleID == 1)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_003_M2, param_tku, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_003_M3, param_tku, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_003_M4, param_tku, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_003_M5, param_tku, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_003_M6, param_tku, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_003_M7, param_tku, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    isSend = SendTK10((int)TK_COMMAND_TKTU_CRNO.TKTU_CRNO_003_M8, param_tku, 1);
                }
            }
            tk_writer_tku.Close();

            // Only a failed SendTK10 call gives false here. State writes never change auto-tune
            // flags.
            if (!isSend)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[(int)TKSTR.PcConverterSetErr];
                return false;
            }

            return true;
        }

        //指令更換1台溫控模組的啟停
        public bool Online_Write_TKState(CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm, int CH_Channel, int TKState)
        {
            // Main-unit run/stop entry point with the same cancellation check, form store and
            // exception-to-false pattern as the module version.
            if (token.IsCancellationRequested) return false;
            TKMain_Form = garsaTia_MainFrm;
            byte[] getData;

            var result = false;
            try
            {
                // No module index is taken. The command is fixed per channel in the builder.
                result = Write_TKState_CommandPackage(out getData, token, CH_Channel, TKState);
                return result;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the run/stop value to the main unit: channel 1 through TK_Write_CH1STATE and
        /// channel 2 through TK_Write_CH2STATE. Any other channel leaves isSend true and reports
        /// success without sending.
        /// </summary>
        private bool Write_TKState_CommandPackage(out byte[] getData, CancellationToken token, int CH_Channel, int TKState)
        {
            GarsaTia.TK.COMMGRLib COMM = new GarsaTia.TK.COMMGRLib();
            getData = null;

            bool isSend = true;

            var tkbw_tku = new MemoryStream();
            var tk_writer_tku = new BinaryWriter(tkbw_tku);
            // The state value is truncated to ushort before reversal, exactly as in the module
            // state writer.
            tk_writer_tku.Write(COMM.ReverseBytes((ushort)TKState));
            var param_tku = tkbw_tku.ToArray();

            if (CH_Channel == 1)
            {
                isSend = SendTK10((int)TK_COMMAND.TK_Write_CH1STATE, param_tku, 1);
            }
            else if (CH_Channel == 2)
            {
                // Channel 2 has its own command. There is no fallback for other channel numbers,
                // unlike the control-mode builder, which sends everything else to its CH2 command.
                isSend = SendTK10((int)TK_COMMAND.TK_Write_CH2STATE, param_tku, 1);
            }
            tk_writer_tku.Close();

            // Failure stores the PcConverterSetErr message in LastErrorMsg and returns false,
            // leaving the main form's state untouched.
            if (!isSend)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[(int)TKSTR.PcConverterSetErr];
                return false;
            }

            return true;
        }

        /// <summary>
        /// Public entry point for a module channel's auto-tune setting. Like the other entry
        /// points, it checks cancellation, stores the form and converts any exception to false.
        /// </summary>
        public bool Online_Write_TUCH1_AutoTuneE(CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm, int TK_SetValue_Value, int CH_Channel, int CurTUModuleID)
        {
            // A token already cancelled on entry returns false before TKMain_Form is replaced. The
            // previous form then stays in the shared field.
            if (token.IsCancellationRequested) return false;
            TKMain_Form = garsaTia_MainFrm;
            byte[] getData;

            var result = false;
            try
            {
                // The value, channel and module index are forwarded unchanged. The choice of
                // command is made entirely inside Write_TUCH1_AutoTuneE_CommandPackage.
                result = Write_TUCH1_AutoTuneE_CommandPackage(out getData, token, TK_SetValue_Value, CH_Channel, CurTUModuleID);
                return result;
            }
            catch (Exception)
            {
                // Any exception from the builder ends here as false, with LastErrorMsg left as it
                // was.
                return false;
            }
        }
    }
}
