/*
 * Loads one device parameter record into the form's editors. The only write back to the TUstruct
 * passed by reference is a possible firmware version override. The packed RS485 setting byte is
 * unpacked through one branch per code into baud, data, parity and stop-bit selections, and the
 * machine type and hex firmware version become label text. Each channel's pages then fill the
 * editors: many values are shown at a tenth of their raw size when IsTemperatureSensorType reports
 * a temperature sensor, 32-bit values are rebuilt from high and low words, and PID gains appear as
 * floats or integers depending on model and firmware. The version override runs before the PID
 * sections, which read it.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace GarsaTia.TK
{   
   public partial class TKParaSetFrm : Form
    {
        #region TUstruct 相關變數

        /// <summary>
        /// 讀取參數
        /// </summary>
        public void TU_StructToForm(ref TUstruct CurTU_Struct)
        {
            #region RS485通訊
            //波特率
            if (CurTU_Struct.TU_RS485Info.COMSet == 0)
            {
                //波特率
                cxComboBox_TKBaudRate.SelectedIndex =0;
                //資料位元
                cxComboBox_TKData.SelectedIndex = 0;
                //奇偶檢查
                cxComboBox_TKParity.SelectedIndex =2;
                //停止位元
                cxComboBox_TKStopBit.SelectedIndex =0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x10)
            {
                // Every branch uses the high nibble of COMSet directly as the baud-rate index:
                // 0x1_ gives 1, 0x2_ gives 2, and so on up to 0x4_ giving 4. The low nibble
                // carries data, parity and stop settings, and here it is 0, exactly as in the 0x00
                // case.
                cxComboBox_TKBaudRate.SelectedIndex =1;
                // The data-bits index is 1 exactly when bit 0x08 of COMSet is set (low nibbles 8
                // to F), otherwise 0, as here.
                cxComboBox_TKData.SelectedIndex =0;
                // The parity index comes from the two lowest bits of COMSet: 00 and 11 both give
                // 2, 01 gives 1, and 10 gives 0. For 0x10 both bits are clear, so the index is 2.
                cxComboBox_TKParity.SelectedIndex =2; 
                // The stop-bit index is 1 exactly when bit 0x04 is set (low nibbles 4 to 7 and C
                // to F), otherwise 0; 0x10 has it clear.
                cxComboBox_TKStopBit.SelectedIndex =0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x20)
            {
                // 0x20 means high nibble 2, so baud index 2, with the low-nibble-0 settings data
                // 0, parity 2, stop 0.
                cxComboBox_TKBaudRate.SelectedIndex =2;
                cxComboBox_TKData.SelectedIndex =0;
                cxComboBox_TKParity.SelectedIndex =2;
                cxComboBox_TKStopBit.SelectedIndex =0; 
           }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x30)
            {
                // 0x30 means baud index 3; the other three selections match 0x00.
                cxComboBox_TKBaudRate.SelectedIndex = 3; 
                cxComboBox_TKData.SelectedIndex =0; 
                cxComboBox_TKParity.SelectedIndex =2; 
                cxComboBox_TKStopBit.SelectedIndex =0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x40)
            {
                // 0x40 gives baud index 4, the highest baud selection any branch sets; a COMSet
                // whose high nibble is 5 or more matches none of these tests.
                cxComboBox_TKBaudRate.SelectedIndex =4;
                cxComboBox_TKData.SelectedIndex =0; 
                cxComboBox_TKParity.SelectedIndex =2; 
                cxComboBox_TKStopBit.SelectedIndex =0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x01)
            {
                // Low nibble 1 (binary 0001): the lowest two bits 01 select parity index 1, and
                // with bits 0x04 and 0x08 clear, stop and data stay at 0. 0x01 pairs this with
                // baud index 0.
                cxComboBox_TKBaudRate.SelectedIndex =0; 
                cxComboBox_TKData.SelectedIndex =0;
                cxComboBox_TKParity.SelectedIndex =1; 
                cxComboBox_TKStopBit.SelectedIndex =0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x11)
            {
                // 0x11 means high nibble 1 plus low nibble 1, so baud 1, data 0, parity 1, stop 0.
                cxComboBox_TKBaudRate.SelectedIndex =1; 
                cxComboBox_TKData.SelectedIndex =0; 
                cxComboBox_TKParity.SelectedIndex =1; 
                cxComboBox_TKStopBit.SelectedIndex =0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x21)
            {
                // 0x21 means baud 2 from the high nibble and parity 1 from the low bits 01.
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 0; 
                cxComboBox_TKParity.SelectedIndex=1; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x31)
            {
                // 0x31 means baud 3, parity 1, with data and stop at 0.
                cxComboBox_TKBaudRate.SelectedIndex =3; 
                cxComboBox_TKData.SelectedIndex =0; 
                cxComboBox_TKParity.SelectedIndex =1; 
                cxComboBox_TKStopBit.SelectedIndex =0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x41)
           {
                // 0x41 means baud 4, parity 1.
                cxComboBox_TKBaudRate.SelectedIndex = 4; 
                cxComboBox_TKData.SelectedIndex = 0; 
                cxComboBox_TKParity.SelectedIndex = 1; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x02)
            {
                // Low nibble 2 (binary 0010): the lowest two bits 10 give parity index 0, the only
                // bit pattern that produces it. Data and stop stay 0.
                cxComboBox_TKBaudRate.SelectedIndex = 0; 
                cxComboBox_TKData.SelectedIndex = 0; 
                cxComboBox_TKParity.SelectedIndex = 0; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x12)
           {
                // 0x12 means baud 1, parity 0.
                cxComboBox_TKBaudRate.SelectedIndex = 1; 
                cxComboBox_TKData.SelectedIndex = 0; 
                cxComboBox_TKParity.SelectedIndex = 0; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x22)
            {
                // 0x22 means baud 2, parity 0.
                cxComboBox_TKBaudRate.SelectedIndex = 2; 
                cxComboBox_TKData.SelectedIndex = 0; 
                cxComboBox_TKParity.SelectedIndex = 0; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x32)
            {
                // 0x32 means baud 3, parity 0.
                cxComboBox_TKBaudRate.SelectedIndex =3; 
                cxComboBox_TKData.SelectedIndex =0; 
                cxComboBox_TKParity.SelectedIndex =0; 
                cxComboBox_TKStopBit.SelectedIndex =0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x42)
            {
                // 0x42 means baud 4, parity 0, data 0, stop 0.
                cxComboBox_TKBaudRate.SelectedIndex =4; 
                cxComboBox_TKData.SelectedIndex =0; 
                cxComboBox_TKParity.SelectedIndex =0; 
                cxComboBox_TKStopBit.SelectedIndex =0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x03)
            {
                // Low nibble 3 (binary 0011): the lowest bits 11 give parity index 2, the same
                // result as 00. So 0x03 selects exactly what 0x00 selects, and the form shows the
                // two codes identically.
                cxComboBox_TKBaudRate.SelectedIndex =0;
                cxComboBox_TKData.SelectedIndex =0;
                cxComboBox_TKParity.SelectedIndex =2;
                cxComboBox_TKStopBit.SelectedIndex =0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x13)
           {
                // 0x13 means baud 1 and parity 2 from bits 11, the same display as 0x10.
                cxComboBox_TKBaudRate.SelectedIndex =1;
                cxComboBox_TKData.SelectedIndex =0;
                cxComboBox_TKParity.SelectedIndex =2;
                cxComboBox_TKStopBit.SelectedIndex =0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x23)
            {
                // 0x23 means baud 2, parity 2, the same display as 0x20.
                cxComboBox_TKBaudRate.SelectedIndex =2;
                cxComboBox_TKData.SelectedIndex =0;
                cxComboBox_TKParity.SelectedIndex =2;
                cxComboBox_TKStopBit.SelectedIndex =0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x33)
            {
                // 0x33 means baud 3, parity 2, the same display as 0x30.
                cxComboBox_TKBaudRate.SelectedIndex =3;
                cxComboBox_TKData.SelectedIndex =0;
                cxComboBox_TKParity.SelectedIndex =2;
                cxComboBox_TKStopBit.SelectedIndex =0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x43)
            {
                // 0x43 means baud 4, parity 2, the same display as 0x40.
                cxComboBox_TKBaudRate.SelectedIndex =4;
                cxComboBox_TKData.SelectedIndex =0;
                cxComboBox_TKParity.SelectedIndex =2;
                cxComboBox_TKStopBit.SelectedIndex =0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x04)
            {
                // Low nibble 4 (binary 0100): bit 0x04 sets the stop-bit index to 1, the first
                // code in this chain to do so. The lowest bits 00 give parity 2, and data stays 0.
                cxComboBox_TKBaudRate.SelectedIndex =0;
                cxComboBox_TKData.SelectedIndex =0;
                cxComboBox_TKParity.SelectedIndex =2;
                cxComboBox_TKStopBit.SelectedIndex =1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x14)
           {
                // 0x14 means baud 1, stop 1, parity 2.
                cxComboBox_TKBaudRate.SelectedIndex =1;
                cxComboBox_TKData.SelectedIndex =0;
                cxComboBox_TKParity.SelectedIndex =2;
                cxComboBox_TKStopBit.SelectedIndex =1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x24)
           {
                // 0x24 means baud 2, stop 1, parity 2.
                cxComboBox_TKBaudRate.SelectedIndex =2;
                cxComboBox_TKData.SelectedIndex =0;
                cxComboBox_TKParity.SelectedIndex =2;
                cxComboBox_TKStopBit.SelectedIndex =1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x34)
            {
                // 0x34 means baud 3, stop 1, parity 2.
                cxComboBox_TKBaudRate.SelectedIndex =3; 
                cxComboBox_TKData.SelectedIndex =0;
                cxComboBox_TKParity.SelectedIndex =2;
                cxComboBox_TKStopBit.SelectedIndex =1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x44)
           {
                // 0x44 means baud 4, stop 1, parity 2.
                cxComboBox_TKBaudRate.SelectedIndex =4; 
                cxComboBox_TKData.SelectedIndex =0; 
                cxComboBox_TKParity.SelectedIndex =2;
                cxComboBox_TKStopBit.SelectedIndex =1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x05)
            {
                // Low nibble 5 (binary 0101): stop index 1 from bit 0x04 and parity index 1 from
                // the lowest bits 01. Data stays 0 because bit 0x08 is clear.
                cxComboBox_TKBaudRate.SelectedIndex = 0; 
                cxComboBox_TKData.SelectedIndex = 0; 
                cxComboBox_TKParity.SelectedIndex = 1; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x15)
           {
                // 0x15 means baud 1, parity 1, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex =1; 
                cxComboBox_TKData.SelectedIndex =0; 
                cxComboBox_TKParity.SelectedIndex =1;
                cxComboBox_TKStopBit.SelectedIndex =1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x25)
            {
                // 0x25 means baud 2, parity 1, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x35)
            {
                // 0x35 means baud 3, parity 1, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex = 3; 
                cxComboBox_TKData.SelectedIndex = 0; 
                cxComboBox_TKParity.SelectedIndex = 1; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x45)
            {
                // 0x45 means baud 4, parity 1, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex = 4; 
                cxComboBox_TKData.SelectedIndex = 0; 
                cxComboBox_TKParity.SelectedIndex = 1; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x06)
            {
                // Low nibble 6 (binary 0110): stop index 1 from bit 0x04, and parity index 0 from
                // the lowest bits 10.
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x16)
           {
                // 0x16 means baud 1, parity 0, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex =1;
                cxComboBox_TKData.SelectedIndex =0;
                cxComboBox_TKParity.SelectedIndex =0;
                cxComboBox_TKStopBit.SelectedIndex =1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x26)
            {
                // 0x26 means baud 2, parity 0, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex =2;
                cxComboBox_TKData.SelectedIndex =0; 
                cxComboBox_TKParity.SelectedIndex =0;
                cxComboBox_TKStopBit.SelectedIndex =1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x36)
            {
                // 0x36 means baud 3, parity 0, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex =3; 
                cxComboBox_TKData.SelectedIndex =0; 
                cxComboBox_TKParity.SelectedIndex =0; 
                cxComboBox_TKStopBit.SelectedIndex =1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x46)
            {
                // 0x46 means baud 4, parity 0, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex =4; 
                cxComboBox_TKData.SelectedIndex =0; 
                cxComboBox_TKParity.SelectedIndex =0; 
                cxComboBox_TKStopBit.SelectedIndex =1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x07)
            {
                // Low nibble 7 (binary 0111): stop index 1, and the lowest bits 11 give parity 2.
                // So 0x07 shows the same selections as 0x04.
                cxComboBox_TKBaudRate.SelectedIndex =0; 
                cxComboBox_TKData.SelectedIndex =0; 
                cxComboBox_TKParity.SelectedIndex =2; 
                cxComboBox_TKStopBit.SelectedIndex =1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x17)
            {
                // 0x17 means baud 1, parity 2, stop 1, displayed like 0x14.
                cxComboBox_TKBaudRate.SelectedIndex =1; 
                cxComboBox_TKData.SelectedIndex =0; 
                cxComboBox_TKParity.SelectedIndex =2; 
                cxComboBox_TKStopBit.SelectedIndex =1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x27)
            {
                // 0x27 means baud 2, parity 2, stop 1, displayed like 0x24.
                cxComboBox_TKBaudRate.SelectedIndex =2; 
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x37)
            {
                // 0x37 means baud 3, parity 2, stop 1, displayed like 0x34.
                cxComboBox_TKBaudRate.SelectedIndex = 3; 
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x47)
           {
                // 0x47 means baud 4, parity 2, stop 1, displayed like 0x44.
                cxComboBox_TKBaudRate.SelectedIndex = 4; 
                cxComboBox_TKData.SelectedIndex = 0; 
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x08)
            {
                // Low nibble 8 (binary 1000): bit 0x08 switches the data-bits index to 1, the
                // first code in the chain to do so. Stop stays 0 and the lowest bits 00 give
                // parity 2.
                cxComboBox_TKBaudRate.SelectedIndex =0; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x18)
            {
                // 0x18 means baud 1, data 1, parity 2, stop 0.
                cxComboBox_TKBaudRate.SelectedIndex = 1; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x28)
            {
                // 0x28 means baud 2, data 1, parity 2, stop 0.
                cxComboBox_TKBaudRate.SelectedIndex = 2; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x38)
            {
                // 0x38 means baud 3, data 1, parity 2, stop 0.
                cxComboBox_TKBaudRate.SelectedIndex = 3; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x48)
            {
                // 0x48 means baud 4, data 1, parity 2, stop 0.
                cxComboBox_TKBaudRate.SelectedIndex = 4; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x09)
            {
                // Low nibble 9 (binary 1001): data index 1 from bit 0x08 and parity index 1 from
                // the lowest bits 01; stop stays 0.
                cxComboBox_TKBaudRate.SelectedIndex =0; 
                cxComboBox_TKData.SelectedIndex =1; 
                cxComboBox_TKParity.SelectedIndex =1;
                cxComboBox_TKStopBit.SelectedIndex =0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x19)
            {
                // 0x19 means baud 1, data 1, parity 1.
                cxComboBox_TKBaudRate.SelectedIndex = 1; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 1; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x29)
            {
                // 0x29 means baud 2, data 1, parity 1.
                cxComboBox_TKBaudRate.SelectedIndex = 2; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 1; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x39)
           {
                // 0x39 means baud 3, data 1, parity 1.
                cxComboBox_TKBaudRate.SelectedIndex = 3; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 1; 
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x49)
           {
                // 0x49 means baud 4, data 1, parity 1.
                cxComboBox_TKBaudRate.SelectedIndex = 4; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 1; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x0A)
            {
                // Low nibble A (binary 1010): data index 1, and parity index 0 from the lowest
                // bits 10; stop stays 0.
                cxComboBox_TKBaudRate.SelectedIndex = 0; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 0; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x1A)
            {
                // 0x1A means baud 1, data 1, parity 0.
                cxComboBox_TKBaudRate.SelectedIndex = 1; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 0; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x2A)
            {
                // 0x2A means baud 2, data 1, parity 0.
                cxComboBox_TKBaudRate.SelectedIndex = 2; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 0; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x3A)
           {
                // 0x3A means baud 3, data 1, parity 0.
                cxComboBox_TKBaudRate.SelectedIndex = 3; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 0; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x4A)
            {
                // 0x4A means baud 4, data 1, parity 0.
                cxComboBox_TKBaudRate.SelectedIndex = 4; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 0; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x0B)
           {
                // Low nibble B (binary 1011): data index 1, and the lowest bits 11 give parity 2.
                // So it displays the same as low nibble 8.
                cxComboBox_TKBaudRate.SelectedIndex = 0; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x1B)
            {
                // 0x1B means baud 1, data 1, parity 2, displayed like 0x18.
                cxComboBox_TKBaudRate.SelectedIndex = 1; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x2B)
            {
                // 0x2B means baud 2, data 1, parity 2, displayed like 0x28.
                cxComboBox_TKBaudRate.SelectedIndex = 2; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x3B)
           {
                // 0x3B means baud 3, data 1, parity 2, displayed like 0x38.
                cxComboBox_TKBaudRate.SelectedIndex = 3; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x4B)
            {
                // 0x4B means baud 4, data 1, parity 2, displayed like 0x48.
                cxComboBox_TKBaudRate.SelectedIndex = 4; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 0; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x0C)
            {
                // Low nibble C (binary 1100): bits 0x08 and 0x04 are both set, so the data and
                // stop indexes are both 1. The lowest bits 00 give parity 2.
                cxComboBox_TKBaudRate.SelectedIndex = 0; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x1C)
            {
                // 0x1C means baud 1, data 1, parity 2, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex = 1; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x2C)
            {
                // 0x2C means baud 2, data 1, parity 2, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex = 2; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x3C)
           {
                // 0x3C means baud 3, data 1, parity 2, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex = 3; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x4C)
            {
                // 0x4C means baud 4, data 1, parity 2, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex = 4; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x0D)
            {
                // Low nibble D (binary 1101): data 1, stop 1, and parity 1 from the lowest bits
                // 01.
                cxComboBox_TKBaudRate.SelectedIndex = 0; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x1D)
            {
                // 0x1D means baud 1, data 1, parity 1, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex = 1; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 1; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x2D)
            {
                // 0x2D means baud 2, data 1, parity 1, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex = 2; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 1; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x3D)
           {
                // 0x3D means baud 3, data 1, parity 1, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex = 3; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 1; 
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x4D)
           {
                // 0x4D means baud 4, data 1, parity 1, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex = 4; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 1; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x0E)
            {
                // Low nibble E (binary 1110): data 1, stop 1, and parity 0 from the lowest bits
                // 10.
                cxComboBox_TKBaudRate.SelectedIndex = 0; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 0; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x1E)
            {
                // 0x1E means baud 1, data 1, parity 0, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex = 1; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 0; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x2E)
            {
                // 0x2E means baud 2, data 1, parity 0, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex = 2; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 0; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x3E)
           {
                // 0x3E means baud 3, data 1, parity 0, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x4E)
            {
                // 0x4E means baud 4, data 1, parity 0, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex = 4; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 0; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x0F)
            {
                // Low nibble F (binary 1111): data 1 and stop 1, and the lowest bits 11 give
                // parity 2. So it displays the same as low nibble C.
                cxComboBox_TKBaudRate.SelectedIndex = 0; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x1F)
            {
                // 0x1F means baud 1, data 1, parity 2, stop 1, displayed like 0x1C.
                cxComboBox_TKBaudRate.SelectedIndex = 1; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x2F)
            {
                // 0x2F means baud 2, data 1, parity 2, stop 1, displayed like 0x2C.
                cxComboBox_TKBaudRate.SelectedIndex = 2; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x3F)
           {
                // 0x3F means baud 3, data 1, parity 2, stop 1, displayed like 0x3C.
                cxComboBox_TKBaudRate.SelectedIndex = 3; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == 0x4F)
            {
                // 0x4F is the last code tested; the chain covers all 80 values from 0x00 to 0x4F.
                // Any COMSet above that, such as 0x50, falls through every test and leaves the
                // four combo boxes showing whatever they held before this call.
                cxComboBox_TKBaudRate.SelectedIndex = 4; 
                cxComboBox_TKData.SelectedIndex = 1; 
                cxComboBox_TKParity.SelectedIndex = 2; 
                cxComboBox_TKStopBit.SelectedIndex = 1; 
            }
            //Modbus位輸入
            if (CurTU_Struct.TU_RS485Info.TransMode == 0x00)
            {
                // Only TransMode 0 selects index 0.
                cxComboBox_TKTransfer.SelectedIndex=0; 
            }
            else
            {
                // Every nonzero TransMode, for example 1 or 0xFF, selects index 1, so the form
                // never shows more than these two choices.
                cxComboBox_TKTransfer.SelectedIndex =1; 
            }
            //Station 站號
            UpDown_Station.Value = CurTU_Struct.TU_RS485Info.Station;
            #endregion

            #region  機器資訊-機種代碼/韌體版本/CH狀態
            //機種代碼
            if (CurTU_Struct.TU_DetailInfo.MachineType == GarsaTia_MainFrm.AIO_DVP02TUL)
           {
                // The machine type is compared against six model constants held on the main form,
                // and each match sets a fixed short name.
                cxLabel_TKModuleType_E.Text = "TU-L";
            }
            else if (CurTU_Struct.TU_DetailInfo.MachineType == GarsaTia_MainFrm.AIO_DVP02TUN)
           {
                cxLabel_TKModuleType_E.Text = "TU-N";
            }
            else if (CurTU_Struct.TU_DetailInfo.MachineType == GarsaTia_MainFrm.AIO_DVP02TUR)
           {
                cxLabel_TKModuleType_E.Text = "TU-R";
            }
            else if (CurTU_Struct.TU_DetailInfo.MachineType == GarsaTia_MainFrm.DVP02TKL)
            {
                cxLabel_TKModuleType_E.Text = "TK-L";
            }
            else if (CurTU_Struct.TU_DetailInfo.MachineType == GarsaTia_MainFrm.DVP02TKN)
           {
                cxLabel_TKModuleType_E.Text = "TK-N";
            }
            else if (CurTU_Struct.TU_DetailInfo.MachineType == GarsaTia_MainFrm.DVP02TKR)
           {
                cxLabel_TKModuleType_E.Text = "TK-R";
            }
            else
           {
                // Any other code shows "Unknown", but loading continues. Later, such a record
                // takes the non-TU PID path, which always reads the gains as floats.
                cxLabel_TKModuleType_E.Text = "Unknown";
            }

            //韌體版本
            short tempID = CurTU_Struct.TU_DetailInfo.FirmwareVer;

            #region 轉成16進制
            /*
            * 轉成16進制
            * 
            */

            string str = String.Format("{0:X}", tempID);
            string bit2 = "10";

            // {0:X} writes the short as uppercase hex without leading zeros, so the digit count
            // chooses how the version is split. Example: FirmwareVer 0x410 formats as "410", three
            // digits, giving major "4" and minor "10", shown as v4.10.
            if (str.Length == 3)
            {
                bit2 = str.Substring(str.Length - 2, 2);
                str = str.Substring(0, 1);
            }
            else if (str.Length == 4)
            {
                // Four digits split two and two: 0x1203 formats as "1203" and is shown as v12.03.
                // A negative short also formats to four hex digits, so it is split here too.
                bit2 = str.Substring(str.Length - 2, 2);
                str = str.Substring(0, 2);
            }
           else if (CurTU_Struct.TU_DetailInfo.MachineType == GarsaTia_MainFrm.AIO_DVP02TUL || CurTU_Struct.TU_DetailInfo.MachineType == GarsaTia_MainFrm.AIO_DVP02TUN || CurTU_Struct.TU_DetailInfo.MachineType == GarsaTia_MainFrm.AIO_DVP02TUR)
            {
                // One or two hex digits (0x0 to 0xFF) on any of the three TU models are shown as
                // v4.10, whatever the stored value was.
                str = "4";
                bit2 = "10";
                // CurTU_Struct is passed by ref, so the caller's record now reports 0x410 as well.
                // Both PID sections below then see FirmwareVer >= 0x410 and read the gains as
                // floats.
                CurTU_Struct.TU_DetailInfo.FirmwareVer = 0x410;
            }
            else
            {
                // Other machine types with one or two hex digits are shown as v1.00, and their
                // stored version is left as it is.
                str = "1";
                bit2 = "00";
            }

            // Joins the chosen parts, e.g. "12" and "03" give "v12.03".
            cxLabel_TKFWversion_E.Text = "v" + str + "." + bit2;

            #endregion 轉成16進制

            //CH1狀態
            cxComboBox_TKCH1_AutoTuneE.SelectedIndex = CurTU_Struct.TU_DetailInfo.CH1_AutoTune;
            //CH2狀態
            cxComboBox_TKCH2_AutoTuneE.SelectedIndex = CurTU_Struct.TU_DetailInfo.CH2_AutoTune;
            // CH1's status is loaded before IsReadTKTUStu is raised and CH2's after it. Any code
            // reacting to these selections that reads the flag therefore sees different values for
            // the two channels, so keep this order.
            cxComboBox_TKCH1_TKState.SelectedIndex = CurTU_Struct.TU_DetailInfo.CH1_Status;
            IsReadTKTUStu = true;
            cxComboBox_TKCH2_TKState.SelectedIndex = CurTU_Struct.TU_DetailInfo.CH2_Status;
            #endregion

            #region Page0  CH1參數
            //感測器輸入種類
            cxComboBox_TKCH1_TransTypeE.SelectedIndex=EvriLor.Utilitym.FwValueToTransSensorTypeSelectIndex( CurTU_Struct.Page0_CH1.TransSensorType);
            // The temperature check for CH1 runs after its sensor-type selection has been set. Its
            // result decides the scaling of every value from here through the CH1 segment table.
            // Example: a raw 250 is shown as 25 for a temperature sensor and as 250 otherwise.
            bool isTempSensor = IsTemperatureSensorType(Channel.CH1);
            //目標溫度設定
                if (isTempSensor == true)
            {
                // The CH1 setpoint is read from TU_DetailInfo, not from the page structures that
                // the following fields use. Convert.ToString formats the double with the current
                // culture's decimal separator.
                cxTextEdit_TKCH1_SetSVE.Text = Convert.ToString(CurTU_Struct.TU_DetailInfo.CH1_SV * 0.1);
            }
            else
            {
                // Non-temperature sensors show the setpoint as the raw integer, without the 0.1
                // factor.
                cxTextEdit_TKCH1_SetSVE.Text = Convert.ToString(CurTU_Struct.TU_DetailInfo.CH1_SV);
            }
            //安定溫度偏差
            if (isTempSensor == true)
            {
                // The stable-deviation value follows the same rule: tenths for a temperature
                // sensor, the raw integer otherwise.
                cxTextEdit_TKCH1_TempDifE.Text = Convert.ToString(CurTU_Struct.Page0_CH1.TemperatureDif * 0.1);
            }
            else
           {
                cxTextEdit_TKCH1_TempDifE.Text = Convert.ToString(CurTU_Struct.Page0_CH1.TemperatureDif);
            }
            //安定溫度範圍
            if (isTempSensor == true)
            {
                // The stable-range value uses the same sensor-dependent scaling.
                cxTextEdit_TKCH1_TempScopeE.Text = Convert.ToString(CurTU_Struct.Page0_CH1.TemperatureScope * 0.1);
            }
            else
            {
                cxTextEdit_TKCH1_TempScopeE.Text = Convert.ToString(CurTU_Struct.Page0_CH1.TemperatureScope);
            }
            //表示溫度補正
            if (isTempSensor == true)
            {
                // The display correction is scaled the same way, so a raw -15 shows as -1.5 for a
                // temperature sensor.
                cxTextEdit_TKCH1_ShowPV.Text = Convert.ToString(CurTU_Struct.Page0_CH1.ShowPV * 0.1);
            }
            else
            {
                cxTextEdit_TKCH1_ShowPV.Text = Convert.ToString(CurTU_Struct.Page0_CH1.ShowPV);
            }
            //單位時間錯誤容許值
            if (isTempSensor == true)
            {
                // ERR_DBW is read from Page1, yet it still follows the CH1 sensor check like the
                // Page0 values around it.
                cxTextEdit_TKCH1_ERRDBWE.Text = Convert.ToString(CurTU_Struct.Page1_CH1.ERR_DBW * 0.1);
            }
            else
            {
                cxTextEdit_TKCH1_ERRDBWE.Text = Convert.ToString(CurTU_Struct.Page1_CH1.ERR_DBW);
            }
            //ON/OFF控制不感帶
            if (isTempSensor == true)
            {
                // The ON/OFF dead band and the two compensation values after it use the same
                // tenths-or-raw rule.
                cxTextEdit_TKCH1_DeadBand.Text = Convert.ToString(CurTU_Struct.Page0_CH1.ON_OFF_DeadBand * 0.1);
            }
            else
            {
                cxTextEdit_TKCH1_DeadBand.Text = Convert.ToString(CurTU_Struct.Page0_CH1.ON_OFF_DeadBand);
            }
            //ON/OFF加熱補償
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH1_HeatAdjust.Text = Convert.ToString(CurTU_Struct.Page0_CH1.ON_OFF_HeatingCtrl * 0.1);
            }
            else
            {
                cxTextEdit_TKCH1_HeatAdjust.Text = Convert.ToString(CurTU_Struct.Page0_CH1.ON_OFF_HeatingCtrl);
            }
           //ON/OFF冷卻補償
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH1_CoolAdjust.Text = Convert.ToString(CurTU_Struct.Page0_CH1.ON_OFF_CoolingCtrl * 0.1);
            }
            else
            {
                cxTextEdit_TKCH1_CoolAdjust.Text = Convert.ToString(CurTU_Struct.Page0_CH1.ON_OFF_CoolingCtrl);
            }
            //ON/OFF控制遲滯
            if (isTempSensor == true)
            {
                // PID_Hysis also comes from Page1 and is scaled by the same sensor check.
                cxTextEdit_TKCH1_Hystersis.Text = Convert.ToString(CurTU_Struct.Page1_CH1.PID_Hysis * 0.1);
            }
            else
            {
                cxTextEdit_TKCH1_Hystersis.Text = Convert.ToString(CurTU_Struct.Page1_CH1.PID_Hysis);
            }
            //狀態分布判定時間
            if (isTempSensor == true)
            {
                // RETRANSMISSION_Max and RETRANSMISSION_Min are scaled by the sensor check too,
                // like the temperature limits below.
                cxTextEdit_TKCH1_MissMaxE.Text = Convert.ToString(CurTU_Struct.Page0_CH1.RETRANSMISSION_Max * 0.1);
            }
            else
            {
                cxTextEdit_TKCH1_MissMaxE.Text = Convert.ToString(CurTU_Struct.Page0_CH1.RETRANSMISSION_Max);
            }
            //正常範圍狀態移行判定時間
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH1_MissMinE.Text = Convert.ToString(CurTU_Struct.Page0_CH1.RETRANSMISSION_Min * 0.1);
            }
            else
            {
                cxTextEdit_TKCH1_MissMinE.Text = Convert.ToString(CurTU_Struct.Page0_CH1.RETRANSMISSION_Min);
            }
            //目標溫度(Output1 Alarm) 上限判定溫度
            if (isTempSensor == true)
            {
                // The four alarm limits (upper and lower for Output1 and Output2) are each shown
                // in tenths for a temperature sensor.
                cxTextEdit_TKCH1_Output1AlarmE.Text = Convert.ToString(CurTU_Struct.Page0_CH1.Alarm1UpperValue * 0.1);
            }
            else
            {
                cxTextEdit_TKCH1_Output1AlarmE.Text = Convert.ToString(CurTU_Struct.Page0_CH1.Alarm1UpperValue);
            }
            //目標溫度(Output1 Alarm) 下限判定溫度
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH1_Output1Alarm2E.Text = Convert.ToString(CurTU_Struct.Page0_CH1.Alarm1LowerValue * 0.1);
            }
            else
            {
                cxTextEdit_TKCH1_Output1Alarm2E.Text = Convert.ToString(CurTU_Struct.Page0_CH1.Alarm1LowerValue);
            }
            //目標溫度(Output2 Alarm) 上限判定溫度
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH1_Output2AlarmE.Text = Convert.ToString(CurTU_Struct.Page0_CH1.Alarm2UpperValue * 0.1);
            }
            else
            {
                cxTextEdit_TKCH1_Output2AlarmE.Text = Convert.ToString(CurTU_Struct.Page0_CH1.Alarm2UpperValue);
            }
            //目標溫度(Output2 Alarm) 下限判定溫度
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH1_Output2Alarm2E.Text = Convert.ToString(CurTU_Struct.Page0_CH1.Alarm2LowerValue * 0.1);
            }
            else
            {
                cxTextEdit_TKCH1_Output2Alarm2E.Text = Convert.ToString(CurTU_Struct.Page0_CH1.Alarm2LowerValue);
            }
            //保留功能
            if (isTempSensor == true)
            {
                // WaitFunction is taken from Page2 and scaled by the same check.
                cxTextEdit_TKCH1_WaitFunction.Text = Convert.ToString(CurTU_Struct.Page2_CH1.WaitFunction * 0.1);
            }
            else
            {
               cxTextEdit_TKCH1_WaitFunction.Text = Convert.ToString(CurTU_Struct.Page2_CH1.WaitFunction);
           }
            //分割區間0~99設定值
            int i;
            // Fills 64 editors: 8 program types of 8 steps each, with type k going to indexes 8k
            // to 8k+7. Pages 3 to 6 each hold two types, so TKCH1_TempList needs at least 64
            // entries and every TemperatureTypeN array at least 8.
            for (i = 0; i < 8; i++)
            {
                if (isTempSensor == true)
                {
                    // Example: i = 3 writes TemperatureType0[3] to index 3 and TemperatureType7[3]
                    // to index 59, each shown in tenths.
                    TKCH1_TempList[i].Text = Convert.ToString(CurTU_Struct.Page3_CH1.TemperatureType0[i] * 0.1);
                    TKCH1_TempList[8 + i].Text = Convert.ToString(CurTU_Struct.Page3_CH1.TemperatureType1[i] * 0.1);
                    TKCH1_TempList[16 + i].Text = Convert.ToString(CurTU_Struct.Page4_CH1.TemperatureType2[i] * 0.1);
                    TKCH1_TempList[24 + i].Text = Convert.ToString(CurTU_Struct.Page4_CH1.TemperatureType3[i] * 0.1);
                    TKCH1_TempList[32 + i].Text = Convert.ToString(CurTU_Struct.Page5_CH1.TemperatureType4[i] * 0.1);
                    TKCH1_TempList[40 + i].Text = Convert.ToString(CurTU_Struct.Page5_CH1.TemperatureType5[i] * 0.1);
                    TKCH1_TempList[48 + i].Text = Convert.ToString(CurTU_Struct.Page6_CH1.TemperatureType6[i] * 0.1);
                    TKCH1_TempList[56 + i].Text = Convert.ToString(CurTU_Struct.Page6_CH1.TemperatureType7[i] * 0.1);
                }
                else
                {
                    // Non-temperature sensors show all 64 segment values as raw integers, in the
                    // same index layout.
                    TKCH1_TempList[i].Text = Convert.ToString(CurTU_Struct.Page3_CH1.TemperatureType0[i]);
                    TKCH1_TempList[8 + i].Text = Convert.ToString(CurTU_Struct.Page3_CH1.TemperatureType1[i]);
                    TKCH1_TempList[16 + i].Text = Convert.ToString(CurTU_Struct.Page4_CH1.TemperatureType2[i]);
                    TKCH1_TempList[24 + i].Text = Convert.ToString(CurTU_Struct.Page4_CH1.TemperatureType3[i]);
                    TKCH1_TempList[32 + i].Text = Convert.ToString(CurTU_Struct.Page5_CH1.TemperatureType4[i]);
                    TKCH1_TempList[40 + i].Text = Convert.ToString(CurTU_Struct.Page5_CH1.TemperatureType5[i]);
                    TKCH1_TempList[48 + i].Text = Convert.ToString(CurTU_Struct.Page6_CH1.TemperatureType6[i]);
                    TKCH1_TempList[56 + i].Text = Convert.ToString(CurTU_Struct.Page6_CH1.TemperatureType7[i]);
                }
            }

            #endregion

            #region Page1  CH1參數
            //偏差溫度
            cxTextEdit_TKCH1_BiasE.Text = Convert.ToString(CurTU_Struct.Page1_CH1.BIAS * 0.1);
            //輸出1下限值
            cxTextEdit_TKCH1_Output1MVE.Text = Convert.ToString(CurTU_Struct.Page1_CH1.Output1_MV);
            //I控制補償值
            long tempIMV = Convert.ToInt64((CurTU_Struct.Page1_CH1.I_MV_HighWord << 16)) + (CurTU_Struct.Page1_CH1.I_MV_LowWord & 0xffff);
            // tempIMV joins two words. The high word is shifted by 16 before Convert.ToInt64
            // widens it, and the low word is masked to 16 bits so it adds as unsigned. With 16-bit
            // words: high 1, low 2 gives 65538; high -1, low -1 gives -65536 + 65535 = -1. The
            // result is shown unscaled, whatever the sensor type.
            cxTextEdit_TKCH1_IMVE.Text = Convert.ToString(tempIMV);
            //PID輸出值
            cxTextEdit_TKCH1_MoutE.Text = Convert.ToString(CurTU_Struct.Page1_CH1.MOUT * 0.1);
            //輸出上限值
            cxTextEdit_TKCH1_MVMax.Text = Convert.ToString(CurTU_Struct.Page1_CH1.MVMax * 0.1);
            //輸出下限值
            cxTextEdit_TKCH1_MVMin.Text = Convert.ToString(CurTU_Struct.Page1_CH1.MVMin * 0.1);
            //輸出整數值初始值
            cxTextEdit_TKCH1_DefaultIntegerValue.Text = Convert.ToString(CurTU_Struct.Page1_CH1.DefaultIntegerValue * 0.1);
            //量測數值濾波系數
            cxTextEdit_TKCH1_FactorE.Text = Convert.ToString(CurTU_Struct.Page0_CH1.FilterElement);
            //輸出1單位時間
            cxTextEdit_TKCH1_Output1CycE.Text = Convert.ToString(CurTU_Struct.Page0_CH1.Output1HeatColdCyc);
            //輸出2單位時間
            cxTextEdit_TKCH1_Output2CycE.Text = Convert.ToString(CurTU_Struct.Page0_CH1.Output2HeatColdCyc);
            //CYCLE 執行時間
            cxTextEdit_TKCH1_Alpha.Text = Convert.ToString(CurTU_Struct.Page1_CH1.CYCLE);
            //Beta  PID Mix設定值 與 SV的差
            cxTextEdit_TKCH1_Beta.Text = Convert.ToString(CurTU_Struct.Page1_CH1.Beta);
            //溫度單位選擇
            cxComboBox_TKCH1_TempUnitE.SelectedIndex = (int)CurTU_Struct.Page0_CH1.TemperatureType;
            //溫度控制器種類
            cxComboBox_TKCH1_CtrlE.SelectedIndex = CurTU_Struct.Page0_CH1.ControlType;
            //OUTPUT1 警報輸出動作種類
            cxComboBox_TKCH1_Alarm1E.SelectedIndex = CurTU_Struct.Page0_CH1.Alarm1OutputMode;
            //OUTPUT2 警報輸出動作種類
            cxComboBox_TKCH1_Alarm2E.SelectedIndex = CurTU_Struct.Page0_CH1.Alarm2OutputMode;
            //輸出控制設定方式
            cxComboBox_TKCH1_OutCtrl.SelectedIndex = CurTU_Struct.Page0_CH1.OutputCtrl;
            //輸出1控制動作選擇
            cxComboBox_TKCH1_Output1OptE.SelectedIndex = CurTU_Struct.Page0_CH1.Output1ControlOpt;
            //輸出2控制動作選擇
            cxComboBox_TKCH1_Output2OptE.SelectedIndex = CurTU_Struct.Page0_CH1.Output2ControlOpt;
            //類比輸出0-10V或4-20mA
            cxComboBox_TKCH1_AnalogMode.SelectedIndex = CurTU_Struct.Page0_CH1.AnalogOutMode;
            //上電時有異常初始顯示燈的設定
            cxComboBox_TKCH1_ErrorLED.SelectedIndex = CurTU_Struct.Page0_CH1.ErrorLED;
            //程式運轉時輸出值
            cxComboBox_TKCH1_MoutAutoE.SelectedIndex = CurTU_Struct.Page1_CH1.MOUT_AUTO;
            //輸出1控制動作選擇(STAY SAME) PID計算方式
            cxComboBox_TKCH1_PIDEQE.SelectedIndex = CurTU_Struct.Page1_CH1.PID_EQ;
            //輸出2控制動作選擇(STAY SAME)  微分動作
            cxComboBox_TKCH1_PIDDEE.SelectedIndex = CurTU_Struct.Page1_CH1.PID_DE;

            #region TU-LNR
            // The PID gain format depends on the model. The three TU models use floats only from
            // firmware 0x410 up, while every other machine type, Unknown included, always uses
            // floats. FirmwareVer here may be the 0x410 written above for one- or two-digit
            // versions.
            if (CurTU_Struct.TU_DetailInfo.MachineType == GarsaTia_MainFrm.AIO_DVP02TUL || CurTU_Struct.TU_DetailInfo.MachineType == GarsaTia_MainFrm.AIO_DVP02TUN || CurTU_Struct.TU_DetailInfo.MachineType == GarsaTia_MainFrm.AIO_DVP02TUR)
            {
                // FirmwareVer is compared as a signed short, so a version whose four hex digits
                // have the top bit set is negative and takes the integer branch.
                if (CurTU_Struct.TU_DetailInfo.FirmwareVer >= 0x410)
                {
                    //PID比例
                    int tempKcKpE = (CurTU_Struct.Page1_CH1.Kc_Kp_HighWord << 16) + (CurTU_Struct.Page1_CH1.Kc_Kp_LowWord & 0xffff);
                    // The two words form a 32-bit IEEE 754 pattern with the high word on top.
                    // GetBytes and ToSingle use the same byte order, so together they just
                    // reinterpret the bits. Example: high 0x3F80 with low 0x0000 gives 0x3F800000,
                    // which is 1.0.
                    byte[] bytes = BitConverter.GetBytes((int)tempKcKpE);
                    float PIDP = BitConverter.ToSingle(bytes, 0);
                    // "0.####" prints at most four decimals and drops trailing zeros, so 1.0 shows
                    // as "1" and 0.123456 as "0.1235".
                    cxTextEdit_TKCH1_KcKpE.Text = PIDP.ToString("0.####");
                    //PID積分
                    int tempTiKiE = (CurTU_Struct.Page1_CH1.Ti_Ki_HighWord << 16) + (CurTU_Struct.Page1_CH1.Ti_Ki_LowWord & 0xffff);
                    // The integral gain uses the same high/low word layout and bit
                    // reinterpretation.
                    byte[] bytes2 = BitConverter.GetBytes((int)tempTiKiE);
                    float PIDI = BitConverter.ToSingle(bytes2, 0);
                    cxTextEdit_TKCH1_TiKiE.Text = PIDI.ToString("0.####");
                    //PID微分
                    int tempTdKdE = (CurTU_Struct.Page1_CH1.Td_Kd_HighWord << 16) + (CurTU_Struct.Page1_CH1.Td_Kd_LowWord & 0xffff);
                    // The derivative gain is decoded the same way; a zero high word and zero low
                    // word give 0.0, shown as "0".
                    byte[] bytes3 = BitConverter.GetBytes((int)tempTdKdE);
                    float PIDD = BitConverter.ToSingle(bytes3, 0);
                    cxTextEdit_TKCH1_TdKdE.Text = PIDD.ToString("0.####");
                    //PID濾波
                    int tempTfE = (CurTU_Struct.Page1_CH1.Tf_HighWord << 16) + (CurTU_Struct.Page1_CH1.Tf_LowWord & 0xffff);
                    // The filter value completes the four float gains for this path.
                    byte[] bytes4 = BitConverter.GetBytes((int)tempTfE);
                    float PIDF = BitConverter.ToSingle(bytes4, 0);
                    cxTextEdit_TKCH1_TfE.Text = PIDF.ToString("0.####");
                }
                else
                {
                    //PID比例(stay same)
                    cxTextEdit_TKCH1_KcKpE.Text = Convert.ToString(CurTU_Struct.Page1_CH1.Kc_Kp);
                    //PID積分(stay same)
                    cxTextEdit_TKCH1_TiKiE.Text = Convert.ToString(CurTU_Struct.Page1_CH1.Ti_Ki);
                    //PID微分(stay same)
                    cxTextEdit_TKCH1_TdKdE.Text = Convert.ToString(CurTU_Struct.Page1_CH1.Td_Kd);
                    //PID濾波(stay same)
                    cxTextEdit_TKCH1_TfE.Text = Convert.ToString(CurTU_Struct.Page1_CH1.Tf);
                }
            }
            #endregion
            #region TU-RKQMPXTB
            else
            {
                //PID比例
                int tempKcKpE = (CurTU_Struct.Page1_CH1.Kc_Kp_HighWord << 16) + (CurTU_Struct.Page1_CH1.Kc_Kp_LowWord & 0xffff);
                // Non-TU models skip the firmware test and always decode the word pairs as floats,
                // with the same high/low layout as the TU branch.
                byte[] bytes = BitConverter.GetBytes((int)tempKcKpE);
                float PIDP = BitConverter.ToSingle(bytes, 0);
                cxTextEdit_TKCH1_KcKpE.Text = PIDP.ToString("0.####");
                //PID積分
                int tempTiKiE = (CurTU_Struct.Page1_CH1.Ti_Ki_HighWord << 16) + (CurTU_Struct.Page1_CH1.Ti_Ki_LowWord & 0xffff);
                // The integral gain is decoded from its word pair just as for the TU models.
                byte[] bytes2 = BitConverter.GetBytes((int)tempTiKiE);
                float PIDI = BitConverter.ToSingle(bytes2, 0);
                cxTextEdit_TKCH1_TiKiE.Text = PIDI.ToString("0.####");
                //PID微分
                int tempTdKdE = (CurTU_Struct.Page1_CH1.Td_Kd_HighWord << 16) + (CurTU_Struct.Page1_CH1.Td_Kd_LowWord & 0xffff);
                // The derivative gain follows the same decoding.
                byte[] bytes3 = BitConverter.GetBytes((int)tempTdKdE);
                float PIDD = BitConverter.ToSingle(bytes3, 0);
                cxTextEdit_TKCH1_TdKdE.Text = PIDD.ToString("0.####");
                //PID濾波
                int tempTfE = (CurTU_Struct.Page1_CH1.Tf_HighWord << 16) + (CurTU_Struct.Page1_CH1.Tf_LowWord & 0xffff);
                // The filter word pair is decoded the same way; a high word of 0x4120 with low 0
                // gives 10.0, shown as "10".
                byte[] bytes4 = BitConverter.GetBytes((int)tempTfE);
                float PIDF = BitConverter.ToSingle(bytes4, 0);
                cxTextEdit_TKCH1_TfE.Text = PIDF.ToString("0.####");
            }
            #endregion
            #endregion

            #region Page2  CH1參數
            //選擇測試模式
            cxComboBox_TKCH1_StartStyleE.SelectedIndex = CurTU_Struct.Page2_CH1.StartTypeNum;
            //選擇開始步驟
            cxComboBox_TKCH1_StartStepE.SelectedIndex = CurTU_Struct.Page2_CH1.StartStepNum;
            //重複次數
            cxTextEdit_TKCH1_RepeatNumE.Text = Convert.ToString(CurTU_Struct.Page2_CH1.RepeatType);
            //種類0執行最後一步
            cxComboBox_TKCH1_MaxStep0.SelectedIndex = CurTU_Struct.Page2_CH1.Type0_MaxStepNum;
            //種類1執行最後一步
            cxComboBox_TKCH1_MaxStep1.SelectedIndex = CurTU_Struct.Page2_CH1.Type1_MaxStepNum;
            //種類2執行最後一步
            cxComboBox_TKCH1_MaxStep2.SelectedIndex = CurTU_Struct.Page2_CH1.Type2_MaxStepNum;
            //種類3執行最後一步
            cxComboBox_TKCH1_MaxStep3.SelectedIndex = CurTU_Struct.Page2_CH1.Type3_MaxStepNum;
            //種類4執行最後一步
            cxComboBox_TKCH1_MaxStep4.SelectedIndex = CurTU_Struct.Page2_CH1.Type4_MaxStepNum;
            //種類5執行最後一步
            cxComboBox_TKCH1_MaxStep5.SelectedIndex = CurTU_Struct.Page2_CH1.Type5_MaxStepNum;
            //種類6執行最後一步
            cxComboBox_TKCH1_MaxStep6.SelectedIndex = CurTU_Struct.Page2_CH1.Type6_MaxStepNum;
            //種類7執行最後一步
            cxComboBox_TKCH1_MaxStep7.SelectedIndex = CurTU_Struct.Page2_CH1.Type7_MaxStepNum;

            //編程步驟0~99
            for (i = 0; i < 8; i++)
            {
                // Step times use the same 8×8 layout as the segment values but are never scaled,
                // whatever the sensor. Example: ExeTypeType2[5] goes to index 16 + 5 = 21.
                TKCH1_TimeList[i].Text = Convert.ToString(CurTU_Struct.Page3_CH1.ExeTypeType0[i]);
                TKCH1_TimeList[8 + i].Text = Convert.ToString(CurTU_Struct.Page3_CH1.ExeTypeType1[i]);
                TKCH1_TimeList[16 + i].Text = Convert.ToString(CurTU_Struct.Page4_CH1.ExeTypeType2[i]);
                TKCH1_TimeList[24 + i].Text = Convert.ToString(CurTU_Struct.Page4_CH1.ExeTypeType3[i]);
                TKCH1_TimeList[32 + i].Text = Convert.ToString(CurTU_Struct.Page5_CH1.ExeTypeType4[i]);
                TKCH1_TimeList[40 + i].Text = Convert.ToString(CurTU_Struct.Page5_CH1.ExeTypeType5[i]);
                TKCH1_TimeList[48 + i].Text = Convert.ToString(CurTU_Struct.Page6_CH1.ExeTypeType6[i]);
                TKCH1_TimeList[56 + i].Text = Convert.ToString(CurTU_Struct.Page6_CH1.ExeTypeType7[i]);

            }
            #endregion

            #region Page0  CH2參數
            //感測器輸入種類
            cxComboBox_TKCH2_TransTypeE.SelectedIndex = EvriLor.Utilitym.FwValueToTransSensorTypeSelectIndex(CurTU_Struct.Page0_CH2.TransSensorType);
            // isTempSensor is recomputed for CH2 after CH2's sensor-type selection is set, so
            // CH2's scaling does not depend on CH1's sensor.
            isTempSensor = IsTemperatureSensorType(Channel.CH2);
            //目標溫度設定
             if (isTempSensor == true)
            {
                // Like CH1's, the CH2 setpoint comes from TU_DetailInfo and is shown in tenths for
                // a temperature sensor.
                cxTextEdit_TKCH2_SetSVE.Text = Convert.ToString(CurTU_Struct.TU_DetailInfo.CH2_SV * 0.1);
            }
            else
            {
                cxTextEdit_TKCH2_SetSVE.Text = Convert.ToString(CurTU_Struct.TU_DetailInfo.CH2_SV);
            }

            //安定溫度偏差
            if (isTempSensor == true)
            {
                // All CH2 Page0 and Page1 limits below mirror CH1, including ERR_DBW and PID_Hysis
                // from Page1, and all are scaled by CH2's own check.
                cxTextEdit_TKCH2_TempDifE.Text = Convert.ToString(CurTU_Struct.Page0_CH2.TemperatureDif * 0.1);
            }
            else
           {
                cxTextEdit_TKCH2_TempDifE.Text = Convert.ToString(CurTU_Struct.Page0_CH2.TemperatureDif);
            }
          
            //安定溫度範圍
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH2_TempScopeE.Text = Convert.ToString(CurTU_Struct.Page0_CH2.TemperatureScope * 0.1);
            }
            else
            {
                cxTextEdit_TKCH2_TempScopeE.Text = Convert.ToString(CurTU_Struct.Page0_CH2.TemperatureScope);
            }
            //表示溫度補正
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH2_ShowPV.Text = Convert.ToString(CurTU_Struct.Page0_CH2.ShowPV * 0.1);
            }
            else
            {
                cxTextEdit_TKCH2_ShowPV.Text = Convert.ToString(CurTU_Struct.Page0_CH2.ShowPV);
            }
            //單位時間錯誤容許值
            if (isTempSensor == true)
            {
                // ERR_DBW for CH2 comes from Page1_CH2 and follows CH2's sensor check.
                cxTextEdit_TKCH2_ERRDBWE.Text = Convert.ToString(CurTU_Struct.Page1_CH2.ERR_DBW * 0.1);
            }
            else
            {
                cxTextEdit_TKCH2_ERRDBWE.Text = Convert.ToString(CurTU_Struct.Page1_CH2.ERR_DBW);
            }
          
            //ON/OFF控制不感帶
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH2_DeadBand.Text = Convert.ToString(CurTU_Struct.Page0_CH2.ON_OFF_DeadBand * 0.1);
            }
            else
            {
                cxTextEdit_TKCH2_DeadBand.Text = Convert.ToString(CurTU_Struct.Page0_CH2.ON_OFF_DeadBand);
            }
          
            //ON/OFF加熱補償
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH2_HeatAdjust.Text = Convert.ToString(CurTU_Struct.Page0_CH2.ON_OFF_HeatingCtrl * 0.1);
            }
            else
            {
                cxTextEdit_TKCH2_HeatAdjust.Text = Convert.ToString(CurTU_Struct.Page0_CH2.ON_OFF_HeatingCtrl);
            }
          
            //ON/OFF冷卻補償
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH2_CoolAdjust.Text = Convert.ToString(CurTU_Struct.Page0_CH2.ON_OFF_CoolingCtrl * 0.1);
            }
            else
            {
                cxTextEdit_TKCH2_CoolAdjust.Text = Convert.ToString(CurTU_Struct.Page0_CH2.ON_OFF_CoolingCtrl);
            }
          
            //ON/OFF控制遲滯
            if (isTempSensor == true)
            {
                // PID_Hysis for CH2 is scaled by the CH2 result, not the CH1 one.
                cxTextEdit_TKCH2_Hystersis.Text = Convert.ToString(CurTU_Struct.Page1_CH2.PID_Hysis * 0.1);
            }
            else
            {
                cxTextEdit_TKCH2_Hystersis.Text = Convert.ToString(CurTU_Struct.Page1_CH2.PID_Hysis);
            }
       
            //狀態分布判定時間
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH2_MissMaxE.Text = Convert.ToString(CurTU_Struct.Page0_CH2.RETRANSMISSION_Max * 0.1);
            }
            else
            {
                cxTextEdit_TKCH2_MissMaxE.Text = Convert.ToString(CurTU_Struct.Page0_CH2.RETRANSMISSION_Max);
            }
           
            //正常範圍狀態移行判定時間
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH2_MissMinE.Text = Convert.ToString(CurTU_Struct.Page0_CH2.RETRANSMISSION_Min * 0.1);
            }
            else
            {
                cxTextEdit_TKCH2_MissMinE.Text = Convert.ToString(CurTU_Struct.Page0_CH2.RETRANSMISSION_Min);
            }
           
            //目標溫度(Output1 Alarm) 上限判定溫度
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH2_Output1AlarmE.Text = Convert.ToString(CurTU_Struct.Page0_CH2.Alarm1UpperValue * 0.1);
            }
            else
            {
                cxTextEdit_TKCH2_Output1AlarmE.Text = Convert.ToString(CurTU_Struct.Page0_CH2.Alarm1UpperValue);
            }
       
            //目標溫度(Output1 Alarm) 下限判定溫度
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH2_Output1Alarm2E.Text = Convert.ToString(CurTU_Struct.Page0_CH2.Alarm1LowerValue * 0.1);
            }
            else
            {
                cxTextEdit_TKCH2_Output1Alarm2E.Text = Convert.ToString(CurTU_Struct.Page0_CH2.Alarm1LowerValue);
            }
         
            //目標溫度(Output2 Alarm) 上限判定溫度
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH2_Output2AlarmE.Text = Convert.ToString(CurTU_Struct.Page0_CH2.Alarm2UpperValue * 0.1);
            }
            else
            {
                cxTextEdit_TKCH2_Output2AlarmE.Text = Convert.ToString(CurTU_Struct.Page0_CH2.Alarm2UpperValue);
            }
          
            //目標溫度(Output2 Alarm) 下限判定溫度
            if (isTempSensor == true)
            {
                cxTextEdit_TKCH2_Output2Alarm2E.Text = Convert.ToString(CurTU_Struct.Page0_CH2.Alarm2LowerValue * 0.1);
            }
            else
            {
                cxTextEdit_TKCH2_Output2Alarm2E.Text = Convert.ToString(CurTU_Struct.Page0_CH2.Alarm2LowerValue);
            }
     
            //保留功能
            if (isTempSensor == true)
            {
                // CH2's WaitFunction comes from Page2_CH2 and uses the same tenths-or-raw rule.
                cxTextEdit_TKCH2_WaitFunction.Text = Convert.ToString(CurTU_Struct.Page2_CH2.WaitFunction * 0.1);
            }
            else
           {
                cxTextEdit_TKCH2_WaitFunction.Text = Convert.ToString(CurTU_Struct.Page2_CH2.WaitFunction );
            }
 
            //分割區間0~99設定值
            int j;
            // Uses the same 64-entry layout as CH1, filled into TKCH2_TempList with its own
            // counter j; the CH2 time loop later reuses i.
            for (j = 0; j < 8; j++)
            {
                if (isTempSensor == true)
                  {
                     // Example: j = 7 writes TemperatureType0[7] to index 7 and
                     // TemperatureType3[7] to index 31.
                     TKCH2_TempList[j].Text = Convert.ToString(CurTU_Struct.Page3_CH2.TemperatureType0[j] * 0.1);
                     TKCH2_TempList[8 + j].Text = Convert.ToString(CurTU_Struct.Page3_CH2.TemperatureType1[j] * 0.1);
                     TKCH2_TempList[16 + j].Text = Convert.ToString(CurTU_Struct.Page4_CH2.TemperatureType2[j] * 0.1);
                     TKCH2_TempList[24 + j].Text = Convert.ToString(CurTU_Struct.Page4_CH2.TemperatureType3[j] * 0.1);
                    TKCH2_TempList[32 + j].Text = Convert.ToString(CurTU_Struct.Page5_CH2.TemperatureType4[j] * 0.1);
                    TKCH2_TempList[40 + j].Text = Convert.ToString(CurTU_Struct.Page5_CH2.TemperatureType5[j] * 0.1);
                    TKCH2_TempList[48 + j].Text = Convert.ToString(CurTU_Struct.Page6_CH2.TemperatureType6[j] * 0.1);
                    TKCH2_TempList[56 + j].Text = Convert.ToString(CurTU_Struct.Page6_CH2.TemperatureType7[j] * 0.1);
                }
                else
                {
                     // Non-temperature CH2 sensors show the raw integers in the same layout.
                     TKCH2_TempList[j].Text = Convert.ToString(CurTU_Struct.Page3_CH2.TemperatureType0[j]);
                     TKCH2_TempList[8 + j].Text = Convert.ToString(CurTU_Struct.Page3_CH2.TemperatureType1[j]);
                     TKCH2_TempList[16 + j].Text = Convert.ToString(CurTU_Struct.Page4_CH2.TemperatureType2[j]);
                     TKCH2_TempList[24 + j].Text = Convert.ToString(CurTU_Struct.Page4_CH2.TemperatureType3[j]);
                     TKCH2_TempList[32 + j].Text = Convert.ToString(CurTU_Struct.Page5_CH2.TemperatureType4[j]);
                     TKCH2_TempList[40 + j].Text = Convert.ToString(CurTU_Struct.Page5_CH2.TemperatureType5[j]);
                     TKCH2_TempList[48 + j].Text = Convert.ToString(CurTU_Struct.Page6_CH2.TemperatureType6[j]);
                     TKCH2_TempList[56 + j].Text = Convert.ToString(CurTU_Struct.Page6_CH2.TemperatureType7[j]);
                 }
            }
            #endregion

            #region Page1  CH2參數
            //偏差溫度
            cxTextEdit_TKCH2_BiasE.Text = Convert.ToString(CurTU_Struct.Page1_CH2.BIAS * 0.1);
            //輸出1下限值
            cxTextEdit_TKCH2_Output1MVE.Text = Convert.ToString(CurTU_Struct.Page1_CH2.Output1_MV);
            //I控制補償值
            long tempIMVCH2 = Convert.ToInt64((CurTU_Struct.Page1_CH2.I_MV_HighWord << 16)) + (CurTU_Struct.Page1_CH2.I_MV_LowWord & 0xffff);
            // Built the same way as CH1's I_MV: the shifted high word plus the low word masked to
            // 16 bits, shown without scaling.
            cxTextEdit_TKCH2_IMVE.Text = Convert.ToString(tempIMVCH2);
            //PID輸出值
            cxTextEdit_TKCH2_MoutE.Text = Convert.ToString(CurTU_Struct.Page1_CH2.MOUT * 0.1);
            //輸出上限值
            cxTextEdit_TKCH2_MVMax.Text = Convert.ToString(CurTU_Struct.Page1_CH2.MVMax * 0.1);
            //輸出下限值
            cxTextEdit_TKCH2_MVMin.Text = Convert.ToString(CurTU_Struct.Page1_CH2.MVMin * 0.1);
            //輸出整數值初始值
            cxTextEdit_TKCH2_DefaultIntegerValue.Text = Convert.ToString(CurTU_Struct.Page1_CH2.DefaultIntegerValue * 0.1);
            //量測數值濾波系數
            cxTextEdit_TKCH2_FactorE.Text = Convert.ToString(CurTU_Struct.Page0_CH2.FilterElement);
            //輸出1單位時間
            cxTextEdit_TKCH2_Output1CycE.Text = Convert.ToString(CurTU_Struct.Page0_CH2.Output1HeatColdCyc);
            //輸出2單位時間
            cxTextEdit_TKCH2_Output2CycE.Text = Convert.ToString(CurTU_Struct.Page0_CH2.Output2HeatColdCyc);
            //CYCLE 執行時間
            cxTextEdit_TKCH2_Alpha.Text = Convert.ToString(CurTU_Struct.Page1_CH2.CYCLE);
            //Beta  PID Mix設定值 與 SV的差
            cxTextEdit_TKCH2_Beta.Text = Convert.ToString(CurTU_Struct.Page1_CH2.Beta);
            //溫度單位選擇
            cxComboBox_TKCH2_TempUnitE.SelectedIndex = (int)CurTU_Struct.Page0_CH2.TemperatureType;
            //溫度控制器種類
            cxComboBox_TKCH2_CtrlE.SelectedIndex = CurTU_Struct.Page0_CH2.ControlType;
            //OUTPUT1 警報輸出動作種類
            cxComboBox_TKCH2_Alarm1E.SelectedIndex = CurTU_Struct.Page0_CH2.Alarm1OutputMode;
           //OUTPUT2 警報輸出動作種類
           cxComboBox_TKCH2_Alarm2E.SelectedIndex = CurTU_Struct.Page0_CH2.Alarm2OutputMode;
           //輸出控制設定方式
           cxComboBox_TKCH2_OutCtrl.SelectedIndex = CurTU_Struct.Page0_CH2.OutputCtrl;
           //輸出1控制動作選擇
           cxComboBox_TKCH2_Output1OptE.SelectedIndex = CurTU_Struct.Page0_CH2.Output1ControlOpt;
           //輸出2控制動作選擇
           cxComboBox_TKCH2_Output2OptE.SelectedIndex = CurTU_Struct.Page0_CH2.Output2ControlOpt;
           //類比輸出0-10V或4-20mA
           cxComboBox_TKCH2_AnalogMode.SelectedIndex = CurTU_Struct.Page0_CH2.AnalogOutMode;
           //上電時有異常初始顯示燈的設定
           cxComboBox_TKCH2_ErrorLED.SelectedIndex = CurTU_Struct.Page0_CH2.ErrorLED;
           //程式運轉時輸出值
           cxComboBox_TKCH2_MoutAutoE.SelectedIndex = CurTU_Struct.Page1_CH2.MOUT_AUTO;
           //輸出1控制動作選擇(STAY SAME) PID計算方式
           cxComboBox_TKCH2_PIDEQE.SelectedIndex = CurTU_Struct.Page1_CH2.PID_EQ;
           //輸出2控制動作選擇(STAY SAME)  微分動作
           cxComboBox_TKCH2_PIDDEE.SelectedIndex = CurTU_Struct.Page1_CH2.PID_DE;

            #region TU-LNR
            // CH2 repeats the CH1 model and firmware test against the same FirmwareVer, so both
            // channels always use the same gain format.
            if (CurTU_Struct.TU_DetailInfo.MachineType == GarsaTia_MainFrm.AIO_DVP02TUL || CurTU_Struct.TU_DetailInfo.MachineType == GarsaTia_MainFrm.AIO_DVP02TUN || CurTU_Struct.TU_DetailInfo.MachineType == GarsaTia_MainFrm.AIO_DVP02TUR)
            {
                if (CurTU_Struct.TU_DetailInfo.FirmwareVer >= 0x410)
                {
                    //PID比例
                    int tempKcKpE = (CurTU_Struct.Page1_CH2.Kc_Kp_HighWord << 16) + (CurTU_Struct.Page1_CH2.Kc_Kp_LowWord & 0xffff);
                    // Reinterprets the CH2 proportional word pair as a float, as in CH1's branch.
                    byte[] bytes = BitConverter.GetBytes((int)tempKcKpE);
                    float PIDP = BitConverter.ToSingle(bytes, 0);
                    cxTextEdit_TKCH2_KcKpE.Text = PIDP.ToString("0.####");
                    //PID積分
                    int tempTiKiE = (CurTU_Struct.Page1_CH2.Ti_Ki_HighWord << 16) + (CurTU_Struct.Page1_CH2.Ti_Ki_LowWord & 0xffff);
                    byte[] bytes2 = BitConverter.GetBytes((int)tempTiKiE);
                    float PIDI = BitConverter.ToSingle(bytes2, 0);
                    cxTextEdit_TKCH2_TiKiE.Text = PIDI.ToString("0.####");
                    //PID微分
                    int tempTdKdE = (CurTU_Struct.Page1_CH2.Td_Kd_HighWord << 16) + (CurTU_Struct.Page1_CH2.Td_Kd_LowWord & 0xffff);
                    byte[] bytes3 = BitConverter.GetBytes((int)tempTdKdE);
                    float PIDD = BitConverter.ToSingle(bytes3, 0);
                     // The derivative gain for CH2 is decoded and formatted like CH1's.
                     cxTextEdit_TKCH2_TdKdE.Text = PIDD.ToString("0.####");
                    //PID濾波
                    int tempTfE = (CurTU_Struct.Page1_CH2.Tf_HighWord << 16) + (CurTU_Struct.Page1_CH2.Tf_LowWord & 0xffff);
                    byte[] bytes4 = BitConverter.GetBytes((int)tempTfE);
                    float PIDF = BitConverter.ToSingle(bytes4, 0);
                     // Completes the four float gains for CH2 on TU models with firmware 0x410 or
                     // later.
                     cxTextEdit_TKCH2_TfE.Text = PIDF.ToString("0.####");
                }
                else
               {
                    //PID比例(stay same)
                    cxTextEdit_TKCH2_KcKpE.Text = Convert.ToString(CurTU_Struct.Page1_CH2.Kc_Kp);
                    //PID積分(stay same)
                    cxTextEdit_TKCH2_TiKiE.Text = Convert.ToString(CurTU_Struct.Page1_CH2.Ti_Ki);
                    //PID微分(stay same)
                    cxTextEdit_TKCH2_TdKdE.Text = Convert.ToString(CurTU_Struct.Page1_CH2.Td_Kd);
                    //PID濾波(stay same)
                     cxTextEdit_TKCH2_TfE.Text = Convert.ToString(CurTU_Struct.Page1_CH2.Tf);
                }
            }
            #endregion
            #region TU-RKQMPXTB
            else
            {
                //PID比例
                int tempKcKpE = (CurTU_Struct.Page1_CH2.Kc_Kp_HighWord << 16) + (CurTU_Struct.Page1_CH2.Kc_Kp_LowWord & 0xffff);
                // Non-TU models decode CH2's gains as floats regardless of firmware.
                byte[] bytes = BitConverter.GetBytes((int)tempKcKpE);
                float PIDP = BitConverter.ToSingle(bytes, 0);
                cxTextEdit_TKCH2_KcKpE.Text = PIDP.ToString("0.####");
                //PID積分
                int tempTiKiE = (CurTU_Struct.Page1_CH2.Ti_Ki_HighWord << 16) + (CurTU_Struct.Page1_CH2.Ti_Ki_LowWord & 0xffff);
                byte[] bytes2 = BitConverter.GetBytes((int)tempTiKiE);
                float PIDI = BitConverter.ToSingle(bytes2, 0);
                cxTextEdit_TKCH2_TiKiE.Text = PIDI.ToString("0.####");
                //PID微分
                int tempTdKdE = (CurTU_Struct.Page1_CH2.Td_Kd_HighWord << 16) + (CurTU_Struct.Page1_CH2.Td_Kd_LowWord & 0xffff);
                byte[] bytes3 = BitConverter.GetBytes((int)tempTdKdE);
                float PIDD = BitConverter.ToSingle(bytes3, 0);
                // The same word-pair float decoding applies to the derivative gain.
                cxTextEdit_TKCH2_TdKdE.Text = PIDD.ToString("0.####");
                //PID濾波
                int tempTfE = (CurTU_Struct.Page1_CH2.Tf_HighWord << 16) + (CurTU_Struct.Page1_CH2.Tf_LowWord & 0xffff);
                byte[] bytes4 = BitConverter.GetBytes((int)tempTfE);
                float PIDF = BitConverter.ToSingle(bytes4, 0);
                // The CH2 filter value ends the PID section; like the others, it prints at most
                // four decimals.
                cxTextEdit_TKCH2_TfE.Text = PIDF.ToString("0.####");
            }
            #endregion
            #endregion

            #region Page2  CH2參數
            //選擇測試模式
            cxComboBox_TKCH2_StartStyleE.SelectedIndex = CurTU_Struct.Page2_CH2.StartTypeNum;
            //選擇開始步驟
            cxComboBox_TKCH2_StartStepE.SelectedIndex = CurTU_Struct.Page2_CH2.StartStepNum;
            //重複次數
            cxTextEdit_TKCH2_RepeatNumE.Text = Convert.ToString(CurTU_Struct.Page2_CH2.RepeatType);
            //種類0執行最後一步
            cxComboBox_TKCH2_MaxStep0.SelectedIndex = CurTU_Struct.Page2_CH2.Type0_MaxStepNum;
            //種類1執行最後一步
            cxComboBox_TKCH2_MaxStep1.SelectedIndex = CurTU_Struct.Page2_CH2.Type1_MaxStepNum;
            //種類2執行最後一步
            cxComboBox_TKCH2_MaxStep2.SelectedIndex = CurTU_Struct.Page2_CH2.Type2_MaxStepNum;
            //種類3執行最後一步
            cxComboBox_TKCH2_MaxStep3.SelectedIndex = CurTU_Struct.Page2_CH2.Type3_MaxStepNum;
            //種類4執行最後一步
            cxComboBox_TKCH2_MaxStep4.SelectedIndex = CurTU_Struct.Page2_CH2.Type4_MaxStepNum;
            //種類5執行最後一步
            cxComboBox_TKCH2_MaxStep5.SelectedIndex = CurTU_Struct.Page2_CH2.Type5_MaxStepNum;
            //種類6執行最後一步
            cxComboBox_TKCH2_MaxStep6.SelectedIndex = CurTU_Struct.Page2_CH2.Type6_MaxStepNum;
            //種類7執行最後一步
            cxComboBox_TKCH2_MaxStep7.SelectedIndex = CurTU_Struct.Page2_CH2.Type7_MaxStepNum;

            //編程步驟0~99
            for (i = 0; i < 8; i++)
            {
                // CH2 step times fill TKCH2_TimeList in the same 8×8 layout, unscaled. Example:
                // ExeTypeType7[0] goes to index 56.
                TKCH2_TimeList[i].Text = Convert.ToString(CurTU_Struct.Page3_CH2.ExeTypeType0[i]);
                TKCH2_TimeList[8 + i].Text = Convert.ToString(CurTU_Struct.Page3_CH2.ExeTypeType1[i]);
                TKCH2_TimeList[16 + i].Text = Convert.ToString(CurTU_Struct.Page4_CH2.ExeTypeType2[i]);
                TKCH2_TimeList[24 + i].Text = Convert.ToString(CurTU_Struct.Page4_CH2.ExeTypeType3[i]);
                TKCH2_TimeList[32 + i].Text = Convert.ToString(CurTU_Struct.Page5_CH2.ExeTypeType4[i]);
                TKCH2_TimeList[40 + i].Text = Convert.ToString(CurTU_Struct.Page5_CH2.ExeTypeType5[i]);
                TKCH2_TimeList[48 + i].Text = Convert.ToString(CurTU_Struct.Page6_CH2.ExeTypeType6[i]);
                TKCH2_TimeList[56 + i].Text = Convert.ToString(CurTU_Struct.Page6_CH2.ExeTypeType7[i]);

            }

            #endregion
        }
        #endregion

    }
}
