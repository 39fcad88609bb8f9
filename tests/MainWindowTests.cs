using System;
using System.Linq;
using System.Windows.Forms;
using Delta.IO;
using GarsaTia.TK;
using GarsaTia.TK.Utility;
using Xunit;

namespace Tests
{
    // Jobs 2, 8, 22 and 23: language, communication settings, About and manual, close.
    public class MainWindowTests
    {
        static T Get<T>(object o, string name) { return Harness.Get<T>(o, name); }

        [Fact]
        public void SwitchingTheLanguageChangesTextsMessagesAndTitle()
        {
            using (GarsaTia_MainFrm main = Harness.StartMainWindow())
            {
                main.Show();
                var cases = new[]
                {
                    new { Menu = "Menu_zhCN", Read = "读取", Save = "保存", Title = "TK 组态设置", Lcid = 2052 },
                    new { Menu = "Menu_zhTW", Read = "讀取", Save = "儲存", Title = "TK 組態設定", Lcid = 1028 },
                    new { Menu = "Menu_enUS", Read = "Read", Save = "Save", Title = "TK Configuration", Lcid = 1033 },
                };
                foreach (var c in cases)
                {
                    Harness.Click(main, c.Menu);
                    Assert.Equal(c.Read, Get<Button>(main, "btn_SL_TK_Read").Text);
                    Assert.Equal(c.Save, Get<ToolStripButton>(main, "MmSave").ToolTipText);
                    Assert.Equal(c.Title, GarsaTia_MainFrm.MsgList[175]);
                    Assert.Equal(c.Title, main.Text);
                    Assert.Equal("TK-N", Get<Label>(main, "cxLabel_TK").Text);
                    Assert.Equal(c.Lcid, ProjectInfo.LangCode);
                }
            }
        }

        [Fact]
        public void TheCommunicationDialogSetsDriverAndStation()
        {
            using (GarsaTia_MainFrm main = Harness.StartMainWindow())
            {
                main.Show();
                string[] drivers = null;
                using (Harness.OnDialog<CommSetForm>(f =>
                {
                    ComboBox cb = Get<ComboBox>(f, "cb_Driver");
                    drivers = cb.Items.Cast<string>().ToArray();
                    cb.SelectedIndex = 1;
                    NumericUpDown station = Get<NumericUpDown>(f, "UpDown_Station");
                    foreach (string typed in new[] { "999", "7" })    // typed and left: clamped to 247, then 7
                    {
                        station.Focus();
                        Get<TextBox>(station, "txtView").Text = typed;  // Mono's text box inside the up-down
                        cb.Focus();
                    }
                    Get<Button>(f, "btn_OK").PerformClick();
                }))
                    Harness.Click(main, "MmCommunication");
                Assert.Equal(new[] { "Driver1 (COM1)", "Driver2 (Ethernet)" }, drivers);
                Assert.Equal(new object[] { "Driver2 (Ethernet)", 2, 7 }, new object[] { CommSetInfo.GetDriverName(), CommSetInfo.GetDriverID(), CommSetInfo.GetStationNo() });
                CommSetInfo.SetDriverID(1);
            }
        }

        [Fact]
        public void AboutShowsTheProgramAndItsVersion()
        {
            using (GarsaTia_MainFrm main = Harness.StartMainWindow())
            {
                main.Show();
                string product = null, version = null;
                using (Harness.OnDialog<AboutForm>(f =>
                {
                    product = Get<Label>(f, "lbl_Product").Text;
                    version = Get<Label>(f, "lbl_Version").Text;
                    Get<Button>(f, "btn_OK").PerformClick();
                }))
                    Harness.Click(main, "MmAbout");
                Assert.False(string.IsNullOrEmpty(product));
                Assert.Contains(typeof(GarsaTia_MainFrm).Assembly.GetName().Version.ToString(), version);
            }
        }

        [Fact]
        public void CloseSavesTheSettingsThatTheNextStartUses()
        {
            using (GarsaTia_MainFrm main = Harness.StartMainWindow())
            {
                main.Show();
                Harness.Click(main, "Menu_zhTW");
                CommSetInfo.SetStationNo(3);
                Harness.Click(main, "btn_SL_TK_Close");
                Assert.False(main.Visible);
                Ini ini = new Ini(Harness.TkIni);
                Assert.Equal("zh-TW", ini.ReadString("Main Machine", "Language", "", 500));
                Assert.Equal(CommSetInfo.GetDriverName(), ini.ReadString("Main Machine", "COM Port", "", 500));
                Assert.Equal(CommSetInfo.GetDriverID(), ini.ReadInteger("Main Machine", "COM Port ID", -2));
                Assert.Equal(3, ini.ReadInteger("Main Machine", "Stat No", 0));
            }
            CommSetInfo.SetStationNo(1);
            using (GarsaTia_MainFrm next = Harness.StartMainWindow(false))
            {
                Assert.Equal("TK 組態設定", GarsaTia_MainFrm.MsgList[175]);
                Assert.Equal(3, CommSetInfo.GetStationNo());
                Harness.Click(next, "Menu_enUS");
            }
        }
    }
}
