using System;
using System.Linq;
using System.Threading;
using Obledex.Communication.Protocol;
using GarsaTia.TK;
using System.IO.Ports;
using System.IO;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        private bool Write_ManualCtrl_CommandPackage(out byte[] getData, CancellationToken token)
        {
            bool getResult;
            COMMGRLib mCOMMGR = new COMMGRLib();
            //封包資料
            getData = null;


            MemoryStream outStream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(outStream);

            Writer.Write(mCOMMGR.ReverseBytes((ushort)20940));//手動mode
            byte[] subBytes = outStream.ToArray();
            getResult = SendTK10(589, subBytes, 1);
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            else
                return true;

        }

        #region TU mode
        /// <summary>
        /// 寫入，TK Write命令綜合
        /// </summary>
        /// <param name="getTUstruct">寫入的資料結構</param>
        /// <returns>執行結果</returns>
        public bool Online_Write_TUMode(ref TUstruct getTUstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool getResult = Write_TUPID_Auto_CommandPackage(out getData, token, CurTUModuleID);
                return getResult;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /////// <summary>
        /////// 寫入，TK PID Mode Auto命令包
        /////// </summary>
        /////// <param name="getData">PID Mode Commond Format</param>
        /////// <returns>執行結果</returns>
        private bool Write_TUPID_Auto_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib mCOMMGR = new COMMGRLib();
            //封包資料
            getData = null;
            bool getResult = true;


            MemoryStream outStream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(outStream);

            Writer.Write(mCOMMGR.ReverseBytes((ushort)20957));//自動PID mode

            byte[] subBytes = outStream.ToArray();
            if (CurTUModuleID == 0)
            {
                getResult = SendTK10(4685, subBytes, 1);
            }
            else if (CurTUModuleID == 1)
            {
                getResult = SendTK10(8781, subBytes, 1);
            }
            else if (CurTUModuleID == 2)
            {
                getResult = SendTK10(12877, subBytes, 1);
            }
            else if (CurTUModuleID == 3)
            {
                getResult = SendTK10(16973, subBytes, 1);
            }
            else if (CurTUModuleID == 4)
            {
                getResult = SendTK10(21069, subBytes, 1);
            }
            else if (CurTUModuleID == 5)
            {
                getResult = SendTK10(25165, subBytes, 1);
            }
            else if (CurTUModuleID == 6)
            {
                getResult = SendTK10(29261, subBytes, 1);
            }
            else if (CurTUModuleID == 7)
            {
                getResult = SendTK10(33357, subBytes, 1);
            }

            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            else
                return getResult;
        }


        public bool Online_Write_Mode(ref TUstruct getTKstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool getResult = Write_PID_Auto_CommandPackage(out getData, token);
                return getResult;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /////// <summary>
        /////// 寫入，TK PID Mode Auto命令包
        /////// </summary>
        /////// <param name="getData">PID Mode Commond Format</param>
        /////// <returns>執行結果</returns>
        private bool Write_PID_Auto_CommandPackage(out byte[] getData, CancellationToken token)
        {
            bool getResult;
            COMMGRLib mCOMMGR = new COMMGRLib();
            //封包資料
            getData = null;


            MemoryStream outStream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(outStream);

            Writer.Write(mCOMMGR.ReverseBytes((ushort)20957));//自動PID mode
            byte[] subBytes = outStream.ToArray();
            getResult = SendTK10(589, subBytes, 1);
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            else
                return true;

        }

        public bool Online_Write_CH1SetOut1_Mode(ref TUstruct getTKstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool getResult = Write_CH1SetOut1_CommandPackage(out getData, token);
                return getResult;
            }
            catch (Exception)
            {
                return false;
            }
        }



        public bool Online_Write_TUCH1SetOut1_Mode(ref TUstruct getTUstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool getResult = Write_TUCH1SetOut1_CommandPackage(out getData, token, CurTUModuleID);
                return getResult;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool Online_Write_TUCH2SetOut1_Mode(ref TUstruct getTUstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool getResult = Write_TUCH2etOut1_CommandPackage(out getData, token, CurTUModuleID);
                return getResult;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool Write_TUCH2etOut1_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib mCOMMGR = new COMMGRLib();
            //封包資料
            getData = null;
            bool getResult = true;

            //先遠端讀取目前comm status
            if (CurTUModuleID == 0)
            {
                getResult = Parse03Header(4101, 1, ref getData, token);
            }
            else if (CurTUModuleID == 1)
            {
                getResult = Parse03Header(8197, 1, ref getData, token);
            }
            else if (CurTUModuleID == 2)
            {
                getResult = Parse03Header(12293, 1, ref getData, token);
            }
            else if (CurTUModuleID == 3)
            {
                getResult = Parse03Header(16389, 1, ref getData, token);
            }
            else if (CurTUModuleID == 4)
            {
                getResult = Parse03Header(20485, 1, ref getData, token);
            }
            else if (CurTUModuleID == 5)
            {
                getResult = Parse03Header(24581, 1, ref getData, token);
            }
            else if (CurTUModuleID == 6)
            {
                getResult = Parse03Header(28677, 1, ref getData, token);
            }
            else if (CurTUModuleID == 7)
            {
                getResult = Parse03Header(32773, 1, ref getData, token);
            }
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            byte[] revData = getData;
            MemoryStream inStream = new MemoryStream(revData);
            BinaryReader Reader = new BinaryReader(inStream);
            long data;

            data = Convert.ToInt16(mCOMMGR.ReverseBytes(Reader.ReadUInt16()));
            Reader.Close();

            //只將out1先更改為1
            data = data | (1 << 0);




            MemoryStream outStream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(outStream);

            Writer.Write(mCOMMGR.ReverseBytes((ushort)data));//只將out1先更改為1
            byte[] subBytes = outStream.ToArray();
            if (CurTUModuleID == 0)
            {
                getResult = SendTK10(4101, subBytes, 1);
            }
            else if (CurTUModuleID == 1)
            {
                getResult = SendTK10(8197, subBytes, 1);
            }
            else if (CurTUModuleID == 2)
            {
                getResult = SendTK10(12293, subBytes, 1);
            }
            else if (CurTUModuleID == 3)
            {
                getResult = SendTK10(16389, subBytes, 1);
            }
            else if (CurTUModuleID == 4)
            {
                getResult = SendTK10(20485, subBytes, 1);
            }
            else if (CurTUModuleID == 5)
            {
                getResult = SendTK10(24581, subBytes, 1);
            }
            else if (CurTUModuleID == 6)
            {
                getResult = SendTK10(28677, subBytes, 1);
            }
            else if (CurTUModuleID == 7)
            {
                getResult = SendTK10(32773, subBytes, 1);
            }

            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            Writer.Close();
            return true;

        }

        public bool Online_Write_CH2SetOut1_Mode(ref TUstruct getTKstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool getResult = Write_CH2etOut1_CommandPackage(out getData, token);
                return getResult;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool Write_CH2etOut1_CommandPackage(out byte[] getData, CancellationToken token)
        {
            COMMGRLib mCOMMGR = new COMMGRLib();
            //封包資料
            getData = null;


            getData = null;
            //先遠端讀取目前comm status
            bool getResult = Parse03Header(5, 1, ref getData, token);
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            byte[] revData = getData;
            MemoryStream inStream = new MemoryStream(revData);
            BinaryReader Reader = new BinaryReader(inStream);
            long data;

            data = Convert.ToInt16(mCOMMGR.ReverseBytes(Reader.ReadUInt16()));
            Reader.Close();

            //只將out1先更改為1
            data = data | (1 << 0);




            MemoryStream outStream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(outStream);

            Writer.Write(mCOMMGR.ReverseBytes((ushort)data));//只將out1先更改為1
            byte[] subBytes = outStream.ToArray();
            getResult = SendTK10(5, subBytes, 1);
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            Writer.Close();
            return true;

        }


        //CH1

        private bool Write_CH1SetOut1_CommandPackage(out byte[] getData, CancellationToken token)
        {
            COMMGRLib mCOMMGR = new COMMGRLib();
            //封包資料
            getData = null;


            getData = null;
            //先遠端讀取目前comm status
            bool getResult = Parse03Header(4, 1, ref getData, token);
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            byte[] revData = getData;
            MemoryStream inStream = new MemoryStream(revData);
            BinaryReader Reader = new BinaryReader(inStream);
            long data;

            data = Convert.ToInt16(mCOMMGR.ReverseBytes(Reader.ReadUInt16()));
            Reader.Close();

            //只將out1先更改為1
            data = data | (1 << 0);




            MemoryStream outStream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(outStream);

            Writer.Write(mCOMMGR.ReverseBytes((ushort)data));//只將out1先更改為1
            byte[] subBytes = outStream.ToArray();
            getResult = SendTK10(4, subBytes, 1);
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            Writer.Close();
            return true;

        }

        private bool Write_TUCH1SetOut1_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib mCOMMGR = new COMMGRLib();
            //封包資料
            getData = null;
            bool getResult = true;

            getData = null;
            //先遠端讀取目前comm status
            if (CurTUModuleID == 0)
            {
                getResult = Parse03Header(4100, 1, ref getData, token);
            }
            else if (CurTUModuleID == 1)
            {
                getResult = Parse03Header(8196, 1, ref getData, token);
            }
            else if (CurTUModuleID == 2)
            {
                getResult = Parse03Header(12292, 1, ref getData, token);
            }
            else if (CurTUModuleID == 3)
            {
                getResult = Parse03Header(16388, 1, ref getData, token);
            }
            else if (CurTUModuleID == 4)
            {
                getResult = Parse03Header(20484, 1, ref getData, token);
            }
            else if (CurTUModuleID == 5)
            {
                getResult = Parse03Header(24580, 1, ref getData, token);
            }
            else if (CurTUModuleID == 6)
            {
                getResult = Parse03Header(28676, 1, ref getData, token);
            }
            else if (CurTUModuleID == 7)
            {
                getResult = Parse03Header(32772, 1, ref getData, token);
            }
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            byte[] revData = getData;
            MemoryStream inStream = new MemoryStream(revData);
            BinaryReader Reader = new BinaryReader(inStream);
            long data;

            data = Convert.ToInt16(mCOMMGR.ReverseBytes(Reader.ReadUInt16()));
            Reader.Close();

            //只將out1先更改為1
            data = data | (1 << 0);




            MemoryStream outStream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(outStream);

            Writer.Write(mCOMMGR.ReverseBytes((ushort)data));//只將out1先更改為1
            byte[] subBytes = outStream.ToArray();
            if (CurTUModuleID == 0)
            {
                getResult = SendTK10(4100, subBytes, 1);
            }
            else if (CurTUModuleID == 1)
            {
                getResult = SendTK10(8196, subBytes, 1);
            }
            else if (CurTUModuleID == 2)
            {
                getResult = SendTK10(12292, subBytes, 1);
            }
            else if (CurTUModuleID == 3)
            {
                getResult = SendTK10(16388, subBytes, 1);
            }
            else if (CurTUModuleID == 4)
            {
                getResult = SendTK10(20484, subBytes, 1);
            }
            else if (CurTUModuleID == 5)
            {
                getResult = SendTK10(24580, subBytes, 1);
            }
            else if (CurTUModuleID == 6)
            {
                getResult = SendTK10(28676, subBytes, 1);
            }
            else if (CurTUModuleID == 7)
            {
                getResult = SendTK10(32772, subBytes, 1);
            }
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            Writer.Close();
            return true;

        }



        public bool Online_Write_TUCH1ReSetOut1_Mode(ref TUstruct getTUstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool getResult = Write_TUCH1ReSetOut1_CommandPackage(out getData, token, CurTUModuleID);
                return getResult;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool Write_TUCH1ReSetOut1_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib mCOMMGR = new COMMGRLib();
            //封包資料
            getData = null;
            bool getResult = true;

            getData = null;
            //先遠端讀取目前comm status
            if (CurTUModuleID == 0)
            {
                getResult = Parse03Header(4100, 1, ref getData, token);
            }
            else if (CurTUModuleID == 1)
            {
                getResult = Parse03Header(8196, 1, ref getData, token);
            }
            else if (CurTUModuleID == 2)
            {
                getResult = Parse03Header(12292, 1, ref getData, token);
            }
            else if (CurTUModuleID == 3)
            {
                getResult = Parse03Header(16388, 1, ref getData, token);
            }
            else if (CurTUModuleID == 4)
            {
                getResult = Parse03Header(20484, 1, ref getData, token);
            }
            else if (CurTUModuleID == 5)
            {
                getResult = Parse03Header(24580, 1, ref getData, token);
            }
            else if (CurTUModuleID == 6)
            {
                getResult = Parse03Header(28676, 1, ref getData, token);
            }
            else if (CurTUModuleID == 7)
            {
                getResult = Parse03Header(32772, 1, ref getData, token);
            }
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            byte[] revData = getData;
            MemoryStream inStream = new MemoryStream(revData);
            BinaryReader Reader = new BinaryReader(inStream);
            long data;

            data = Convert.ToInt16(mCOMMGR.ReverseBytes(Reader.ReadUInt16()));
            Reader.Close();

            //只將out1先更改為0
            data = data & (2);




            MemoryStream outStream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(outStream);

            Writer.Write(mCOMMGR.ReverseBytes((ushort)data));//只將out1先更改為0
            byte[] subBytes = outStream.ToArray();
            if (CurTUModuleID == 0)
            {
                getResult = SendTK10(4100, subBytes, 1);
            }
            else if (CurTUModuleID == 1)
            {
                getResult = SendTK10(8196, subBytes, 1);
            }
            else if (CurTUModuleID == 2)
            {
                getResult = SendTK10(12292, subBytes, 1);
            }
            else if (CurTUModuleID == 3)
            {
                getResult = SendTK10(16388, subBytes, 1);
            }
            else if (CurTUModuleID == 4)
            {
                getResult = SendTK10(20484, subBytes, 1);
            }
            else if (CurTUModuleID == 5)
            {
                getResult = SendTK10(24580, subBytes, 1);
            }
            else if (CurTUModuleID == 6)
            {
                getResult = SendTK10(28676, subBytes, 1);
            }
            else if (CurTUModuleID == 7)
            {
                getResult = SendTK10(32772, subBytes, 1);
            }
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }


            return true;

        }

        public bool Online_Write_CH1ReSetOut1_Mode(ref TUstruct getTKstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool getResult = Write_CH1ReSetOut1_CommandPackage(out getData, token);
                return getResult;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool Online_Write_TUCH2ReSetOut1_Mode(ref TUstruct getTUstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool getResult = Write_TUCH2ReSetOut1_CommandPackage(out getData, token, CurTUModuleID);
                return getResult;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool Online_Write_CH2ReSetOut1_Mode(ref TUstruct getTKstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool getResult = Write_CH2ReSetOut1_CommandPackage(out getData, token);
                return getResult;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool Write_TUCH2ReSetOut1_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib mCOMMGR = new COMMGRLib();
            //封包資料
            getData = null;
            bool getResult = true;

            getData = null;
            //先遠端讀取目前comm status
            if (CurTUModuleID == 0)
            {
                getResult = Parse03Header(4101, 1, ref getData, token);
            }
            else if (CurTUModuleID == 1)
            {
                getResult = Parse03Header(8197, 1, ref getData, token);
            }
            else if (CurTUModuleID == 2)
            {
                getResult = Parse03Header(12293, 1, ref getData, token);
            }
            else if (CurTUModuleID == 3)
            {
                getResult = Parse03Header(16389, 1, ref getData, token);
            }
            else if (CurTUModuleID == 4)
            {
                getResult = Parse03Header(20485, 1, ref getData, token);
            }
            else if (CurTUModuleID == 5)
            {
                getResult = Parse03Header(24581, 1, ref getData, token);
            }
            else if (CurTUModuleID == 6)
            {
                getResult = Parse03Header(28677, 1, ref getData, token);
            }
            else if (CurTUModuleID == 7)
            {
                getResult = Parse03Header(32773, 1, ref getData, token);
            }
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            byte[] revData = getData;
            MemoryStream inStream = new MemoryStream(revData);
            BinaryReader Reader = new BinaryReader(inStream);
            long data;

            data = Convert.ToInt16(mCOMMGR.ReverseBytes(Reader.ReadUInt16()));
            Reader.Close();

            //只將out1先更改為0
            data = data & (2);




            MemoryStream outStream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(outStream);

            Writer.Write(mCOMMGR.ReverseBytes((ushort)data));//只將out1先更改為0
            byte[] subBytes = outStream.ToArray();
            if (CurTUModuleID == 0)
            {
                getResult = SendTK10(4101, subBytes, 1);
            }
            else if (CurTUModuleID == 1)
            {
                getResult = SendTK10(8197, subBytes, 1);
            }
            else if (CurTUModuleID == 2)
            {
                getResult = SendTK10(12293, subBytes, 1);
            }
            else if (CurTUModuleID == 3)
            {
                getResult = SendTK10(16389, subBytes, 1);
            }
            else if (CurTUModuleID == 4)
            {
                getResult = SendTK10(20485, subBytes, 1);
            }
            else if (CurTUModuleID == 5)
            {
                getResult = SendTK10(24581, subBytes, 1);
            }
            else if (CurTUModuleID == 6)
            {
                getResult = SendTK10(28677, subBytes, 1);
            }
            else if (CurTUModuleID == 7)
            {
                getResult = SendTK10(32773, subBytes, 1);
            }
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }


            return true;

        }

        private bool Write_CH2ReSetOut1_CommandPackage(out byte[] getData, CancellationToken token)
        {
            COMMGRLib mCOMMGR = new COMMGRLib();
            //封包資料
            getData = null;


            getData = null;
            //先遠端讀取目前comm status
            bool getResult = Parse03Header(5, 1, ref getData, token);
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            byte[] revData = getData;
            MemoryStream inStream = new MemoryStream(revData);
            BinaryReader Reader = new BinaryReader(inStream);
            long data;

            data = Convert.ToInt16(mCOMMGR.ReverseBytes(Reader.ReadUInt16()));
            Reader.Close();

            //只將out1先更改為0
            data = data & (2);




            MemoryStream outStream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(outStream);

            Writer.Write(mCOMMGR.ReverseBytes((ushort)data));
            byte[] subBytes = outStream.ToArray();
            getResult = SendTK10(5, subBytes, 1);
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }


            return true;

        }

        private bool Write_CH1ReSetOut1_CommandPackage(out byte[] getData, CancellationToken token)
        {
            COMMGRLib mCOMMGR = new COMMGRLib();
            //封包資料
            getData = null;


            getData = null;
            //先遠端讀取目前comm status
            bool getResult = Parse03Header(4, 1, ref getData, token);
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            byte[] revData = getData;
            MemoryStream inStream = new MemoryStream(revData);
            BinaryReader Reader = new BinaryReader(inStream);
            long data;

            data = Convert.ToInt16(mCOMMGR.ReverseBytes(Reader.ReadUInt16()));
            Reader.Close();

            //只將out1先更改為0
            data = data & (2);




            MemoryStream outStream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(outStream);

            Writer.Write(mCOMMGR.ReverseBytes((ushort)data));
            byte[] subBytes = outStream.ToArray();
            getResult = SendTK10(4, subBytes, 1);
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }


            return true;

        }


        public bool Online_Write_TUCH1ReSetOut2_Mode(ref TUstruct getTUstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool getResult = Write_TUCH1ReSetOut2_CommandPackage(out getData, token, CurTUModuleID);
                return getResult;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool Online_Write_CH1ReSetOut2_Mode(ref TUstruct getTKstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool getResult = Write_CH1ReSetOut2_CommandPackage(out getData, token);
                return getResult;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool Online_Write_TUCH2ReSetOut2_Mode(ref TUstruct getTKstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool getResult = Write_TUCH2ReSetOut2_CommandPackage(out getData, token, CurTUModuleID);
                return getResult;
            }
            catch (Exception)
            {
                return false;
            }
        }


        public bool Online_Write_CH2ReSetOut2_Mode(ref TUstruct getTKstruct, out byte[] getData, CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool getResult = Write_CH2ReSetOut2_CommandPackage(out getData, token);
                return getResult;
            }
            catch (Exception)
            {
                return false;
            }
        }

        //CH2

        private bool Write_TUCH2ReSetOut2_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib mCOMMGR = new COMMGRLib();
            //封包資料
            getData = null;
            bool getResult = true;

            getData = null;
            //先遠端讀取目前comm status
            if (CurTUModuleID == 0)
            {
                getResult = Parse03Header(4101, 1, ref getData, token);
            }
            else if (CurTUModuleID == 1)
            {
                getResult = Parse03Header(8197, 1, ref getData, token);
            }
            else if (CurTUModuleID == 2)
            {
                getResult = Parse03Header(12293, 1, ref getData, token);
            }
            else if (CurTUModuleID == 3)
            {
                getResult = Parse03Header(16389, 1, ref getData, token);
            }
            else if (CurTUModuleID == 4)
            {
                getResult = Parse03Header(20485, 1, ref getData, token);
            }
            else if (CurTUModuleID == 5)
            {
                getResult = Parse03Header(24581, 1, ref getData, token);
            }
            else if (CurTUModuleID == 6)
            {
                getResult = Parse03Header(28677, 1, ref getData, token);
            }
            else if (CurTUModuleID == 7)
            {
                getResult = Parse03Header(32773, 1, ref getData, token);
            }
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            byte[] revData = getData;
            MemoryStream inStream = new MemoryStream(revData);
            BinaryReader Reader = new BinaryReader(inStream);
            long data;

            data = Convert.ToInt16(mCOMMGR.ReverseBytes(Reader.ReadUInt16()));
            Reader.Close();

            //只將out2先更改為0
            data = data & (1);




            MemoryStream outStream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(outStream);

            Writer.Write(mCOMMGR.ReverseBytes((ushort)data));//只將out2先更改為0
            byte[] subBytes = outStream.ToArray();
            if (CurTUModuleID == 0)
            {
                getResult = SendTK10(4101, subBytes, 1);
            }
            else if (CurTUModuleID == 1)
            {
                getResult = SendTK10(8197, subBytes, 1);
            }
            else if (CurTUModuleID == 2)
            {
                getResult = SendTK10(12293, subBytes, 1);
            }
            else if (CurTUModuleID == 3)
            {
                getResult = SendTK10(16389, subBytes, 1);
            }
            else if (CurTUModuleID == 4)
            {
                getResult = SendTK10(20485, subBytes, 1);
            }
            else if (CurTUModuleID == 5)
            {
                getResult = SendTK10(24581, subBytes, 1);
            }
            else if (CurTUModuleID == 6)
            {
                getResult = SendTK10(28677, subBytes, 1);
            }
            else if (CurTUModuleID == 7)
            {
                getResult = SendTK10(32773, subBytes, 1);
            }
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }


            return true;

        }

        private bool Write_CH2ReSetOut2_CommandPackage(out byte[] getData, CancellationToken token)
        {
            COMMGRLib mCOMMGR = new COMMGRLib();
            //封包資料
            getData = null;


            getData = null;
            //先遠端讀取目前comm status
            bool getResult = Parse03Header(5, 1, ref getData, token);
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            byte[] revData = getData;
            MemoryStream inStream = new MemoryStream(revData);
            BinaryReader Reader = new BinaryReader(inStream);
            long data;

            data = Convert.ToInt16(mCOMMGR.ReverseBytes(Reader.ReadUInt16()));
            Reader.Close();

            //只將out2先更改為0
            data = data & (1);




            MemoryStream outStream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(outStream);

            Writer.Write(mCOMMGR.ReverseBytes((ushort)data));//只將out2先更改為0
            byte[] subBytes = outStream.ToArray();
            getResult = SendTK10(5, subBytes, 1);
            if (!getResult)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }


            return true;

        }
        #endregion
    }
}
