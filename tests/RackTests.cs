using System;
using System.Windows.Forms;
using GarsaTia.TK;
using Xunit;

namespace Tests
{
    // Jobs 3-5: the rack page offline (drag a TU onto a slot, delete one, tick the ones to write).
    public class RackTests
    {
        static readonly int[] Models = { 0x14F, 0x24F, 0x34F };
        static readonly string[] RangeFiles = { "DVP02TUL_ValueRange.ini", "DVP02TUN_ValueRange.ini", "DVP02TUR_ValueRange.ini" };

        static T Get<T>(object o, string name) { return Harness.Get<T>(o, name); }

        // Record type, caption and tick box of a slot; tu -1 = no module.
        static void AssertSlot(GarsaTia_MainFrm main, int slot, int tu)
        {
            TUstruct rec = Get<TUstruct[]>(main, "cTUstruct")[slot - 1];
            Label label = Get<Label>(main, "cxLabel_TU" + slot);
            string actual = rec.TU_DetailInfo.MachineType + " " + Get<CheckBox>(main, "cb_TU" + slot).Visible + " " + (label.Visible ? label.Text : "-");
            Assert.Equal("slot " + slot + ": " + (tu < 0 ? "0 False -" : Models[tu] + " True " + GarsaTia_MainFrm.MsgList[166 + tu]), "slot " + slot + ": " + actual);
        }

        // Right-click on the slot picture, then Delete in its context menu.
        static void Delete(GarsaTia_MainFrm main, int slot)
        {
            Harness.Call(Get<PictureBox>(main, "cxImage_TU" + slot), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Harness.Click(main, "deleteToolStripMenuItem");
        }

        [Fact]
        public void DraggingTuLNROntoSlotsShowsThemWithTheirDefaults()
        {
            using (GarsaTia_MainFrm main = Harness.StartMainWindow())
            {
                for (int tu = 0; tu < 3; tu++) Harness.Drop(main, tu, tu + 1);
                Harness.Drop(main, 2, 4);
                Harness.Drop(main, 0, 4);   // onto an occupied slot: the type changes
                main.Show();
                TUstruct[] rack = Get<TUstruct[]>(main, "cTUstruct");
                for (int tu = 0; tu < 3; tu++)
                {
                    AssertSlot(main, tu + 1, tu);
                    Assert.NotNull(Get<PictureBox>(main, "cxImage_TU" + (tu + 1)).Image);
                    Assert.Equal(Harness.RangeDefault(RangeFiles[tu], "PAGE1", 14), rack[tu].Page1_CH1.Kc_Kp);
                    Assert.Equal(Harness.RangeDefault(RangeFiles[tu], "PAGE0", 15), rack[tu].Page0_CH1.FilterElement);
                }
                AssertSlot(main, 4, 0);
                Assert.True(Get<PictureBox>(main, "cxImage_TU5").Visible);     // the next free slot
                AssertSlot(main, 5, -1);
            }
        }

        [Fact]
        public void DeletingATuMovesTheLaterSlotsUp()
        {
            using (GarsaTia_MainFrm main = Harness.StartMainWindow())
            {
                for (int tu = 0; tu < 3; tu++) Harness.Drop(main, tu, tu + 1);
                main.Show();
                Delete(main, 2);
                Assert.True(Harness.WasShown(GarsaTia_MainFrm.MsgList[69]));
                AssertSlot(main, 1, 0);
                AssertSlot(main, 2, 2);
                AssertSlot(main, 3, -1);
                Assert.True(Get<PictureBox>(main, "cxImage_TU3").Visible);
                Assert.False(Get<PictureBox>(main, "cxImage_TU4").Visible);
            }
        }

        [Fact]
        public void WriteIsEnabledOnlyWithATickedTu()
        {
            using (GarsaTia_MainFrm main = Harness.StartMainWindow())
            {
                Harness.Drop(main, 0, 1);
                Harness.Drop(main, 1, 2);
                main.Show();
                Button write = Get<Button>(main, "btn_SL_TK_Write");
                CheckBox all = Get<CheckBox>(main, "cb_TU_all");
                Assert.False(write.Enabled);
                Harness.Click(main, "cb_TU1");
                Assert.True(write.Enabled);
                Assert.False(all.Checked);
                Harness.Click(main, "cb_TU2");
                Assert.True(all.Checked);
                Harness.Click(main, "cb_TU1");
                Harness.Click(main, "cb_TU2");
                Assert.False(write.Enabled);
                Harness.Click(main, "cb_TU_all");
                Assert.True(Get<CheckBox>(main, "cb_TU1").Checked && Get<CheckBox>(main, "cb_TU2").Checked && write.Enabled);
                Assert.False(Get<CheckBox>(main, "cb_TU3").Checked);
                Harness.Click(main, "cb_TU_all");
                Assert.False(Get<CheckBox>(main, "cb_TU1").Checked || Get<CheckBox>(main, "cb_TU2").Checked || write.Enabled);
                Harness.Click(main, "cb_TU2");
                Delete(main, 1);                                // slot 2's box goes with its TU: nothing is ticked
                Assert.False(write.Enabled);
            }
        }

        // A full rack: deleting a middle slot moves 5..8 up and resets slot 8; deleting the last one then
        // leaves six TUs and an empty slot 7 without a caption.
        [Fact]
        public void DeleteShiftsAFullRackAndThenTheLastSlot()
        {
            using (GarsaTia_MainFrm main = Harness.StartMainWindow())
            {
                for (int slot = 1; slot <= 8; slot++) Harness.Drop(main, slot % 3, slot);
                main.Show();
                Delete(main, 4);
                for (int slot = 4; slot <= 7; slot++) AssertSlot(main, slot, (slot + 1) % 3);
                AssertSlot(main, 8, -1);
                Assert.True(Get<PictureBox>(main, "cxImage_TU8").Visible);
                Assert.Equal(7, Harness.Call(main, "TUMoudleNumber"));
                Delete(main, 7);
                AssertSlot(main, 7, -1);
                Assert.False(Get<PictureBox>(main, "cxImage_TU8").Visible);
                Assert.Equal(6, Harness.Call(main, "TUMoudleNumber"));
            }
        }
    }
}
