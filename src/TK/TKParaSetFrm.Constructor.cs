/*
 * Holds per-channel lists of temperature, time and max-step controls for two channels, plus point
 * lists for each channel, and builds the form by running designer setup, culture setup and
 * parameter-control setup, then setting a title and a fixed size.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Media;
using DevExpress.XtraEditors;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
        private List<TextBox> TKCH1_TempList = new List<TextBox>();
        private List<TextBox> TKCH1_TimeList = new List<TextBox>();
        private List<ComboBox> TKCH1_MaxStepList = new List<ComboBox>();
        private List<TextBox> TKCH2_TempList = new List<TextBox>();
        private List<TextBox> TKCH2_TimeList = new List<TextBox>();
        private List<ComboBox> TKCH2_MaxStepList = new List<ComboBox>();
        private List<ReadRangeIni.PointD> TKCH1_TempTimeD = new List<ReadRangeIni.PointD>();
        private List<ReadRangeIni.PointD> TKCH2_TempTimeD = new List<ReadRangeIni.PointD>();
        List<TextBox> TKCH1CH2_BasicCxEditList = new List<TextBox>();
        List<ComboBox> TKCH1CH2_BasicCxComboList = new List<ComboBox>();
        private int CurTUModuleID_ParaFrm = -1;
        public TKParaSetFrm(GarsaTia_MainFrm mainFrm)
        {
            // Runs first so designer controls such as toolStrip_Main exist before later lines use
            // them.
            InitializeComponent();
            InitUICulture();
            // Assigned before Initial_TKParaSet_Control, so the main form reference is already set
            // when that call runs.
            tkMainfrm = mainFrm;
            Initial_TKParaSet_Control();

            // The title comes from entry 175 of the main form's static message list.
            this.Text = GarsaTia_MainFrm.MsgList[175];
            this.Width = 1025;
            this.Height = 735;
            toolStrip_Main.Visible = true;
        }
    }
}
