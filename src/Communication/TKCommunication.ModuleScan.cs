/*
 * Reads a module's data through Parse03Header into a caller-supplied TUstruct array in two stages,
 * reporting progress and honouring cancellation. Stage one requests the block at 0x0F00 and takes
 * its first 16-bit word, tmp. That word goes to ReadTK_ToStructure, which fills the array, and it
 * also sets the progress shares. Stage two requests eight 16-bit IDs at 0x0F01 and, for every
 * non-zero ID, runs a fixed sequence of ReadTU_* readers with that ID and its slot number 1 to 8.
 * Failures and user stops leave a message in the shared LastErrorMsg field and make the method
 * return false.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Infralution.Localization;
using System.Threading;
using GarsaTia.TK;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        #region 閹峰棛鍨氶崹瀣帳娓氬缈嗛崙锟?
        /// <summary>
        /// Returns true only when every check passes and LastErrorMsg is still empty at the end.
        /// The getTUstruct array is never reassigned here, so the callees fill the caller's
        /// existing array. On success getData ends as the 0x0F01 reply. PrograssBarVal is ref, so
        /// the caller sees the values assigned here, but each reader only receives a copy of the
        /// current value.
        /// </summary>
        public bool Scan_TKTUModule(ref TUstruct[] getTUstruct, out byte[] getData, ref int PrograssBarVal, CancellationToken token,Action<string> SetText)
        {
            // Clearing this first matters because the final check treats any non-empty message as
            // failure, so text left by an earlier call would otherwise fail this one.
            LastErrorMsg = "";
            getData = null;

            // Used only for ReverseBytes on each word read from the two replies below.
            GarsaTia.TK.COMMGRLib _reversebytes = new GarsaTia.TK.COMMGRLib();

            #region  step1.檐Check Module Condition
            // Cancellation is polled only at fixed points: before each request and between TU
            // slots. Every stop exit builds the same text, so the message does not show at which
            // stage the stop happened.
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + "." + "UserStop";
                return false;
            }

            getData = null;
            // Requests 1 unit at 0x0F00 into getData. On false, whatever LastErrorMsg held is
            // replaced by MsgList[149].
            bool rtn = Parse03Header(0x0F00, 1, ref getData, token);
            if (rtn == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // The reply must hold at least two bytes, or ReadUInt16 throws EndOfStreamException. A
            // null array makes the MemoryStream constructor throw ArgumentNullException.
            MemoryStream m_RStream = new MemoryStream(getData);
            BinaryReader reader = new BinaryReader(m_RStream);
            // Only the first word is used. BinaryReader reads it little-endian, then ReverseBytes
            // is applied. Unlike the plain casts in step 2, Convert.ToInt16 throws
            // OverflowException when the result does not fit in Int16.
            Int16 tmp = Convert.ToInt16(_reversebytes.ReverseBytes(reader.ReadUInt16()));
            // Closing the reader also closes m_RStream, but getData itself stays intact and is
            // passed on next.
            reader.Close();

            // Polled again after the header request, so a stop during it does not go on to fill
            // getTUstruct.
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + "." + "UserStop";
                return false;
            }

            // Fills getTUstruct from the 0x0F00 reply, passing 0 and tmp through as given.
            // PrograssBarVal goes in by value, so nothing the callee does changes this method's
            // counter.
            rtn = ReadTK_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, 0, tmp);
            if (rtn == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // Overwrites any incoming progress with the stage-one share. Example: tmp = 2 gives 90
            // / 3 = 30, and each later increment is 32 / 3 = 10 by integer division. One non-zero
            // slot then takes the bar from 30 to 60, and a second slot takes it to 90. tmp + 1
            // must not be zero, or this throws DivideByZeroException.
            PrograssBarVal = 90 / (tmp + 1);
            #endregion 

            #region step 2.檐Check TU Data by number of TKTU
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + "." + "UserStop";
                return false;
            }

            // Requests 8 units at 0x0F01, replacing the stage-one reply in getData. This second
            // reply is what every ReadTU_* call receives and what getData holds when the method
            // returns.
            rtn = Parse03Header(0x0F01, 8, ref getData, token);
            if (rtn == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // Eight slot IDs, one per 16-bit word of the reply, in order. Slot n is later handed
            // to the readers together with the literal index n.
            Int16 TUID_1; Int16 TUID_2; Int16 TUID_3; Int16 TUID_4;
            Int16 TUID_5; Int16 TUID_6; Int16 TUID_7; Int16 TUID_8;

            // The reply needs at least 16 bytes for the eight reads; fewer makes ReadUInt16 throw
            // EndOfStreamException partway through.
            MemoryStream m_TUStream = new MemoryStream(getData);
            BinaryReader readerTU = new BinaryReader(m_TUStream);
            // This uses the same ReverseBytes treatment as step 1, but the plain Int16 cast does
            // not range-check, so a value above 32767 comes out negative. The skip decisions below
            // compare only against zero, so a negative ID is still read.
            TUID_1 = (Int16)_reversebytes.ReverseBytes(readerTU.ReadUInt16());
            TUID_2 = (Int16)_reversebytes.ReverseBytes(readerTU.ReadUInt16());
            TUID_3 = (Int16)_reversebytes.ReverseBytes(readerTU.ReadUInt16());
            TUID_4 = (Int16)_reversebytes.ReverseBytes(readerTU.ReadUInt16());
            TUID_5 = (Int16)_reversebytes.ReverseBytes(readerTU.ReadUInt16());
            TUID_6 = (Int16)_reversebytes.ReverseBytes(readerTU.ReadUInt16());
            TUID_7 = (Int16)_reversebytes.ReverseBytes(readerTU.ReadUInt16());
            TUID_8 = (Int16)_reversebytes.ReverseBytes(readerTU.ReadUInt16());
            // Only the stream is closed; getData is still passed to every reader below.
            readerTU.Close();

            #region  TU number_1
            // A zero ID skips the slot entirely, including its three progress increments, so
            // progress advances only for slots that are read.
            if (TUID_1 != 0)
            {
                // The readers run in a fixed order. Each gets the 0x0F01 reply, the current
                // progress value, the token, SetText, the slot ID and slot index 1. Nothing they
                // return is examined here, so the sequence goes on after each call unless one
                // throws.
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_1, 1);
                ReadTU_Page0_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_1, 1);
                ReadTU_Page1_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_1, 1);
                ReadTU_Page2_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_1, 1);
                ReadTU_Page3_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_1, 1);
                // This is the first of three equal increments per slot, each 32 / (tmp + 1). The
                // readers after this point receive the raised value.
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);

                // Pages 7, 8 and 9 are not part of this sequence; this group covers pages 4 to 6
                // followed by 10 and 11.
                ReadTU_Page4_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_1, 1);
                ReadTU_Page5_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_1, 1);
                ReadTU_Page6_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_1, 1);

                ReadTU_Page10_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_1, 1);
                ReadTU_Page11_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_1, 1);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);

                // The third group, pages 12 to 16, ends with the slot's last increment.
                ReadTU_Page12_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_1, 1);
                ReadTU_Page13_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_1, 1);
                ReadTU_Page14_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_1, 1);

                ReadTU_Page15_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_1, 1);
                ReadTU_Page16_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_1, 1);
                // Three increments give each slot 3 * (32 / (tmp + 1)); with tmp = 2 that is 30.
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);
            }
            #endregion

            // This check runs once between slots. A stop requested while a slot's readers run is
            // only seen here, after the whole slot finishes, unless a reader acts on the token
            // itself.
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + "." + "UserStop";
                return false;
            }

            #region  TU number_2
            // Same sequence as slot 1, with TUID_2 and index 2. Any change to the page list or the
            // increments has to be repeated in all eight slot blocks to keep them in step.
            if (TUID_2 != 0)
            {
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_2, 2);
                ReadTU_Page0_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_2, 2);
                ReadTU_Page1_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_2, 2);
                ReadTU_Page2_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_2, 2);
                ReadTU_Page3_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_2, 2);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);

                ReadTU_Page4_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_2, 2);
                ReadTU_Page5_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_2, 2);
                ReadTU_Page6_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_2, 2);

                ReadTU_Page10_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_2, 2);
                ReadTU_Page11_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_2, 2);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);

                ReadTU_Page12_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_2, 2);
                ReadTU_Page13_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_2, 2);
                ReadTU_Page14_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_2, 2);

                ReadTU_Page15_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_2, 2);
                ReadTU_Page16_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_2, 2);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);
            }
            #endregion

            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + "." + "UserStop";
                return false;
            }

            #region  TU number_3
            // Index 3 is passed alongside TUID_3; the index comes from the slot position and is
            // not derived from the ID value.
            if (TUID_3 != 0)
            {
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_3, 3);
                ReadTU_Page0_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_3, 3);
                ReadTU_Page1_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_3, 3);
                ReadTU_Page2_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_3, 3);
                ReadTU_Page3_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_3, 3);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);

                ReadTU_Page4_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_3, 3);
                ReadTU_Page5_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_3, 3);
                ReadTU_Page6_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_3, 3);

                ReadTU_Page10_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_3, 3);
                ReadTU_Page11_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_3, 3);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);

                ReadTU_Page12_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_3, 3);
                ReadTU_Page13_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_3, 3);
                ReadTU_Page14_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_3, 3);

                ReadTU_Page15_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_3, 3);
                ReadTU_Page16_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_3, 3);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);
            }
            #endregion

            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + "." + "UserStop";
                return false;
            }

            #region  TU number_4
            // Slots are processed in ascending order and a zero slot does not stop later ones. For
            // example, if slot 2 is zero and slot 4 is non-zero, slot 4 is still read.
            if (TUID_4 != 0)
            {
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_4, 4);
                ReadTU_Page0_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_4, 4);
                ReadTU_Page1_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_4, 4);
                ReadTU_Page2_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_4, 4);
                ReadTU_Page3_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_4, 4);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);

                ReadTU_Page4_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_4, 4);
                ReadTU_Page5_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_4, 4);
                ReadTU_Page6_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_4, 4);

                ReadTU_Page10_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_4, 4);
                ReadTU_Page11_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_4, 4);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);

                ReadTU_Page12_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_4, 4);
                ReadTU_Page13_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_4, 4);
                ReadTU_Page14_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_4, 4);

                ReadTU_Page15_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_4, 4);
                ReadTU_Page16_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_4, 4);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);
            }
            #endregion

            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + "." + "UserStop";
                return false;
            }

            #region  TU number_5
            // Slot 5 repeats the pattern with index 5 and the same three increments.
            if (TUID_5 != 0)
            {
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_5, 5);
                ReadTU_Page0_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_5, 5);
                ReadTU_Page1_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_5, 5);
                ReadTU_Page2_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_5, 5);
                ReadTU_Page3_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_5, 5);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);

                ReadTU_Page4_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_5, 5);
                ReadTU_Page5_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_5, 5);
                ReadTU_Page6_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_5, 5);

                ReadTU_Page10_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_5, 5);
                ReadTU_Page11_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_5, 5);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);

                ReadTU_Page12_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_5, 5);
                ReadTU_Page13_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_5, 5);
                ReadTU_Page14_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_5, 5);

                ReadTU_Page15_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_5, 5);
                ReadTU_Page16_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_5, 5);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);
            }
            #endregion

            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + "." + "UserStop";
                return false;
            }

            #region  TU number_6
            // Progress here is cumulative: each non-zero slot before this one has already added
            // its three increments.
            if (TUID_6 != 0)
            {
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_6, 6);
                ReadTU_Page0_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_6, 6);
                ReadTU_Page1_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_6, 6);
                ReadTU_Page2_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_6, 6);
                ReadTU_Page3_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_6, 6);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);

                ReadTU_Page4_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_6, 6);
                ReadTU_Page5_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_6, 6);
                ReadTU_Page6_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_6, 6);

                ReadTU_Page10_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_6, 6);
                ReadTU_Page11_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_6, 6);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);

                ReadTU_Page12_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_6, 6);
                ReadTU_Page13_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_6, 6);
                ReadTU_Page14_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_6, 6);

                ReadTU_Page15_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_6, 6);
                ReadTU_Page16_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_6, 6);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);
            }
            #endregion

            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + "." + "UserStop";
                return false;
            }

            #region  TU number_7
            // Slot 7 repeats the pattern with index 7.
            if (TUID_7 != 0)
            {
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_7, 7);
                ReadTU_Page0_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_7, 7);
                ReadTU_Page1_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_7, 7);
                ReadTU_Page2_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_7, 7);
                ReadTU_Page3_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_7, 7);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);

                ReadTU_Page4_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_7, 7);
                ReadTU_Page5_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_7, 7);
                ReadTU_Page6_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_7, 7);

                ReadTU_Page10_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_7, 7);
                ReadTU_Page11_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_7, 7);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);

                ReadTU_Page12_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_7, 7);
                ReadTU_Page13_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_7, 7);
                ReadTU_Page14_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_7, 7);

                ReadTU_Page15_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_7, 7);
                ReadTU_Page16_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_7, 7);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);
            }
            #endregion

            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + "." + "UserStop";
                return false;
            }

            #region  TU number_8
            // This is the last slot. The reply is read for exactly eight words, so eight is the
            // fixed maximum number of slots handled here.
            if (TUID_8 != 0)
            {
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_8, 8);
                ReadTU_Page0_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_8, 8);
                ReadTU_Page1_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_8, 8);
                ReadTU_Page2_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_8, 8);
                ReadTU_Page3_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_8, 8);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);

                ReadTU_Page4_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_8, 8);
                ReadTU_Page5_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_8, 8);
                ReadTU_Page6_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_8, 8);

                ReadTU_Page10_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_8, 8);
                ReadTU_Page11_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_8, 8);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);

                ReadTU_Page12_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_8, 8);
                ReadTU_Page13_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_8, 8);
                ReadTU_Page14_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_8, 8);

                ReadTU_Page15_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_8, 8);
                ReadTU_Page16_ToStructure(getTUstruct, getData, PrograssBarVal, token, SetText, TUID_8, 8);
                PrograssBarVal = PrograssBarVal + 32 / (tmp + 1);
            }
            #endregion

            // A final poll, so that a stop requested during slot 8 still yields false and the stop
            // message rather than success.
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + "." + "UserStop";
                return false;
            }

            #endregion            

            // Success needs LastErrorMsg still empty. Because the readers' results are ignored, a
            // message a callee writes into this shared field is the only way a slot failure can
            // turn the result into false.
            if (LastErrorMsg != "")
                return false;
            // At this point getData holds the 0x0F01 reply, and PrograssBarVal holds the stage-one
            // share plus the increments of every slot read.
            return true;
        }
        #endregion
    }
}
