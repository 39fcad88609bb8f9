/*
 * Reads the settings shown on the parameter form and writes them into the TUstruct the caller
 * passes in. The serial settings are packed first into one COMSet code. Next the module type and
 * firmware version are taken from labels. Channel 1 and channel 2 are then filled by two blocks
 * that run the same steps in the same order. The parsed firmware number is kept in the form field
 * FirmVersionInt, and later in the same call that field decides how PID gains are packed for TU
 * modules. For each channel, IsTemperatureSensorType decides whether values are stored as tenths
 * or as whole numbers.
 */
using System;
using System.Windows.Forms;
using EvriLor;


namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {

        /// <summary>
        /// Fills CurTU_Struct from the current control values and returns nothing. Text boxes are
        /// parsed with Convert, which uses the current culture's number format. Nothing catches
        /// exceptions here, so an empty or non-numeric box throws FormatException and stops the
        /// method, leaving every earlier field already written. Combo-box fields store
        /// SelectedIndex directly, so the item order in each box is the code written to the struct.
        /// Numbers are narrowed to short with plain casts and are not range-checked here.
        /// </summary>
        private void TU_FormToStruct(TUstruct CurTU_Struct)
        {
            // The nested branches encode four combo indices into one number: COMSet = 16 × baud
            // index + 8 × data index + 4 × stop index + (2 − parity index). For example, baud 3,
            // data 0, parity 1, stop 0 gives 48 + 0 + 0 + 1 = 49. Only baud 0–4, data 0–1, parity
            // 0–2 and stop 0–1 are matched. Any other index assigns nothing, so COMSet keeps
            // whatever value CurTU_Struct already held.
            if (cxComboBox_TKBaudRate.SelectedIndex == 0)
            {
                // Data index 0 adds nothing. The data index 1 branch adds 8 to every code.
                if (cxComboBox_TKData.SelectedIndex == 0)
                {
                    // Parity index 0 adds 2, index 1 adds 1 and index 2 adds 0, so the parity part
                    // counts down as the index counts up.
                    if (cxComboBox_TKParity.SelectedIndex == 0)
                    {
                        // Stop index 0 adds nothing and stop index 1 adds 4, as the pair 2 and 6
                        // shows.
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 2;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 6;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 1;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            // 5 = 4 for stop index 1 plus 1 for parity index 1.
                            CurTU_Struct.TU_RS485Info.COMSet = 5;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            // Code 0 is the baseline: baud 0, data 0, parity index 2, stop 0.
                            CurTU_Struct.TU_RS485Info.COMSet = 0;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 4;
                        }
                    }
                }
                else if (cxComboBox_TKData.SelectedIndex == 1)
                {
                    // Each code here is its data index 0 counterpart plus 8. For example, 2
                    // becomes 10 and 4 becomes 12.
                    if (cxComboBox_TKParity.SelectedIndex == 0)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 10;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 14;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 9;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 13;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 8;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 12;
                        }
                    }
                }
            }
            else if (cxComboBox_TKBaudRate.SelectedIndex == 1)
            {
                // Baud index 1 adds 16 to every code of the baud 0 block, so codes here run from
                // 16 to 30.
                if (cxComboBox_TKData.SelectedIndex == 0)
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 18;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 22;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 17;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 21;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 16;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 20;
                        }
                    }
                }
                else if (cxComboBox_TKData.SelectedIndex == 1)
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 26;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 30;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 25;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 29;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 24;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 28;
                        }
                    }
                }
            }
            else if (cxComboBox_TKBaudRate.SelectedIndex == 2)
            {
                // Baud index 2 adds 32, so codes here run from 32 to 46.
                if (cxComboBox_TKData.SelectedIndex == 0)
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 34;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 38;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 33;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 37;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 32;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 36;
                        }
                    }
                }
                else if (cxComboBox_TKData.SelectedIndex == 1)
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 42;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 46;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 41;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 45;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 40;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 44;
                        }
                    }
                }
            }
            else if (cxComboBox_TKBaudRate.SelectedIndex == 3)
            {
                // Baud index 3 adds 48, so codes here run from 48 to 62.
                if (cxComboBox_TKData.SelectedIndex == 0)
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 50;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 54;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 49;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 53;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 48;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 52;
                        }
                    }
                }
                else if (cxComboBox_TKData.SelectedIndex == 1)
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 58;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 62;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 57;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 61;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 56;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 60;
                        }
                    }
                }
            }
            else if (cxComboBox_TKBaudRate.SelectedIndex == 4)
            {
                // Baud index 4 adds 64, giving codes from 64 to 78. 78 is the largest code this
                // method can write.
                if (cxComboBox_TKData.SelectedIndex == 0)
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 66;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 70;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 65;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 69;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 64;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 68;
                        }
                    }
                }
                else if (cxComboBox_TKData.SelectedIndex == 1)
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 74;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 78;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 73;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 77;
                        }
                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 72;
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            // Traced: 64 for baud 4, plus 8 for data 1, plus 4 for stop 1, plus 0
                            // for parity index 2, gives 76.
                            CurTU_Struct.TU_RS485Info.COMSet = 76;
                        }
                    }
                }
            }

            // Transfer mode and station are written on every call, even when no COMSet branch
            // matched. TransMode is the raw combo index.
            CurTU_Struct.TU_RS485Info.TransMode = (short)cxComboBox_TKTransfer.SelectedIndex;
            CurTU_Struct.TU_RS485Info.Station = (short)UpDown_Station.Value;

            // MachineType is chosen by exact, case-sensitive comparison of the module-type label
            // text. Six texts are recognised: three TU and three TK, each mapped to a
            // GarsaTia_MainFrm constant.
            if (cxLabel_TKModuleType_E.Text == "TU-L")
            {
                CurTU_Struct.TU_DetailInfo.MachineType = GarsaTia_MainFrm.AIO_DVP02TUL;
            }
            else if (cxLabel_TKModuleType_E.Text == "TU-N")
            {
                CurTU_Struct.TU_DetailInfo.MachineType = GarsaTia_MainFrm.AIO_DVP02TUN;
            }
            else if (cxLabel_TKModuleType_E.Text == "TU-R")
            {
                CurTU_Struct.TU_DetailInfo.MachineType = GarsaTia_MainFrm.AIO_DVP02TUR;
            }
            else if (cxLabel_TKModuleType_E.Text == "TK-L")
            {
                CurTU_Struct.TU_DetailInfo.MachineType = GarsaTia_MainFrm.DVP02TKL;
            }
            else if (cxLabel_TKModuleType_E.Text == "TK-N")
            {
                CurTU_Struct.TU_DetailInfo.MachineType = GarsaTia_MainFrm.DVP02TKN;
            }
            else if (cxLabel_TKModuleType_E.Text == "TK-R")
            {
                CurTU_Struct.TU_DetailInfo.MachineType = GarsaTia_MainFrm.DVP02TKR;
            }
            else
            {
                // Any other label text, including an empty one, stores 0. Such a module also fails
                // the TU test used for PID packing below, so its gains are packed as floats.
                CurTU_Struct.TU_DetailInfo.MachineType = 0;
            }

            // The firmware text is normalised before two parses. Every lowercase 'v' and every '.'
            // is removed, then a leading '0x' or '0X' is cut off. For example, 'v4.10' becomes
            // '410'.
            String FWversion = cxLabel_TKFWversion_E.Text;
            // Replace is case-sensitive, so an uppercase 'V' stays in the string and makes the
            // following conversions throw FormatException.
            FWversion = FWversion.Replace("v", "");
            FWversion = FWversion.Replace(".", "");
            // ToUpper is used only for the test, so both '0x' and '0X' prefixes are stripped and
            // the remaining characters keep their case.
            if (FWversion.ToUpper().StartsWith("0X"))
            {
                FWversion = FWversion.Substring(2);
            }
            // FirmVersionInt reads the digits as decimal, so '410' gives 410. Both channel blocks
            // compare this value with 410, so this assignment must stay ahead of those checks.
            // Because the parse is decimal, the text must contain only decimal digits; letters A–F
            // throw FormatException here, before the hex parse runs.
            FirmVersionInt = Convert.ToInt32(FWversion);
            // The same text is read again as hexadecimal: '410' gives 0x410 = 1040. A result above
            // 0x7FFF does not fit in short, and the unchecked cast turns it negative; for example,
            // '8000' gives -32768.
            short VerNum = (short)Int32.Parse(FWversion, System.Globalization.NumberStyles.HexNumber);
            // FirmwareVer holds the hex reading, while FirmVersionInt holds the decimal reading of
            // the same digits. Code that compares the two must account for that.
            CurTU_Struct.TU_DetailInfo.FirmwareVer = VerNum;

            // Process values are not taken from the form; both are written as 0.
            CurTU_Struct.TU_DetailInfo.CH1_PV = 0;
            CurTU_Struct.TU_DetailInfo.CH2_PV = 0;

            // Auto-tune and state settings for both channels are stored as the raw combo indices.
            CurTU_Struct.TU_DetailInfo.CH1_AutoTune = (short)cxComboBox_TKCH1_AutoTuneE.SelectedIndex;
            CurTU_Struct.TU_DetailInfo.CH2_AutoTune = (short)cxComboBox_TKCH2_AutoTuneE.SelectedIndex;
            CurTU_Struct.TU_DetailInfo.CH1_Status = (short)cxComboBox_TKCH1_TKState.SelectedIndex;
            CurTU_Struct.TU_DetailInfo.CH2_Status = (short)cxComboBox_TKCH2_TKState.SelectedIndex;

            // Unlike the other combo fields, the sensor-type index is not stored directly.
            // Utilitym.TransSensorTypeSelectIndexToFwValue turns it into the stored sensor code.
            CurTU_Struct.Page0_CH1.TransSensorType = (short)Utilitym.TransSensorTypeSelectIndexToFwValue(cxComboBox_TKCH1_TransTypeE.SelectedIndex);
            // IsTemperatureSensorType picks the number format for the sixteen single values and
            // the 64-entry temperature table below. True means the text may have one decimal place
            // and is stored as tenths. False means whole numbers stored unchanged.
            Boolean IsTemp = IsTemperatureSensorType(Channel.CH1);
            if (IsTemp)
            {
                // The text is parsed as a double, multiplied by 10 and cast to short, which
                // truncates toward zero. So '25.57' becomes 255 and '-1.25' becomes -12.
                CurTU_Struct.TU_DetailInfo.CH1_SV = (short)(Convert.ToDouble(cxTextEdit_TKCH1_SetSVE.Text) * 10);
                CurTU_Struct.Page0_CH1.TemperatureDif = (short)(Convert.ToDouble(cxTextEdit_TKCH1_TempDifE.Text) * 10);
                CurTU_Struct.Page0_CH1.TemperatureScope = (short)(Convert.ToDouble(cxTextEdit_TKCH1_TempScopeE.Text) * 10);
                CurTU_Struct.Page0_CH1.ShowPV = (short)(Convert.ToDouble(cxTextEdit_TKCH1_ShowPV.Text) * 10);
                // ERR_DBW, PID_Hysis and WaitFunction are stored in Page1 and Page2 but follow the
                // same sensor-type scaling as the Page0 values.
                CurTU_Struct.Page1_CH1.ERR_DBW = (short)(Convert.ToDouble(cxTextEdit_TKCH1_ERRDBWE.Text) * 10);
                CurTU_Struct.Page0_CH1.ON_OFF_DeadBand = (short)(Convert.ToDouble(cxTextEdit_TKCH1_DeadBand.Text) * 10);
                CurTU_Struct.Page0_CH1.ON_OFF_HeatingCtrl = (short)(Convert.ToDouble(cxTextEdit_TKCH1_HeatAdjust.Text) * 10);
                CurTU_Struct.Page0_CH1.ON_OFF_CoolingCtrl = (short)(Convert.ToDouble(cxTextEdit_TKCH1_CoolAdjust.Text) * 10);
                CurTU_Struct.Page1_CH1.PID_Hysis = (short)(Convert.ToDouble(cxTextEdit_TKCH1_Hystersis.Text) * 10);
                CurTU_Struct.Page0_CH1.RETRANSMISSION_Max = (short)(Convert.ToDouble(cxTextEdit_TKCH1_MissMaxE.Text) * 10);
                CurTU_Struct.Page0_CH1.RETRANSMISSION_Min = (short)(Convert.ToDouble(cxTextEdit_TKCH1_MissMinE.Text) * 10);
                CurTU_Struct.Page0_CH1.Alarm1UpperValue = (short)(Convert.ToDouble(cxTextEdit_TKCH1_Output1AlarmE.Text) * 10);
                CurTU_Struct.Page0_CH1.Alarm1LowerValue = (short)(Convert.ToDouble(cxTextEdit_TKCH1_Output1Alarm2E.Text) * 10);
                CurTU_Struct.Page0_CH1.Alarm2UpperValue = (short)(Convert.ToDouble(cxTextEdit_TKCH1_Output2AlarmE.Text) * 10);
                CurTU_Struct.Page0_CH1.Alarm2LowerValue = (short)(Convert.ToDouble(cxTextEdit_TKCH1_Output2Alarm2E.Text) * 10);
                CurTU_Struct.Page2_CH1.WaitFunction = (short)(Convert.ToDouble(cxTextEdit_TKCH1_WaitFunction.Text) * 10);
                // Copies eight temperature tables of eight entries each from the 64 boxes in
                // TKCH1_TempList. Box 8 × k + i goes to TemperatureTypek[i], with two tables per
                // page across Page3 to Page6. For example, box 19 is k = 2, i = 3 and lands in
                // Page4_CH1.TemperatureType2[3]. The list needs at least 64 boxes and each array
                // at least 8 slots, or indexing throws.
                for (int i = 0; i < 8; i++)
                {
                    CurTU_Struct.Page3_CH1.TemperatureType0[i] = (short)(Convert.ToDouble(TKCH1_TempList[i].Text) * 10);
                    CurTU_Struct.Page3_CH1.TemperatureType1[i] = (short)(Convert.ToDouble(TKCH1_TempList[8 + i].Text) * 10);
                    CurTU_Struct.Page4_CH1.TemperatureType2[i] = (short)(Convert.ToDouble(TKCH1_TempList[16 + i].Text) * 10);
                    CurTU_Struct.Page4_CH1.TemperatureType3[i] = (short)(Convert.ToDouble(TKCH1_TempList[24 + i].Text) * 10);
                    CurTU_Struct.Page5_CH1.TemperatureType4[i] = (short)(Convert.ToDouble(TKCH1_TempList[32 + i].Text) * 10);
                    CurTU_Struct.Page5_CH1.TemperatureType5[i] = (short)(Convert.ToDouble(TKCH1_TempList[40 + i].Text) * 10);
                    CurTU_Struct.Page6_CH1.TemperatureType6[i] = (short)(Convert.ToDouble(TKCH1_TempList[48 + i].Text) * 10);
                    CurTU_Struct.Page6_CH1.TemperatureType7[i] = (short)(Convert.ToDouble(TKCH1_TempList[56 + i].Text) * 10);
                }
            }
            else
            {
                // Each text is parsed as a whole number with no scaling, so '25' is stored as 25.
                // Decimal text such as '25.5' throws FormatException. Values outside the short
                // range are cut to their low 16 bits by the unchecked cast, so 40000 becomes
                // -25536.
                CurTU_Struct.TU_DetailInfo.CH1_SV = (short)Convert.ToInt32(cxTextEdit_TKCH1_SetSVE.Text);
                CurTU_Struct.Page0_CH1.TemperatureDif = (short)Convert.ToInt32(cxTextEdit_TKCH1_TempDifE.Text);
                CurTU_Struct.Page0_CH1.TemperatureScope = (short)Convert.ToInt32(cxTextEdit_TKCH1_TempScopeE.Text);
                CurTU_Struct.Page0_CH1.ShowPV = (short)Convert.ToInt32(cxTextEdit_TKCH1_ShowPV.Text);
                CurTU_Struct.Page1_CH1.ERR_DBW = (short)Convert.ToInt32(cxTextEdit_TKCH1_ERRDBWE.Text);
                CurTU_Struct.Page0_CH1.ON_OFF_DeadBand = (short)Convert.ToInt32(cxTextEdit_TKCH1_DeadBand.Text);
                CurTU_Struct.Page0_CH1.ON_OFF_HeatingCtrl = (short)Convert.ToInt32(cxTextEdit_TKCH1_HeatAdjust.Text);
                CurTU_Struct.Page0_CH1.ON_OFF_CoolingCtrl = (short)Convert.ToInt32(cxTextEdit_TKCH1_CoolAdjust.Text);
                CurTU_Struct.Page1_CH1.PID_Hysis = (short)Convert.ToInt32(cxTextEdit_TKCH1_Hystersis.Text);
                CurTU_Struct.Page0_CH1.RETRANSMISSION_Max = (short)Convert.ToInt32(cxTextEdit_TKCH1_MissMaxE.Text);
                CurTU_Struct.Page0_CH1.RETRANSMISSION_Min = (short)Convert.ToInt32(cxTextEdit_TKCH1_MissMinE.Text);
                CurTU_Struct.Page0_CH1.Alarm1UpperValue = (short)Convert.ToInt32(cxTextEdit_TKCH1_Output1AlarmE.Text);
                CurTU_Struct.Page0_CH1.Alarm1LowerValue = (short)Convert.ToInt32(cxTextEdit_TKCH1_Output1Alarm2E.Text);
                CurTU_Struct.Page0_CH1.Alarm2UpperValue = (short)Convert.ToInt32(cxTextEdit_TKCH1_Output2AlarmE.Text);
                CurTU_Struct.Page0_CH1.Alarm2LowerValue = (short)Convert.ToInt32(cxTextEdit_TKCH1_Output2Alarm2E.Text);
                CurTU_Struct.Page2_CH1.WaitFunction = (short)Convert.ToInt32(cxTextEdit_TKCH1_WaitFunction.Text);
                for (int i = 0; i < 8; i++)
                {
                    // Same 8 × k + i box layout as the scaled loop, but the values are stored
                    // unchanged.
                    CurTU_Struct.Page3_CH1.TemperatureType0[i] = (short)Convert.ToInt32(TKCH1_TempList[i].Text);
                    CurTU_Struct.Page3_CH1.TemperatureType1[i] = (short)Convert.ToInt32(TKCH1_TempList[8 + i].Text);
                    CurTU_Struct.Page4_CH1.TemperatureType2[i] = (short)Convert.ToInt32(TKCH1_TempList[16 + i].Text);
                    CurTU_Struct.Page4_CH1.TemperatureType3[i] = (short)Convert.ToInt32(TKCH1_TempList[24 + i].Text);
                    CurTU_Struct.Page5_CH1.TemperatureType4[i] = (short)Convert.ToInt32(TKCH1_TempList[32 + i].Text);
                    CurTU_Struct.Page5_CH1.TemperatureType5[i] = (short)Convert.ToInt32(TKCH1_TempList[40 + i].Text);
                    CurTU_Struct.Page6_CH1.TemperatureType6[i] = (short)Convert.ToInt32(TKCH1_TempList[48 + i].Text);
                    CurTU_Struct.Page6_CH1.TemperatureType7[i] = (short)Convert.ToInt32(TKCH1_TempList[56 + i].Text);
                }
            }
            // These five values are always stored as tenths, whatever the sensor type. '100.0'
            // becomes 1000 and '12.34' becomes 123.
            CurTU_Struct.Page1_CH1.BIAS = (short)(Convert.ToDouble(cxTextEdit_TKCH1_BiasE.Text) * 10);
            CurTU_Struct.Page1_CH1.MOUT = (short)(Convert.ToDouble(cxTextEdit_TKCH1_MoutE.Text) * 10);
            CurTU_Struct.Page1_CH1.MVMax = (short)(Convert.ToDouble(cxTextEdit_TKCH1_MVMax.Text) * 10);
            CurTU_Struct.Page1_CH1.MVMin = (short)(Convert.ToDouble(cxTextEdit_TKCH1_MVMin.Text) * 10);
            CurTU_Struct.Page1_CH1.DefaultIntegerValue = (short)(Convert.ToDouble(cxTextEdit_TKCH1_DefaultIntegerValue.Text) * 10);
            // From here on, these text fields are whole numbers stored unchanged, regardless of
            // sensor type.
            CurTU_Struct.Page0_CH1.FilterElement = (short)Convert.ToInt32(cxTextEdit_TKCH1_FactorE.Text);
            CurTU_Struct.Page0_CH1.Output1HeatColdCyc = (short)Convert.ToInt32(cxTextEdit_TKCH1_Output1CycE.Text);
            CurTU_Struct.Page0_CH1.Output2HeatColdCyc = (short)Convert.ToInt32(cxTextEdit_TKCH1_Output2CycE.Text);
            // CYCLE takes its value from the Alpha box; Beta takes its value from the Beta box.
            CurTU_Struct.Page1_CH1.CYCLE = (short)Convert.ToInt32(cxTextEdit_TKCH1_Alpha.Text);
            CurTU_Struct.Page1_CH1.Beta = (short)Convert.ToInt32(cxTextEdit_TKCH1_Beta.Text);
            // These fields are raw combo indices, so reordering the items of any of these boxes
            // changes the code written.
            CurTU_Struct.Page0_CH1.TemperatureType = (short)cxComboBox_TKCH1_TempUnitE.SelectedIndex;
            CurTU_Struct.Page0_CH1.ControlType = (short)cxComboBox_TKCH1_CtrlE.SelectedIndex;
            CurTU_Struct.Page0_CH1.Alarm1OutputMode = (short)cxComboBox_TKCH1_Alarm1E.SelectedIndex;
            CurTU_Struct.Page0_CH1.Alarm2OutputMode = (short)cxComboBox_TKCH1_Alarm2E.SelectedIndex;
            CurTU_Struct.Page0_CH1.OutputCtrl = (short)cxComboBox_TKCH1_OutCtrl.SelectedIndex;
            CurTU_Struct.Page0_CH1.Output1ControlOpt = (short)cxComboBox_TKCH1_Output1OptE.SelectedIndex;
            CurTU_Struct.Page0_CH1.Output2ControlOpt = (short)cxComboBox_TKCH1_Output2OptE.SelectedIndex;
            CurTU_Struct.Page0_CH1.AnalogOutMode = (short)cxComboBox_TKCH1_AnalogMode.SelectedIndex;
            CurTU_Struct.Page0_CH1.ErrorLED = (short)cxComboBox_TKCH1_ErrorLED.SelectedIndex;
            CurTU_Struct.Page1_CH1.MOUT_AUTO = (short)cxComboBox_TKCH1_MoutAutoE.SelectedIndex;
            CurTU_Struct.Page1_CH1.PID_EQ = (short)cxComboBox_TKCH1_PIDEQE.SelectedIndex;
            CurTU_Struct.Page1_CH1.PID_DE = (short)cxComboBox_TKCH1_PIDDEE.SelectedIndex;
            // Output1_MV is parsed as a double and cast to short without scaling, so the fraction
            // is dropped: '12.7' becomes 12.
            CurTU_Struct.Page1_CH1.Output1_MV = (short)Convert.ToDouble(cxTextEdit_TKCH1_Output1MVE.Text);

            // How PID gains are packed depends on module family and firmware. TU modules with
            // FirmVersionInt of 410 or more get 32-bit floats split into two words. So does every
            // module whose label is not one of the three TU texts. TU modules below 410 get plain
            // 16-bit integers in different fields.
            if (cxLabel_TKModuleType_E.Text == "TU-L" || cxLabel_TKModuleType_E.Text == "TU-N" || cxLabel_TKModuleType_E.Text == "TU-R")
            {
                // The threshold applies to the decimal reading of the version digits. So 'v4.10'
                // (410) takes the float path and 'v4.09' (409) does not.
                if (FirmVersionInt >= 410)
                {
                    // The gain is parsed as a float, BitConverter.GetBytes gives its four IEEE 754
                    // bytes, and bytes 0–1 and 2–3 are read back as two Int16 words. On a
                    // little-endian machine, 1.0f (0x3F800000) gives LowWord 0 and HighWord 0x3F80
                    // = 16256. The byte order follows the machine running this code.
                    float floatItem = Convert.ToSingle(cxTextEdit_TKCH1_KcKpE.Text);
                    byte[] CH1ChangeByteArray = BitConverter.GetBytes(floatItem);
                    Int16 LowWord = BitConverter.ToInt16(CH1ChangeByteArray, 0);
                    Int16 HighWord = BitConverter.ToInt16(CH1ChangeByteArray, 2);
                    CurTU_Struct.Page1_CH1.Kc_Kp_LowWord = LowWord;
                    CurTU_Struct.Page1_CH1.Kc_Kp_HighWord = HighWord;
                    // Ti_Ki, then Td_Kd and Tf, repeat the same float-to-two-words split with
                    // their own boxes.
                    float floatItem1 = Convert.ToSingle(cxTextEdit_TKCH1_TiKiE.Text);
                    byte[] CH1ChangeByteArray1 = BitConverter.GetBytes(floatItem1);
                    Int16 LowWord1 = BitConverter.ToInt16(CH1ChangeByteArray1, 0);
                    Int16 HighWord1 = BitConverter.ToInt16(CH1ChangeByteArray1, 2);
                    CurTU_Struct.Page1_CH1.Ti_Ki_LowWord = LowWord1;
                    CurTU_Struct.Page1_CH1.Ti_Ki_HighWord = HighWord1;
                    float floatItem2 = Convert.ToSingle(cxTextEdit_TKCH1_TdKdE.Text);
                    byte[] CH1ChangeByteArray2 = BitConverter.GetBytes(floatItem2);
                    Int16 LowWord2 = BitConverter.ToInt16(CH1ChangeByteArray2, 0);
                    Int16 HighWord2 = BitConverter.ToInt16(CH1ChangeByteArray2, 2);
                    CurTU_Struct.Page1_CH1.Td_Kd_LowWord = LowWord2;
                    CurTU_Struct.Page1_CH1.Td_Kd_HighWord = HighWord2;
                    float floatItem3 = Convert.ToSingle(cxTextEdit_TKCH1_TfE.Text);
                    byte[] CH1ChangeByteArray3 = BitConverter.GetBytes(floatItem3);
                    Int16 LowWord3 = BitConverter.ToInt16(CH1ChangeByteArray3, 0);
                    Int16 HighWord3 = BitConverter.ToInt16(CH1ChangeByteArray3, 2);
                    CurTU_Struct.Page1_CH1.Tf_LowWord = LowWord3;
                    CurTU_Struct.Page1_CH1.Tf_HighWord = HighWord3;
                }
                else
                {
                    // For older TU firmware, gains are whole numbers narrowed to short and written
                    // to the single-word fields. The LowWord and HighWord fields are not touched
                    // on this path, so they keep whatever CurTU_Struct already held.
                    CurTU_Struct.Page1_CH1.Kc_Kp = (short)Convert.ToInt32(cxTextEdit_TKCH1_KcKpE.Text);
                    CurTU_Struct.Page1_CH1.Ti_Ki = (short)Convert.ToInt32(cxTextEdit_TKCH1_TiKiE.Text);
                    CurTU_Struct.Page1_CH1.Td_Kd = (short)Convert.ToInt32(cxTextEdit_TKCH1_TdKdE.Text);
                    CurTU_Struct.Page1_CH1.Tf = (short)Convert.ToInt32(cxTextEdit_TKCH1_TfE.Text);
                }
            }
            else
            {
                // Non-TU labels, including unrecognised ones stored as MachineType 0, always use
                // the float split whatever the firmware version. The single-word gain fields are
                // not written on this path.
                float floatItem = Convert.ToSingle(cxTextEdit_TKCH1_KcKpE.Text);
                byte[] CH1ChangeByteArray = BitConverter.GetBytes(floatItem);
                Int16 LowWord = BitConverter.ToInt16(CH1ChangeByteArray, 0);
                Int16 HighWord = BitConverter.ToInt16(CH1ChangeByteArray, 2);
                CurTU_Struct.Page1_CH1.Kc_Kp_LowWord = LowWord;
                CurTU_Struct.Page1_CH1.Kc_Kp_HighWord = HighWord;
                float floatItem1 = Convert.ToSingle(cxTextEdit_TKCH1_TiKiE.Text);
                byte[] CH1ChangeByteArray1 = BitConverter.GetBytes(floatItem1);
                Int16 LowWord1 = BitConverter.ToInt16(CH1ChangeByteArray1, 0);
                Int16 HighWord1 = BitConverter.ToInt16(CH1ChangeByteArray1, 2);
                CurTU_Struct.Page1_CH1.Ti_Ki_LowWord = LowWord1;
                CurTU_Struct.Page1_CH1.Ti_Ki_HighWord = HighWord1;
                float floatItem2 = Convert.ToSingle(cxTextEdit_TKCH1_TdKdE.Text);
                byte[] CH1ChangeByteArray2 = BitConverter.GetBytes(floatItem2);
                Int16 LowWord2 = BitConverter.ToInt16(CH1ChangeByteArray2, 0);
                Int16 HighWord2 = BitConverter.ToInt16(CH1ChangeByteArray2, 2);
                CurTU_Struct.Page1_CH1.Td_Kd_LowWord = LowWord2;
                CurTU_Struct.Page1_CH1.Td_Kd_HighWord = HighWord2;
                float floatItem3 = Convert.ToSingle(cxTextEdit_TKCH1_TfE.Text);
                byte[] CH1ChangeByteArray3 = BitConverter.GetBytes(floatItem3);
                Int16 LowWord3 = BitConverter.ToInt16(CH1ChangeByteArray3, 0);
                Int16 HighWord3 = BitConverter.ToInt16(CH1ChangeByteArray3, 2);
                CurTU_Struct.Page1_CH1.Tf_LowWord = LowWord3;
                CurTU_Struct.Page1_CH1.Tf_HighWord = HighWord3;
            }
            // The value is parsed as a 64-bit integer and split into low and high 16-bit words.
            // For 100000 (0x186A0), the low part is 0x86A0 = 34464, which the Int16 cast turns
            // into -31072. The high part is 100000 >> 16 = 1.
            Int64 LongTemp = Convert.ToInt64(cxTextEdit_TKCH1_IMVE.Text);
            // Masking gives 0–65535. The unchecked Int16 cast reads 32768–65535 as negative but
            // keeps the same bit pattern, so an input of -1 gives 0xFFFF, read as -1.
            Int16 I_MV_LowWord = (Int16)Convert.ToInt32(LongTemp & 0xFFFF);
            // >> on Int64 is an arithmetic shift, so -1 gives a high word of -1. Convert.ToInt32
            // throws OverflowException if the shifted value falls outside Int32, which happens
            // once the input's magnitude reaches 2^47. The Int16 cast then keeps only the low 16
            // bits of the shifted value.
            Int16 I_MV_HighWord = (Int16)Convert.ToInt32(LongTemp >> 16);
            CurTU_Struct.Page1_CH1.I_MV_LowWord = I_MV_LowWord;
            CurTU_Struct.Page1_CH1.I_MV_HighWord = I_MV_HighWord;

            // The start table and start step are combo indices, while RepeatType is a whole number
            // read from a text box.
            CurTU_Struct.Page2_CH1.StartTypeNum = (short)cxComboBox_TKCH1_StartStyleE.SelectedIndex;
            CurTU_Struct.Page2_CH1.StartStepNum = (short)cxComboBox_TKCH1_StartStepE.SelectedIndex;
            CurTU_Struct.Page2_CH1.RepeatType = (short)Convert.ToInt32(cxTextEdit_TKCH1_RepeatNumE.Text);
            // Current table, current step and remaining time are not shown on the form; they are
            // always written as 0.
            CurTU_Struct.Page2_CH1.CurTypeNum = 0;
            CurTU_Struct.Page2_CH1.CurStepNum = 0;
            CurTU_Struct.Page2_CH1.SteRemainTime = 0;
            // Each table's maximum step is stored as its combo index, so the first item in each
            // box stores 0.
            CurTU_Struct.Page2_CH1.Type0_MaxStepNum = (short)cxComboBox_TKCH1_MaxStep0.SelectedIndex;
            CurTU_Struct.Page2_CH1.Type1_MaxStepNum = (short)cxComboBox_TKCH1_MaxStep1.SelectedIndex;
            CurTU_Struct.Page2_CH1.Type2_MaxStepNum = (short)cxComboBox_TKCH1_MaxStep2.SelectedIndex;
            CurTU_Struct.Page2_CH1.Type3_MaxStepNum = (short)cxComboBox_TKCH1_MaxStep3.SelectedIndex;
            CurTU_Struct.Page2_CH1.Type4_MaxStepNum = (short)cxComboBox_TKCH1_MaxStep4.SelectedIndex;
            CurTU_Struct.Page2_CH1.Type5_MaxStepNum = (short)cxComboBox_TKCH1_MaxStep5.SelectedIndex;
            CurTU_Struct.Page2_CH1.Type6_MaxStepNum = (short)cxComboBox_TKCH1_MaxStep6.SelectedIndex;
            CurTU_Struct.Page2_CH1.Type7_MaxStepNum = (short)cxComboBox_TKCH1_MaxStep7.SelectedIndex;

            // The time table uses the same 64-box, 8 × k + i layout as the temperature table. It
            // is always parsed as whole numbers with no scaling, whatever the sensor type. For
            // example, TKCH1_TimeList[57] goes to Page6_CH1.ExeTypeType7[1].
            for (int i = 0; i < 8; i++)
            {
                CurTU_Struct.Page3_CH1.ExeTypeType0[i] = (short)Convert.ToInt32(TKCH1_TimeList[i].Text);
                CurTU_Struct.Page3_CH1.ExeTypeType1[i] = (short)Convert.ToInt32(TKCH1_TimeList[8 + i].Text);
                CurTU_Struct.Page4_CH1.ExeTypeType2[i] = (short)Convert.ToInt32(TKCH1_TimeList[16 + i].Text);
                CurTU_Struct.Page4_CH1.ExeTypeType3[i] = (short)Convert.ToInt32(TKCH1_TimeList[24 + i].Text);
                CurTU_Struct.Page5_CH1.ExeTypeType4[i] = (short)Convert.ToInt32(TKCH1_TimeList[32 + i].Text);
                CurTU_Struct.Page5_CH1.ExeTypeType5[i] = (short)Convert.ToInt32(TKCH1_TimeList[40 + i].Text);
                CurTU_Struct.Page6_CH1.ExeTypeType6[i] = (short)Convert.ToInt32(TKCH1_TimeList[48 + i].Text);
                CurTU_Struct.Page6_CH1.ExeTypeType7[i] = (short)Convert.ToInt32(TKCH1_TimeList[56 + i].Text);
            }
            // Channel 2 repeats the channel 1 steps in the same order, using the CH2 controls and
            // the CH2 pages.
            CurTU_Struct.Page0_CH2.TransSensorType = (short)Utilitym.TransSensorTypeSelectIndexToFwValue(cxComboBox_TKCH2_TransTypeE.SelectedIndex);
            // IsTemp is reassigned for channel 2, so the channels are scaled independently:
            // channel 1 may store tenths while channel 2 stores whole numbers.
            IsTemp = IsTemperatureSensorType(Channel.CH2);
            if (IsTemp)
            {
                // Same tenths scaling as channel 1: '80.5' becomes 805.
                CurTU_Struct.TU_DetailInfo.CH2_SV = (short)(Convert.ToDouble(cxTextEdit_TKCH2_SetSVE.Text) * 10);
                CurTU_Struct.Page0_CH2.TemperatureDif = (short)(Convert.ToDouble(cxTextEdit_TKCH2_TempDifE.Text) * 10);
                CurTU_Struct.Page0_CH2.TemperatureScope = (short)(Convert.ToDouble(cxTextEdit_TKCH2_TempScopeE.Text) * 10);
                CurTU_Struct.Page0_CH2.ShowPV = (short)(Convert.ToDouble(cxTextEdit_TKCH2_ShowPV.Text) * 10);
                CurTU_Struct.Page1_CH2.ERR_DBW = (short)(Convert.ToDouble(cxTextEdit_TKCH2_ERRDBWE.Text) * 10);
                CurTU_Struct.Page0_CH2.ON_OFF_DeadBand = (short)(Convert.ToDouble(cxTextEdit_TKCH2_DeadBand.Text) * 10);
                CurTU_Struct.Page0_CH2.ON_OFF_HeatingCtrl = (short)(Convert.ToDouble(cxTextEdit_TKCH2_HeatAdjust.Text) * 10);
                CurTU_Struct.Page0_CH2.ON_OFF_CoolingCtrl = (short)(Convert.ToDouble(cxTextEdit_TKCH2_CoolAdjust.Text) * 10);
                CurTU_Struct.Page1_CH2.PID_Hysis = (short)(Convert.ToDouble(cxTextEdit_TKCH2_Hystersis.Text) * 10);
                CurTU_Struct.Page0_CH2.RETRANSMISSION_Max = (short)(Convert.ToDouble(cxTextEdit_TKCH2_MissMaxE.Text) * 10);
                CurTU_Struct.Page0_CH2.RETRANSMISSION_Min = (short)(Convert.ToDouble(cxTextEdit_TKCH2_MissMinE.Text) * 10);
                CurTU_Struct.Page0_CH2.Alarm1UpperValue = (short)(Convert.ToDouble(cxTextEdit_TKCH2_Output1AlarmE.Text) * 10);
                CurTU_Struct.Page0_CH2.Alarm1LowerValue = (short)(Convert.ToDouble(cxTextEdit_TKCH2_Output1Alarm2E.Text) * 10);
                CurTU_Struct.Page0_CH2.Alarm2UpperValue = (short)(Convert.ToDouble(cxTextEdit_TKCH2_Output2AlarmE.Text) * 10);
                CurTU_Struct.Page0_CH2.Alarm2LowerValue = (short)(Convert.ToDouble(cxTextEdit_TKCH2_Output2Alarm2E.Text) * 10);
                CurTU_Struct.Page2_CH2.WaitFunction = (short)(Convert.ToDouble(cxTextEdit_TKCH2_WaitFunction.Text) * 10);
                // Same 8 × k + i mapping, from TKCH2_TempList into Page3_CH2 through Page6_CH2.
                for (int i = 0; i < 8; i++)
                {
                    CurTU_Struct.Page3_CH2.TemperatureType0[i] = (short)(Convert.ToDouble(TKCH2_TempList[i].Text) * 10);
                    CurTU_Struct.Page3_CH2.TemperatureType1[i] = (short)(Convert.ToDouble(TKCH2_TempList[8 + i].Text) * 10);
                    CurTU_Struct.Page4_CH2.TemperatureType2[i] = (short)(Convert.ToDouble(TKCH2_TempList[16 + i].Text) * 10);
                    CurTU_Struct.Page4_CH2.TemperatureType3[i] = (short)(Convert.ToDouble(TKCH2_TempList[24 + i].Text) * 10);
                    CurTU_Struct.Page5_CH2.TemperatureType4[i] = (short)(Convert.ToDouble(TKCH2_TempList[32 + i].Text) * 10);
                    CurTU_Struct.Page5_CH2.TemperatureType5[i] = (short)(Convert.ToDouble(TKCH2_TempList[40 + i].Text) * 10);
                    CurTU_Struct.Page6_CH2.TemperatureType6[i] = (short)(Convert.ToDouble(TKCH2_TempList[48 + i].Text) * 10);
                    CurTU_Struct.Page6_CH2.TemperatureType7[i] = (short)(Convert.ToDouble(TKCH2_TempList[56 + i].Text) * 10);
                }
            }
            else
            {
                // Whole-number path for a non-temperature sensor on channel 2; decimal text throws
                // FormatException.
                CurTU_Struct.TU_DetailInfo.CH2_SV = (short)Convert.ToInt32(cxTextEdit_TKCH2_SetSVE.Text);
                CurTU_Struct.Page0_CH2.TemperatureDif = (short)Convert.ToInt32(cxTextEdit_TKCH2_TempDifE.Text);
                CurTU_Struct.Page0_CH2.TemperatureScope = (short)Convert.ToInt32(cxTextEdit_TKCH2_TempScopeE.Text);
                CurTU_Struct.Page0_CH2.ShowPV = (short)Convert.ToInt32(cxTextEdit_TKCH2_ShowPV.Text);
                CurTU_Struct.Page1_CH2.ERR_DBW = (short)Convert.ToInt32(cxTextEdit_TKCH2_ERRDBWE.Text);
                CurTU_Struct.Page0_CH2.ON_OFF_DeadBand = (short)Convert.ToInt32(cxTextEdit_TKCH2_DeadBand.Text);
                CurTU_Struct.Page0_CH2.ON_OFF_HeatingCtrl = (short)Convert.ToInt32(cxTextEdit_TKCH2_HeatAdjust.Text);
                CurTU_Struct.Page0_CH2.ON_OFF_CoolingCtrl = (short)Convert.ToInt32(cxTextEdit_TKCH2_CoolAdjust.Text);
                CurTU_Struct.Page1_CH2.PID_Hysis = (short)Convert.ToInt32(cxTextEdit_TKCH2_Hystersis.Text);
                CurTU_Struct.Page0_CH2.RETRANSMISSION_Max = (short)Convert.ToInt32(cxTextEdit_TKCH2_MissMaxE.Text);
                CurTU_Struct.Page0_CH2.RETRANSMISSION_Min = (short)Convert.ToInt32(cxTextEdit_TKCH2_MissMinE.Text);
                CurTU_Struct.Page0_CH2.Alarm1UpperValue = (short)Convert.ToInt32(cxTextEdit_TKCH2_Output1AlarmE.Text);
                CurTU_Struct.Page0_CH2.Alarm1LowerValue = (short)Convert.ToInt32(cxTextEdit_TKCH2_Output1Alarm2E.Text);
                CurTU_Struct.Page0_CH2.Alarm2UpperValue = (short)Convert.ToInt32(cxTextEdit_TKCH2_Output2AlarmE.Text);
                CurTU_Struct.Page0_CH2.Alarm2LowerValue = (short)Convert.ToInt32(cxTextEdit_TKCH2_Output2Alarm2E.Text);
                CurTU_Struct.Page2_CH2.WaitFunction = (short)Convert.ToInt32(cxTextEdit_TKCH2_WaitFunction.Text);
                for (int i = 0; i < 8; i++)
                {
                    CurTU_Struct.Page3_CH2.TemperatureType0[i] = (short)Convert.ToInt32(TKCH2_TempList[i].Text);
                    CurTU_Struct.Page3_CH2.TemperatureType1[i] = (short)Convert.ToInt32(TKCH2_TempList[8 + i].Text);
                    CurTU_Struct.Page4_CH2.TemperatureType2[i] = (short)Convert.ToInt32(TKCH2_TempList[16 + i].Text);
                    CurTU_Struct.Page4_CH2.TemperatureType3[i] = (short)Convert.ToInt32(TKCH2_TempList[24 + i].Text);
                    CurTU_Struct.Page5_CH2.TemperatureType4[i] = (short)Convert.ToInt32(TKCH2_TempList[32 + i].Text);
                    CurTU_Struct.Page5_CH2.TemperatureType5[i] = (short)Convert.ToInt32(TKCH2_TempList[40 + i].Text);
                    CurTU_Struct.Page6_CH2.TemperatureType6[i] = (short)Convert.ToInt32(TKCH2_TempList[48 + i].Text);
                    CurTU_Struct.Page6_CH2.TemperatureType7[i] = (short)Convert.ToInt32(TKCH2_TempList[56 + i].Text);
                }
            }
            // Always stored as tenths, as on channel 1.
            CurTU_Struct.Page1_CH2.BIAS = (short)(Convert.ToDouble(cxTextEdit_TKCH2_BiasE.Text) * 10);
            CurTU_Struct.Page1_CH2.MOUT = (short)(Convert.ToDouble(cxTextEdit_TKCH2_MoutE.Text) * 10);
            CurTU_Struct.Page1_CH2.MVMax = (short)(Convert.ToDouble(cxTextEdit_TKCH2_MVMax.Text) * 10);
            CurTU_Struct.Page1_CH2.MVMin = (short)(Convert.ToDouble(cxTextEdit_TKCH2_MVMin.Text) * 10);
            CurTU_Struct.Page1_CH2.DefaultIntegerValue = (short)(Convert.ToDouble(cxTextEdit_TKCH2_DefaultIntegerValue.Text) * 10);
            CurTU_Struct.Page0_CH2.FilterElement = (short)Convert.ToInt32(cxTextEdit_TKCH2_FactorE.Text);
            CurTU_Struct.Page0_CH2.Output1HeatColdCyc = (short)Convert.ToInt32(cxTextEdit_TKCH2_Output1CycE.Text);
            CurTU_Struct.Page0_CH2.Output2HeatColdCyc = (short)Convert.ToInt32(cxTextEdit_TKCH2_Output2CycE.Text);
            CurTU_Struct.Page1_CH2.CYCLE = (short)Convert.ToInt32(cxTextEdit_TKCH2_Alpha.Text);
            CurTU_Struct.Page1_CH2.Beta = (short)Convert.ToInt32(cxTextEdit_TKCH2_Beta.Text);
            CurTU_Struct.Page0_CH2.TemperatureType = (short)cxComboBox_TKCH2_TempUnitE.SelectedIndex;
            CurTU_Struct.Page0_CH2.ControlType = (short)cxComboBox_TKCH2_CtrlE.SelectedIndex;
            CurTU_Struct.Page0_CH2.Alarm1OutputMode = (short)cxComboBox_TKCH2_Alarm1E.SelectedIndex;
            CurTU_Struct.Page0_CH2.Alarm2OutputMode = (short)cxComboBox_TKCH2_Alarm2E.SelectedIndex;
            CurTU_Struct.Page0_CH2.OutputCtrl = (short)cxComboBox_TKCH2_OutCtrl.SelectedIndex;
            CurTU_Struct.Page0_CH2.Output1ControlOpt = (short)cxComboBox_TKCH2_Output1OptE.SelectedIndex;
            CurTU_Struct.Page0_CH2.Output2ControlOpt = (short)cxComboBox_TKCH2_Output2OptE.SelectedIndex;
            CurTU_Struct.Page0_CH2.AnalogOutMode = (short)cxComboBox_TKCH2_AnalogMode.SelectedIndex;
            CurTU_Struct.Page0_CH2.ErrorLED = (short)cxComboBox_TKCH2_ErrorLED.SelectedIndex;
            CurTU_Struct.Page1_CH2.MOUT_AUTO = (short)cxComboBox_TKCH2_MoutAutoE.SelectedIndex;
            CurTU_Struct.Page1_CH2.PID_EQ = (short)cxComboBox_TKCH2_PIDEQE.SelectedIndex;
            CurTU_Struct.Page1_CH2.PID_DE = (short)cxComboBox_TKCH2_PIDDEE.SelectedIndex;
            // Channel 2's Output1_MV is parsed with Convert.ToInt32, so it must be whole-number
            // text. '12.7' throws FormatException here, while on channel 1 it is truncated to 12.
            CurTU_Struct.Page1_CH2.Output1_MV = (short)Convert.ToInt32(cxTextEdit_TKCH2_Output1MVE.Text);

            // Same family and FirmVersionInt test as channel 1. FirmVersionInt still holds the
            // value parsed from the firmware label earlier in this call.
            if (cxLabel_TKModuleType_E.Text == "TU-L" || cxLabel_TKModuleType_E.Text == "TU-N" || cxLabel_TKModuleType_E.Text == "TU-R")
            {
                if (FirmVersionInt >= 410)
                {
                    // Same float-to-two-words split as channel 1. The locals carry the CH1 prefix
                    // in their names, but the data comes from CH2 boxes and goes to Page1_CH2.
                    float floatItem = Convert.ToSingle(cxTextEdit_TKCH2_KcKpE.Text);
                    byte[] CH1ChangeByteArray = BitConverter.GetBytes(floatItem);
                    Int16 LowWord = BitConverter.ToInt16(CH1ChangeByteArray, 0);
                    Int16 HighWord = BitConverter.ToInt16(CH1ChangeByteArray, 2);
                    CurTU_Struct.Page1_CH2.Kc_Kp_LowWord = LowWord;
                    CurTU_Struct.Page1_CH2.Kc_Kp_HighWord = HighWord;
                    float floatItem1 = Convert.ToSingle(cxTextEdit_TKCH2_TiKiE.Text);
                    byte[] CH1ChangeByteArray1 = BitConverter.GetBytes(floatItem1);
                    Int16 LowWord1 = BitConverter.ToInt16(CH1ChangeByteArray1, 0);
                    Int16 HighWord1 = BitConverter.ToInt16(CH1ChangeByteArray1, 2);
                    CurTU_Struct.Page1_CH2.Ti_Ki_LowWord = LowWord1;
                    CurTU_Struct.Page1_CH2.Ti_Ki_HighWord = HighWord1;
                    float floatItem2 = Convert.ToSingle(cxTextEdit_TKCH2_TdKdE.Text);
                    byte[] CH1ChangeByteArray2 = BitConverter.GetBytes(floatItem2);
                    Int16 LowWord2 = BitConverter.ToInt16(CH1ChangeByteArray2, 0);
                    Int16 HighWord2 = BitConverter.ToInt16(CH1ChangeByteArray2, 2);
                    CurTU_Struct.Page1_CH2.Td_Kd_LowWord = LowWord2;
                    CurTU_Struct.Page1_CH2.Td_Kd_HighWord = HighWord2;
                    float floatItem3 = Convert.ToSingle(cxTextEdit_TKCH2_TfE.Text);
                    byte[] CH1ChangeByteArray3 = BitConverter.GetBytes(floatItem3);
                    Int16 LowWord3 = BitConverter.ToInt16(CH1ChangeByteArray3, 0);
                    Int16 HighWord3 = BitConverter.ToInt16(CH1ChangeByteArray3, 2);
                    CurTU_Struct.Page1_CH2.Tf_LowWord = LowWord3;
                    CurTU_Struct.Page1_CH2.Tf_HighWord = HighWord3;
                }
                else
                {
                    // Older TU firmware on channel 2: whole-number gains in the single-word
                    // fields. The split-word fields stay as they were.
                    CurTU_Struct.Page1_CH2.Kc_Kp = (short)Convert.ToInt32(cxTextEdit_TKCH2_KcKpE.Text);
                    CurTU_Struct.Page1_CH2.Ti_Ki = (short)Convert.ToInt32(cxTextEdit_TKCH2_TiKiE.Text);
                    CurTU_Struct.Page1_CH2.Td_Kd = (short)Convert.ToInt32(cxTextEdit_TKCH2_TdKdE.Text);
                    CurTU_Struct.Page1_CH2.Tf = (short)Convert.ToInt32(cxTextEdit_TKCH2_TfE.Text);
                }
            }
            else
            {
                // Non-TU module on channel 2: float split whatever the firmware version.
                float floatItem = Convert.ToSingle(cxTextEdit_TKCH2_KcKpE.Text);
                byte[] CH1ChangeByteArray = BitConverter.GetBytes(floatItem);
                Int16 LowWord = BitConverter.ToInt16(CH1ChangeByteArray, 0);
                Int16 HighWord = BitConverter.ToInt16(CH1ChangeByteArray, 2);
                CurTU_Struct.Page1_CH2.Kc_Kp_LowWord = LowWord;
                CurTU_Struct.Page1_CH2.Kc_Kp_HighWord = HighWord;
                float floatItem1 = Convert.ToSingle(cxTextEdit_TKCH2_TiKiE.Text);
                byte[] CH1ChangeByteArray1 = BitConverter.GetBytes(floatItem1);
                Int16 LowWord1 = BitConverter.ToInt16(CH1ChangeByteArray1, 0);
                Int16 HighWord1 = BitConverter.ToInt16(CH1ChangeByteArray1, 2);
                CurTU_Struct.Page1_CH2.Ti_Ki_LowWord = LowWord1;
                CurTU_Struct.Page1_CH2.Ti_Ki_HighWord = HighWord1;
                float floatItem2 = Convert.ToSingle(cxTextEdit_TKCH2_TdKdE.Text);
                byte[] CH1ChangeByteArray2 = BitConverter.GetBytes(floatItem2);
                Int16 LowWord2 = BitConverter.ToInt16(CH1ChangeByteArray2, 0);
                Int16 HighWord2 = BitConverter.ToInt16(CH1ChangeByteArray2, 2);
                CurTU_Struct.Page1_CH2.Td_Kd_LowWord = LowWord2;
                CurTU_Struct.Page1_CH2.Td_Kd_HighWord = HighWord2;
                float floatItem3 = Convert.ToSingle(cxTextEdit_TKCH2_TfE.Text);
                byte[] CH1ChangeByteArray3 = BitConverter.GetBytes(floatItem3);
                Int16 LowWord3 = BitConverter.ToInt16(CH1ChangeByteArray3, 0);
                Int16 HighWord3 = BitConverter.ToInt16(CH1ChangeByteArray3, 2);
                CurTU_Struct.Page1_CH2.Tf_LowWord = LowWord3;
                CurTU_Struct.Page1_CH2.Tf_HighWord = HighWord3;
            }
            // LongTemp and the two word variables are reused from channel 1, and the split works
            // the same way. For example, 70000 gives a low word of 4464 and a high word of 1.
            LongTemp = Convert.ToInt64(cxTextEdit_TKCH2_IMVE.Text);
            I_MV_LowWord = (Int16)Convert.ToInt32(LongTemp & 0xFFFF);
            I_MV_HighWord = (Int16)Convert.ToInt32(LongTemp >> 16);
            CurTU_Struct.Page1_CH2.I_MV_LowWord = I_MV_LowWord;
            CurTU_Struct.Page1_CH2.I_MV_HighWord = I_MV_HighWord;

            // Channel 2 run settings, following the same rules as channel 1.
            CurTU_Struct.Page2_CH2.StartTypeNum = (short)cxComboBox_TKCH2_StartStyleE.SelectedIndex;
            CurTU_Struct.Page2_CH2.StartStepNum = (short)cxComboBox_TKCH2_StartStepE.SelectedIndex;
            CurTU_Struct.Page2_CH2.RepeatType = (short)Convert.ToInt32(cxTextEdit_TKCH2_RepeatNumE.Text);
            // Runtime fields are zeroed for channel 2 as well.
            CurTU_Struct.Page2_CH2.CurTypeNum = 0;
            CurTU_Struct.Page2_CH2.CurStepNum = 0;
            CurTU_Struct.Page2_CH2.SteRemainTime = 0;
            CurTU_Struct.Page2_CH2.Type0_MaxStepNum = (short)cxComboBox_TKCH2_MaxStep0.SelectedIndex;
            CurTU_Struct.Page2_CH2.Type1_MaxStepNum = (short)cxComboBox_TKCH2_MaxStep1.SelectedIndex;
            CurTU_Struct.Page2_CH2.Type2_MaxStepNum = (short)cxComboBox_TKCH2_MaxStep2.SelectedIndex;
            CurTU_Struct.Page2_CH2.Type3_MaxStepNum = (short)cxComboBox_TKCH2_MaxStep3.SelectedIndex;
            CurTU_Struct.Page2_CH2.Type4_MaxStepNum = (short)cxComboBox_TKCH2_MaxStep4.SelectedIndex;
            CurTU_Struct.Page2_CH2.Type5_MaxStepNum = (short)cxComboBox_TKCH2_MaxStep5.SelectedIndex;
            CurTU_Struct.Page2_CH2.Type6_MaxStepNum = (short)cxComboBox_TKCH2_MaxStep6.SelectedIndex;
            CurTU_Struct.Page2_CH2.Type7_MaxStepNum = (short)cxComboBox_TKCH2_MaxStep7.SelectedIndex;
            // Channel 2 time table: box 8 × k + i of TKCH2_TimeList goes to ExeTypeTypek[i]. The
            // list needs at least 64 boxes and each array at least 8 slots, or indexing throws.
            for (int i = 0; i < 8; i++)
            {
                CurTU_Struct.Page3_CH2.ExeTypeType0[i] = (short)Convert.ToInt32(TKCH2_TimeList[i].Text);
                CurTU_Struct.Page3_CH2.ExeTypeType1[i] = (short)Convert.ToInt32(TKCH2_TimeList[8 + i].Text);
                CurTU_Struct.Page4_CH2.ExeTypeType2[i] = (short)Convert.ToInt32(TKCH2_TimeList[16 + i].Text);
                CurTU_Struct.Page4_CH2.ExeTypeType3[i] = (short)Convert.ToInt32(TKCH2_TimeList[24 + i].Text);
                CurTU_Struct.Page5_CH2.ExeTypeType4[i] = (short)Convert.ToInt32(TKCH2_TimeList[32 + i].Text);
                CurTU_Struct.Page5_CH2.ExeTypeType5[i] = (short)Convert.ToInt32(TKCH2_TimeList[40 + i].Text);
                CurTU_Struct.Page6_CH2.ExeTypeType6[i] = (short)Convert.ToInt32(TKCH2_TimeList[48 + i].Text);
                CurTU_Struct.Page6_CH2.ExeTypeType7[i] = (short)Convert.ToInt32(TKCH2_TimeList[56 + i].Text);
            }
        }
    }
}
