using System.Windows.Forms;
using GarsaTia.TK;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsOnTheRackPageWithTheTkNDefaults()
        {
            using (GarsaTia_MainFrm main = Harness.StartMainWindow())
            {
                TabControl pages = Harness.Get<TabControl>(main, "TK_PgCtrl");
                Assert.Same(Harness.Get<TabPage>(main, "TK_TU_SetPage"), pages.SelectedTab);
                Assert.Equal("TK-N", Harness.Get<Label>(main, "cxLabel_TK").Text);
                TUstruct tk = Harness.Get<TUstruct>(main, "cTKstruct");
                Assert.Equal(0x54F, tk.TU_DetailInfo.MachineType);
                Assert.Equal(Harness.RangeDefault("DVP02TUN_ValueRange.ini", "PAGE0", 14), tk.Page0_CH1.TemperatureScope);
                Assert.Equal(Harness.RangeDefault("DVP02TUN_ValueRange.ini", "PAGE0", 15), tk.Page0_CH1.FilterElement);
                Assert.Equal(Harness.RangeDefault("DVP02TUN_ValueRange.ini", "PAGE0", 23), tk.Page0_CH1.Output1HeatColdCyc);
                Assert.Equal(Harness.RangeDefault("DVP02TUN_ValueRange.ini", "PAGE1", 14), tk.Page1_CH1.Kc_Kp);
            }
        }
    }
}
