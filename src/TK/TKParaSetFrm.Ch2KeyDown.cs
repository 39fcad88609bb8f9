using System;
using System.Windows.Forms;

namespace GarsaTia.TK 
{
    partial class TKParaSetFrm
    {
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void cxTextEdit_TKCH2_SetSVE_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int Reg_Addr = 0, Reg_Page = 0;
            double TempValue = 0;
            if (this.dxBarButton_TU_Online.CheckState == System.Windows.Forms.CheckState.Checked && e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                System.Windows.Forms.TextBox TB_Sender = (System.Windows.Forms.TextBox)sender;
                if (IsTemperatureSensorType(Channel.CH2))
                {
                    double temp = 0.0;
                    bool istrue = double.TryParse(TB_Sender.Text, out temp);
                    if (istrue == true)
                    {
                        if (IsFloatTKValueRange(TB_Sender, GarsaTia_MainFrm.FileName) == true)
                        {
                            TempValue = Convert.ToDouble(TB_Sender.Text) * 10;
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                }
                else
                {
                    if (IsIntTKValueRange(TB_Sender, GarsaTia_MainFrm.FileName) == true) TempValue = Convert.ToDouble(TB_Sender.Text);
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }                    
                }
                if (this.cxPageControl_TKModule.SelectedTab == this.cxPageControl_TKParaSetCH2)
                {
                    if (TB_Sender.Name == "cxTextEdit_TKCH2_SetSVE") { Reg_Addr = 0; Reg_Page = 5; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_TempDifE") { Reg_Addr = 10; Reg_Page = 13; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_TempScopeE") { Reg_Addr = 10; Reg_Page = 14; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_FactorE") { Reg_Addr = 10; Reg_Page = 15; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_ShowPV") { Reg_Addr = 10; Reg_Page = 41; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_ERRDBWE") { Reg_Addr = 11; Reg_Page = 20; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_Alpha") { Reg_Addr = 11; Reg_Page = 13; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_Hystersis") { Reg_Addr = 11; Reg_Page = 25; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_Beta") { Reg_Addr = 11; Reg_Page = 26; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_BiasE") { Reg_Addr = 11; Reg_Page = 21; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_KcKpE") { Reg_Addr = 11; Reg_Page = 14; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_TiKiE") { Reg_Addr = 11; Reg_Page = 15; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_TdKdE") { Reg_Addr = 11; Reg_Page = 16; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_TfE") { Reg_Addr = 11; Reg_Page = 17; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_COFEE") { Reg_Addr = 10; Reg_Page = 31; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_MoutE") { Reg_Addr = 11; Reg_Page = 12; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_Output1UpperE") { Reg_Addr = 10; Reg_Page = 25; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_Output1LowerE") { Reg_Addr = 10; Reg_Page = 26; }                        
                }

                //寄出至ShowData
                OnlineMonitor mymonitor = new OnlineMonitor();
                if (this.CurTUModuleID_ParaFrm != -1)
                {
                    mymonitor.Write_TUCRValue_Monitor(Reg_Addr, Reg_Page, TempValue, this, CurTUModuleID_ParaFrm);
                }
                else if (this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR) //Case TK
                {
                    mymonitor.Write_CRValue_Monitor(Reg_Addr, Reg_Page, TempValue, this);
                }
                
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            string Arr_Temp = "GarsaTia_Manual";            
            string FileExtName = ".chm";
            string FileFullName = "";
            switch (GarsaTia.TK.Utility.ProjectInfo.LangCode)
            {
                case 1033:
                    FileExtName = "_ENG.pdf";
                    break;
                case 1028:
                    FileExtName = "_CHT.pdf";
                    break;
                case 2052:
                    FileExtName = "_CHS.pdf";
                    break;
                default:
                    FileExtName = "_ENG.pdf";
                    break;
            }
            FileFullName = Arr_Temp + FileExtName;
            try
            {                
                System.Diagnostics.Process.Start(GarsaTia.TK.Utility.ProjectInfo.GetEipExePath() + @"/Help/UserManual/" + FileFullName, "");
            }
            catch
            {
            }
        }

        private void cxTextEdit_TKCH2_MoutE_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int Reg_Addr = 0, Reg_Page = 0;
            double TempValue = 0;
            if (this.dxBarButton_TU_Online.CheckState == System.Windows.Forms.CheckState.Checked && e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                System.Windows.Forms.TextBox TB_Sender = (System.Windows.Forms.TextBox)sender;
                double temp = 0.0;
                bool istrue = double.TryParse(TB_Sender.Text, out temp);
                if (istrue == true)
                {
                    if (IsFloatTKValueRange(TB_Sender, GarsaTia_MainFrm.FileName) == true)
                    {
                        TempValue = Convert.ToDouble(TB_Sender.Text) * 10;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
             
                if (this.cxPageControl_TKModule.SelectedTab == this.cxPageControl_TKParaSetCH2)
                {
                    if (TB_Sender.Name == "cxTextEdit_TKCH2_SetSVE") { Reg_Addr = 0; Reg_Page = 5; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_TempDifE") { Reg_Addr = 10; Reg_Page = 13; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_TempScopeE") { Reg_Addr = 10; Reg_Page = 14; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_FactorE") { Reg_Addr = 10; Reg_Page = 15; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_ShowPV") { Reg_Addr = 10; Reg_Page = 41; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_ERRDBWE") { Reg_Addr = 11; Reg_Page = 20; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_Alpha") { Reg_Addr = 11; Reg_Page = 13; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_Hystersis") { Reg_Addr = 11; Reg_Page = 25; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_Beta") { Reg_Addr = 11; Reg_Page = 26; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_BiasE") { Reg_Addr = 11; Reg_Page = 21; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_KcKpE") { Reg_Addr = 11; Reg_Page = 14; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_TiKiE") { Reg_Addr = 11; Reg_Page = 15; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_TdKdE") { Reg_Addr = 11; Reg_Page = 16; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_TfE") { Reg_Addr = 11; Reg_Page = 17; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_COFEE") { Reg_Addr = 10; Reg_Page = 31; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_MoutE") { Reg_Addr = 11; Reg_Page = 12; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_Output1UpperE") { Reg_Addr = 10; Reg_Page = 25; }
                    else if (TB_Sender.Name == "cxTextEdit_TKCH2_Output1LowerE") { Reg_Addr = 10; Reg_Page = 26; }
                }

                //寄出至ShowData
                OnlineMonitor mymonitor = new OnlineMonitor();
                if (this.CurTUModuleID_ParaFrm != -1)
                {
                    mymonitor.Write_TUCRValue_Monitor(Reg_Addr, Reg_Page, TempValue, this, CurTUModuleID_ParaFrm);
                }
                else if (this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL || this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN || this.CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR) //Case TK
                {
                    mymonitor.Write_CRValue_Monitor(Reg_Addr, Reg_Page, TempValue, this);
                }

            }
        }
    }
}
