using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarsaTia.TK.Utility;

namespace GarsaTia.TK
{
    /// <summary>
    /// 通訊設定: picks the communication manager's driver (from DriverInfo.dri) and the station
    /// number. OK keeps them in CommSetInfo; the main window writes them to TK.ini when it closes.
    /// </summary>
    public partial class CommSetForm : Form
    {
        public CommSetForm()
        {
            InitializeComponent();
        }

        private void CommSetForm_Load(object sender, EventArgs e)
        {
            List<string> driverNameList = new List<string>();
            CommSetInfo.GetDriverNameList(ref driverNameList);
            cb_Driver.Items.AddRange(driverNameList.ToArray());
            cb_Driver.SelectedIndex = driverNameList.IndexOf(CommSetInfo.GetDriverName());
            int stationNo = CommSetInfo.GetStationNo();
            UpDown_Station.Value = Math.Max(UpDown_Station.Minimum, Math.Min(UpDown_Station.Maximum, stationNo));
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (cb_Driver.SelectedIndex != -1)
                CommSetInfo.SetDriverName((string)cb_Driver.SelectedItem);
            // Under Mono the box's Value can keep a clamped number while it shows a newer one: store the one it shows.
            decimal shown;
            if (decimal.TryParse(UpDown_Station.Text, out shown))
                UpDown_Station.Value = Math.Max(UpDown_Station.Minimum, Math.Min(UpDown_Station.Maximum, shown));
            CommSetInfo.SetStationNo((int)UpDown_Station.Value);
            DialogResult = DialogResult.OK;
        }
    }
}
