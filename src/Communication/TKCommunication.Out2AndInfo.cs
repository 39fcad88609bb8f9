using System;
using System.IO;
using GarsaTia.TK;
using System.Threading;

namespace GarsaTia.Communication
{
    //*********************************************************
    // 與ModelTU通訊相關的程式碼
    //*********************************************************
    partial class TKCommunication
    {
        #region Write_TUCH1ReSetOut2_CommandPackage 	

        //***************************  Write_TUCH1ReSetOut2_CommandPackage  ***************************
        private bool Write_TUCH1ReSetOut2_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            GarsaTia.TK.COMMGRLib TKCommgrlib = new GarsaTia.TK.COMMGRLib();
            getData = null;

            bool ModBasOK = true;
            getData = null;
            //讀取輸出設定
            if (CurTUModuleID == 0)
            {
                ModBasOK = Parse03Header(0x1004, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 1)
            {
                ModBasOK = Parse03Header(0x2004, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 2)
            {
                ModBasOK = Parse03Header(0x3004, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 3)
            {
                ModBasOK = Parse03Header(0x4004, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 4)
            {
                ModBasOK = Parse03Header(0x5004, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 5)
            {
                ModBasOK = Parse03Header(0x6004, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 6)
            {
                ModBasOK = Parse03Header(0x7004, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 7)
            {
                ModBasOK = Parse03Header(0x8004, (uint)1, ref getData, token);
            }

            if (!ModBasOK)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            MemoryStream BComIMS_InputR = new MemoryStream(getData);
            BinaryReader BComIBR_InputR = new BinaryReader(BComIMS_InputR);

            Int16 INPUT_I = Convert.ToInt16(TKCommgrlib.ReverseBytes(BComIBR_InputR.ReadUInt16()));
            BComIBR_InputR.Close();

            INPUT_I &= (0x0001);              //輸出復歸，只保留第0位，其餘位清為0，寫回去到控制器

            MemoryStream BComIMS_Input = new MemoryStream();
            BinaryWriter BComIBW_Input = new BinaryWriter(BComIMS_Input);
            BComIBW_Input.Write(TKCommgrlib.ReverseBytes((UInt16)(INPUT_I)));
              
            byte[] Data = BComIMS_Input.ToArray();

            //寫回輸出設定
            if (CurTUModuleID == 0)
            {
                ModBasOK = SendTK10(0x1004, Data, 0x01);
            }
            else if (CurTUModuleID == 1)
            {
                ModBasOK = SendTK10(0x2004, Data, 0x01);
            }
            else if (CurTUModuleID == 2)
            {
                ModBasOK = SendTK10(0x3004, Data, 0x01);
            }
            else if (CurTUModuleID == 3)
            {
                ModBasOK = SendTK10(0x4004, Data, 0x01);
            }
            else if (CurTUModuleID == 4)
            {
                ModBasOK = SendTK10(0x5004, Data, 0x01);
            }
            else if (CurTUModuleID == 5)
            {
                ModBasOK = SendTK10(0x6004, Data, 0x01);
            }
            else if (CurTUModuleID == 6)
            {
                ModBasOK = SendTK10(0x7004, Data, 0x01);
            }
            else if (CurTUModuleID == 7)
            {
                ModBasOK = SendTK10(0x8004, Data, 0x01);
            }

            if (!ModBasOK)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }


            return true;
        }
        #endregion

        #region Write_CH1ReSetOut2_CommandPackage  	

        //***************************  Write_CH1ReSetOut2_CommandPackage  ***************************
        private bool Write_CH1ReSetOut2_CommandPackage(out byte[] getData, CancellationToken token)
        {
            GarsaTia.TK.COMMGRLib TKCommgrlib = new GarsaTia.TK.COMMGRLib();
            getData = null;

            getData = null;
            bool ModBasOK = Parse03Header(0x4, (uint)1, ref getData, token);
            if (!ModBasOK)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            MemoryStream BComIMS_InputR = new MemoryStream(getData);
            BinaryReader BComIBR_InputR = new BinaryReader(BComIMS_InputR);

            Int16 INPUT_I = Convert.ToInt16(TKCommgrlib.ReverseBytes(BComIBR_InputR.ReadUInt16()));
            BComIBR_InputR.Close();

            INPUT_I &= (0x0001);              //輸出復歸，只保留第0位，其餘位清為0，寫回去到控制器

            MemoryStream BComIMS_Input = new MemoryStream();
            BinaryWriter BComIBW_Input = new BinaryWriter(BComIMS_Input);
            BComIBW_Input.Write(TKCommgrlib.ReverseBytes((UInt16)(INPUT_I)));
              
            byte[] Data = BComIMS_Input.ToArray();

            ModBasOK = SendTK10(0x4, Data, 0x01);

            if (!ModBasOK)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            return true;
        }
        #endregion


        #region Online_Write_TUCH1SetOut2_Mode

        public bool Online_Write_TUCH1SetOut2_Mode(ref GarsaTia.TK.TUstruct getTUstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }

            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool bffReturn = Write_TUCH1SetOut2_CommandPackage(out getData, token, CurTUModuleID);

                return bffReturn;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Online_Write_CH1SetOut2_Mode

        public bool Online_Write_CH1SetOut2_Mode(ref GarsaTia.TK.TUstruct getTKstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm)
        {
            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }

            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool bffReturn = Write_CH1SetOut2_CommandPackage(out getData, token);

                return bffReturn;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Online_Write_TUCH2SetOut2_Mode

        public bool Online_Write_TUCH2SetOut2_Mode(ref GarsaTia.TK.TUstruct getTUstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }

            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool bffReturn = Write_TUCH2SetOut2_CommandPackage(out getData, token, CurTUModuleID);

                return bffReturn;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Write_TUCH2SetOut2_CommandPackage 	

        //***************************  Write_TUCH2SetOut2_CommandPackage  ***************************
        private bool Write_TUCH2SetOut2_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            GarsaTia.TK.COMMGRLib TKCommgrlib = new GarsaTia.TK.COMMGRLib();
            getData = null;

            bool ModBasOK = true;
            getData = null;
            //讀取輸出設定
            if (CurTUModuleID == 0)
            {
                ModBasOK = Parse03Header(0x1005, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 1)
            {
                ModBasOK = Parse03Header(0x2005, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 2)
            {
                ModBasOK = Parse03Header(0x3005, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 3)
            {
                ModBasOK = Parse03Header(0x4005, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 4)
            {
                ModBasOK = Parse03Header(0x5005, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 5)
            {
                ModBasOK = Parse03Header(0x6005, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 6)
            {
                ModBasOK = Parse03Header(0x7005, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 7)
            {
                ModBasOK = Parse03Header(0x8005, (uint)1, ref getData, token);
            }

            if (!ModBasOK)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            MemoryStream BComIMS_InputR = new MemoryStream(getData);
            BinaryReader BComIBR_InputR = new BinaryReader(BComIMS_InputR);

            Int16 INPUT_I = Convert.ToInt16(TKCommgrlib.ReverseBytes(BComIBR_InputR.ReadUInt16()));
            BComIBR_InputR.Close();

            INPUT_I |= (0x0002);              //輸出設定，原來的第1位設定1，寫回去到控制器

            MemoryStream BComIMS_Input = new MemoryStream();
            BinaryWriter BComIBW_Input = new BinaryWriter(BComIMS_Input);
            BComIBW_Input.Write(TKCommgrlib.ReverseBytes((UInt16)(INPUT_I)));
              
            byte[] Data = BComIMS_Input.ToArray();

            //寫回輸出設定
            if (CurTUModuleID == 0)
            {
                ModBasOK = SendTK10(0x1005, Data, 0x01);
            }
            else if (CurTUModuleID == 1)
            {
                ModBasOK = SendTK10(0x2005, Data, 0x01);
            }
            else if (CurTUModuleID == 2)
            {
                ModBasOK = SendTK10(0x3005, Data, 0x01);
            }
            else if (CurTUModuleID == 3)
            {
                ModBasOK = SendTK10(0x4005, Data, 0x01);
            }
            else if (CurTUModuleID == 4)
            {
                ModBasOK = SendTK10(0x5005, Data, 0x01);
            }
            else if (CurTUModuleID == 5)
            {
                ModBasOK = SendTK10(0x6005, Data, 0x01);
            }
            else if (CurTUModuleID == 6)
            {
                ModBasOK = SendTK10(0x7005, Data, 0x01);
            }
            else if (CurTUModuleID == 7)
            {
                ModBasOK = SendTK10(0x8005, Data, 0x01);
            }

            if (!ModBasOK)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            BComIBW_Input.Close();

            return true;
        }

        #endregion

        #region Online_Write_CH2SetOut2_Mode

        public bool Online_Write_CH2SetOut2_Mode(ref GarsaTia.TK.TUstruct getTKstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm)
        {
            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }

            TKMain_Form = garsaTia_MainFrm;
            try
            {
                bool bffReturn = Write_CH2SetOut2_CommandPackage(out getData, token);

                return bffReturn;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Write_CH2SetOut2_CommandPackage 	

        //***************************  Write_CH2SetOut2_CommandPackage  ***************************
        private bool Write_CH2SetOut2_CommandPackage(out byte[] getData, CancellationToken token)
        {
            GarsaTia.TK.COMMGRLib TKCommgrlib = new GarsaTia.TK.COMMGRLib();
            getData = null;

            getData = null;
            bool ModBasOK = Parse03Header(0x5, (uint)1, ref getData, token);
            if (!ModBasOK)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            MemoryStream BComIMS_InputR = new MemoryStream(getData);
            BinaryReader BComIBR_InputR = new BinaryReader(BComIMS_InputR);

            Int16 INPUT_I = Convert.ToInt16(TKCommgrlib.ReverseBytes(BComIBR_InputR.ReadUInt16()));
            BComIBR_InputR.Close();

            INPUT_I |= (0x0002);              //輸出設定，原來的第1位設定1，寫回去到控制器

            MemoryStream BComIMS_Input = new MemoryStream();
            BinaryWriter BComIBW_Input = new BinaryWriter(BComIMS_Input);
            BComIBW_Input.Write(TKCommgrlib.ReverseBytes((UInt16)(INPUT_I)));
              
            byte[] Data = BComIMS_Input.ToArray();
            ModBasOK = SendTK10(0x5, Data, 0x01);

            BComIBW_Input.Close();
            if (!ModBasOK)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            return true;
        }

        #endregion

        #region Write_TUCH1SetOut2_CommandPackage 	

        //***************************  Write_TUCH1SetOut2_CommandPackage  ***************************
        private bool Write_TUCH1SetOut2_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            GarsaTia.TK.COMMGRLib TKCommgrlib = new GarsaTia.TK.COMMGRLib();
            getData = null;

            bool ModBasOK = true;
            getData = null;
            //讀取輸出設定
            if (CurTUModuleID == 0)
            {
                ModBasOK = Parse03Header(0x1004, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 1)
            {
                ModBasOK = Parse03Header(0x2004, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 2)
            {
                ModBasOK = Parse03Header(0x3004, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 3)
            {
                ModBasOK = Parse03Header(0x4004, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 4)
            {
                ModBasOK = Parse03Header(0x5004, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 5)
            {
                ModBasOK = Parse03Header(0x6004, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 6)
            {
                ModBasOK = Parse03Header(0x7004, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID == 7)
            {
                ModBasOK = Parse03Header(0x8004, (uint)1, ref getData, token);
            }

            if (!ModBasOK)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            MemoryStream BComIMS_InputR = new MemoryStream(getData);
            BinaryReader BComIBR_InputR = new BinaryReader(BComIMS_InputR);

            Int16 INPUT_I = Convert.ToInt16(TKCommgrlib.ReverseBytes(BComIBR_InputR.ReadUInt16()));
            BComIBR_InputR.Close();

            INPUT_I |= (0x0002);              //輸出設定，原來的第1位設定1，寫回去到控制器

            MemoryStream BComIMS_Input = new MemoryStream();
            BinaryWriter BComIBW_Input = new BinaryWriter(BComIMS_Input);
            BComIBW_Input.Write(TKCommgrlib.ReverseBytes((UInt16)(INPUT_I)));
              
            byte[] Data = BComIMS_Input.ToArray();

            //寫回輸出設定
            if (CurTUModuleID == 0)
            {
                ModBasOK = SendTK10(0x1004, Data, 0x01);
            }
            else if (CurTUModuleID == 1)
            {
                ModBasOK = SendTK10(0x2004, Data, 0x01);
            }
            else if (CurTUModuleID == 2)
            {
                ModBasOK = SendTK10(0x3004, Data, 0x01);
            }
            else if (CurTUModuleID == 3)
            {
                ModBasOK = SendTK10(0x4004, Data, 0x01);
            }
            else if (CurTUModuleID == 4)
            {
                ModBasOK = SendTK10(0x5004, Data, 0x01);
            }
            else if (CurTUModuleID == 5)
            {
                ModBasOK = SendTK10(0x6004, Data, 0x01);
            }
            else if (CurTUModuleID == 6)
            {
                ModBasOK = SendTK10(0x7004, Data, 0x01);
            }
            else if (CurTUModuleID == 7)
            {
                ModBasOK = SendTK10(0x8004, Data, 0x01);
            }

            if (!ModBasOK)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BComIBW_Input.Close();

            return true;
        }

        #endregion

        #region Write_CH1SetOut2_CommandPackage 	

        //***************************  Write_CH1SetOut2_CommandPackage  ***************************
        private bool Write_CH1SetOut2_CommandPackage(out byte[] getData, CancellationToken token)
        {
            GarsaTia.TK.COMMGRLib TKCommgrlib = new GarsaTia.TK.COMMGRLib();
            getData = null;

            getData = null;
            bool ModBasOK = Parse03Header(0x4, (uint)1, ref getData, token);
            if (!ModBasOK)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            MemoryStream BComIMS_InputR = new MemoryStream(getData);
            BinaryReader BComIBR_InputR = new BinaryReader(BComIMS_InputR);

            Int16 INPUT_I = Convert.ToInt16(TKCommgrlib.ReverseBytes(BComIBR_InputR.ReadUInt16()));
            BComIBR_InputR.Close();

            INPUT_I |= (0x0002);              //輸出設定，原來的第1位設定1，寫回去到控制器

            MemoryStream BComIMS_Input = new MemoryStream();
            BinaryWriter BComIBW_Input = new BinaryWriter(BComIMS_Input);
            BComIBW_Input.Write(TKCommgrlib.ReverseBytes((UInt16)(INPUT_I)));
              
            byte[] Data = BComIMS_Input.ToArray();

            ModBasOK = SendTK10(0x4, Data, 0x01);

            if (!ModBasOK)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BComIBW_Input.Close();

            return true;
        }

        #endregion


        #region Online_Write_TUCRValue_Mode

        public bool Online_Write_TUCRValue_Mode(CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, double iTK_SetValue_Value, int CurTUModuleID)
        {
            if (token.IsCancellationRequested)
            {
                return false;
            }

            TKMain_Form = garsaTia_MainFrm;
            try
            {
                byte[] getData;

                bool bffReturn = Write_TUCRValue_CommandPackage(out getData, token, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CurTUModuleID);

                return bffReturn;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Online_Read_TUReadInfo_Mode

        public bool Online_Read_TUReadInfo_Mode(CancellationToken cancellationToken, GarsaTia.TK.TKParaSetFrm tKParaSetFrm, int CurTUModuleID_ParaFrm)
        {
            if (cancellationToken.IsCancellationRequested)
            {
                return false;
            }
            TKMain_Form = tKParaSetFrm;
            try
            {
                byte[] getData;

                bool bffReturn = Read_TUReadInfo_CommandPackage(out getData, cancellationToken, CurTUModuleID_ParaFrm);

                return bffReturn;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Online_Read_TKReadInfo_Mode

        //***************************  Online_Read_TKReadInfo_Mode(讀取三項資訊)  ***************************
        public bool Online_Read_TKReadInfo_Mode(CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm)
        {
            if (token.IsCancellationRequested)
            {
                return false;
            }

            TKMain_Form = garsaTia_MainFrm;
            try
            {
                byte[] getData;

                bool bffReturn = Read_TKReadInfo_CommandPackage(out getData, token);

                return bffReturn;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion



        #region Read_TUReadInfo_CommandPackage

        private bool Read_TUReadInfo_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID_ParaFrm)
        {
            LastErrorMsg = "";
            getData = null;
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            bool ModBasOK = true;
            //讀取模組類型和韌體版本
            if (CurTUModuleID_ParaFrm == 0)
            {
                ModBasOK = Parse03Header(0x1000, (uint)2, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 1)
            {
                ModBasOK = Parse03Header(0x2000, (uint)2, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 2)
            {
                ModBasOK = Parse03Header(0x3000, (uint)2, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 3)
            {
                ModBasOK = Parse03Header(0x4000, (uint)2, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 4)
            {
                ModBasOK = Parse03Header(0x5000, (uint)2, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 5)
            {
                ModBasOK = Parse03Header(0x6000, (uint)2, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 6)
            {
                ModBasOK = Parse03Header(0x7000, (uint)2, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 7)
            {
                ModBasOK = Parse03Header(0x8000, (uint)2, ref getData, token);
            }

            if (!ModBasOK)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream BComIMS_Input = new MemoryStream(getData);
            BinaryReader BComIBR_Input = new BinaryReader(BComIMS_Input);

            GarsaTia.TK.COMMGRLib TKCommgrlib = new GarsaTia.TK.COMMGRLib();

            Int16 ModelType = Convert.ToInt16(TKCommgrlib.ReverseBytes(BComIBR_Input.ReadUInt16()));
            Int16 FirmVer = Convert.ToInt16(TKCommgrlib.ReverseBytes(BComIBR_Input.ReadUInt16()));
            BComIBR_Input.Close();

            //顯示
            TKMain_Form.UpdatecxLabel_TKModuleType_E(ModelType);

            String ConvSec = String.Format("{0:X}", FirmVer);
            String Master_String;
            String Second_String;
            if (ConvSec.Length == 3)
            {
                Second_String = ConvSec.Substring(ConvSec.Length - 2, 2);
                Master_String = ConvSec.Substring(0, 1);
            }
            else if (ConvSec.Length == 4)
            {
                Second_String = ConvSec.Substring(ConvSec.Length - 2, 2);
                Master_String = ConvSec.Substring(0, 2);
            }
            else
            {
                if ((ModelType == 0x014f) || (ModelType == 0x024f) || (ModelType == 0x034f))
                {
                    Master_String = "4";
                    Second_String = "10";
                    FirmVer = 0x0410;
                }
                else
                {
                    Master_String = "4";
                    Second_String = "00";
                }
            }
            TKMain_Form.UpdatecxLabel_TKFWversion_E(Master_String, Second_String);

            //讀取錯誤狀態
            if (CurTUModuleID_ParaFrm == 0) 
            {
                ModBasOK = Parse03Header(0x124B, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 1)
            {
                ModBasOK = Parse03Header(0x224B, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 2)
            {
                ModBasOK = Parse03Header(0x324B, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 3)
            {
                ModBasOK = Parse03Header(0x424B, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 4)
            {
                ModBasOK = Parse03Header(0x524B, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 5)
            {
                ModBasOK = Parse03Header(0x624B, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 6)
            {
                ModBasOK = Parse03Header(0x724B, (uint)1, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 7)
            {
                ModBasOK = Parse03Header(0x824B, (uint)1, ref getData, token);
            }

            if (!ModBasOK)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream BComIMS_InputR = new MemoryStream(getData);
            BinaryReader BComIBR_InputR = new BinaryReader(BComIMS_InputR);

            GarsaTia.TK.COMMGRLib TKCommgrlibR = new GarsaTia.TK.COMMGRLib();

            Int16 ErrorState = Convert.ToInt16(TKCommgrlibR.ReverseBytes(BComIBR_InputR.ReadUInt16()));
            BComIBR_InputR.Close();

            //顯示
            if ((ErrorState & 0x0001) == 0x0001)
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(0);
            else if ((ErrorState & 0x0002) == 0x0002)
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(1);

            if ((ErrorState & 0x0004) == 0x0004)
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(2);
            else if ((ErrorState & 0x0008) == 0x0008)
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(3);

            if ((ErrorState & 0x0010) == 0x0010)
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(4);
            else if ((ErrorState & 0x0020) == 0x0020)
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(5);

            if ((ErrorState & 0x0040) == 0x0040)
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(6);
            else
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(7);

            return true;
        }
        #endregion

        #region Read_TKReadInfo_CommandPackage

        private bool Read_TKReadInfo_CommandPackage(out byte[] getData, CancellationToken token)
        {

            LastErrorMsg = "";
            getData = null;
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            //讀取模組類型和韌體版本
            bool ModBasOK = Parse03Header(0x0, (uint)2, ref getData, token);
            if (!ModBasOK)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream BComIMS_Input = new MemoryStream(getData);
            BinaryReader BComIBR_Input = new BinaryReader(BComIMS_Input);

            GarsaTia.TK.COMMGRLib TKCommgrlib = new GarsaTia.TK.COMMGRLib();

            Int16 ModelType = Convert.ToInt16(TKCommgrlib.ReverseBytes(BComIBR_Input.ReadUInt16()));
            Int16 FirmVer = Convert.ToInt16(TKCommgrlib.ReverseBytes(BComIBR_Input.ReadUInt16()));
            BComIBR_Input.Close();

            //顯示
            TKMain_Form.UpdatecxLabel_TKModuleType_E(ModelType);

            String ConvSec = String.Format("{0:X}", FirmVer);
            String Master_String;
            String Second_String;
            if (ConvSec.Length == 3)
            {
                Second_String = ConvSec.Substring(ConvSec.Length - 2, 2);
                Master_String = ConvSec.Substring(0, 1);
            }
            else if (ConvSec.Length == 4)
            {
                Second_String = ConvSec.Substring(ConvSec.Length - 2, 2);
                Master_String = ConvSec.Substring(0, 2);
            }
            else
            {
                if ((ModelType == 0x014f) || (ModelType == 0x024f) || (ModelType == 0x034f))
                {
                    Master_String = "4";
                    Second_String = "10";
                    FirmVer = 0x0410;
                }
                else
                {
                    Master_String = "4";
                    Second_String = "00";
                }
            }
            TKMain_Form.UpdatecxLabel_TKFWversion_E(Master_String, Second_String);

            //讀取錯誤狀態
            ModBasOK = Parse03Header(0x24B, (uint)1, ref getData, token);
            if (!ModBasOK)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            MemoryStream BComIMS_InputR = new MemoryStream(getData);
            BinaryReader BComIBR_InputR = new BinaryReader(BComIMS_InputR);

            GarsaTia.TK.COMMGRLib TKCommgrlibR = new GarsaTia.TK.COMMGRLib();

            Int16 ErrorState = Convert.ToInt16(TKCommgrlibR.ReverseBytes(BComIBR_InputR.ReadUInt16()));
            BComIBR_InputR.Close();

            //顯示
            if ((ErrorState & 0x0001) == 0x0001)
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(0);
            else if ((ErrorState & 0x0002) == 0x0002)
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(1);

            if ((ErrorState & 0x0004) == 0x0004)
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(2);
            else if ((ErrorState & 0x0008) == 0x0008)
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(3);

            if ((ErrorState & 0x0010) == 0x0010)
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(4);
            else if ((ErrorState & 0x0020) == 0x0020)
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(5);

            if ((ErrorState & 0x0040) == 0x0040)
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(6);
            else
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(7);

            return true;
        }
        #endregion

        #region Online_Write_CRValue_Mode

        public bool Online_Write_CRValue_Mode(CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, double iTK_SetValue_Value)
        {
            if (token.IsCancellationRequested)
            {
                return false;
            }

            TKMain_Form = garsaTia_MainFrm;
            try
            {
                byte[] getData;

                bool bffReturn = Write_CRValue_CommandPackage(out getData, token, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value);

                return bffReturn;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

    }
}
