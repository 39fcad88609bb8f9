using GarsaTia.TK;
using Obledex.Communication.Protocol;

namespace GarsaTia.Communication
{
    internal partial class TKCommunication
    {
        private const int TK_DVP02TKL = 0x44F;
        /// <summary>每次 FC03 最多讀取的字組數（Modbus 上限 125）</summary>
        private const uint MAX_READ_BYTE_COUNT = 125;

        private string LastErrorMsg = "";
        private TKParaSetFrm TKMain_Form;

        //線上監控狀態機：TK 由 0 開始，TU 由 50 開始
        private int CurrentStep = 0;
        private int TK_OnlineTransferType = 0;
        private int CurrentTUStep = 50;
        private int TU_OnlineTransferType = 0;

        private TcpClientConnctor Tcp = new TcpClientConnctor();
        private COMMGRLib ComLib = new COMMGRLib();
        private ModbusRTU TK = new ModbusRTU();
    }
}
