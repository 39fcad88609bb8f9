using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarsaTia.TK;
using Xunit;

namespace Tests
{
    // Jobs 6 and 7: save the rack to a project file and open it again.
    public class ProjectFileTests
    {
        // Fields the project file does not hold, and the module identity the program sets itself.
        static readonly string[] NotSaved = { "Reserve1", "Reserve2", "Reserve3", "Reserve4", "ErrorCode", "LockSet", "CH1_PV", "CH2_PV",
            "Reserved", "Reserved2", "CurTypeNum", "CurStepNum", "SteRemainTime", "ExeTypeLoopCount", "ModuleType", "MachineType", "FirmwareVer" };

        static T Get<T>(object o, string name) { return Harness.Get<T>(o, name); }

        static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), "tk-" + Guid.NewGuid().ToString("N") + ".tu");
        }

        // Gives every saved field its own value, half of them negative.
        static void Fill(object o, ref int k)
        {
            foreach (FieldInfo f in o.GetType().GetFields().Where(f => !NotSaved.Contains(f.Name)))
            {
                object v = f.GetValue(o);
                short[] a = v as short[];
                if (a != null) for (int i = 0; i < a.Length; i++) a[i] = Next(ref k);
                else if (f.FieldType == typeof(short)) f.SetValue(o, Next(ref k));
                else if (f.FieldType == typeof(double)) f.SetValue(o, (double)Next(ref k));
                else Fill(v, ref k);
            }
        }

        static short Next(ref int k)
        {
            k++;
            return (short)(k % 2 == 0 ? 3 * k : -3 * k);
        }

        static void AssertSameRecord(object expected, object actual, string path)
        {
            foreach (FieldInfo f in expected.GetType().GetFields().Where(f => !NotSaved.Contains(f.Name) || f.Name == "MachineType" || f.Name == "FirmwareVer"))
            {
                object e = f.GetValue(expected), a = f.GetValue(actual);
                if (e is short[]) Assert.True(((short[])e).SequenceEqual((short[])a), path + f.Name);
                else if (f.FieldType == typeof(short) || f.FieldType == typeof(double)) Assert.True(e.Equals(a), path + f.Name + ": " + e + " != " + a);
                else AssertSameRecord(e, a, path + f.Name + ".");
            }
        }

        [Fact]
        public void AnOpenedProjectHasEverySavedValue()
        {
            string file = TempFile();
            TUstruct tk;
            TUstruct[] rack;
            using (GarsaTia_MainFrm main = Harness.StartMainWindow())
            {
                Harness.Drop(main, 1, 1);
                Harness.Drop(main, 2, 2);
                main.Show();
                tk = Get<TUstruct>(main, "cTKstruct");
                rack = Get<TUstruct[]>(main, "cTUstruct");
                int k = 0;
                foreach (TUstruct r in new[] { tk, rack[0], rack[1] }) Fill(r, ref k);
                rack[0].TU_RS485Info = new TU_COMInfo();    // only the TK's RS-485 settings are in the file
                rack[1].TU_RS485Info = new TU_COMInfo();
                tk.TU_DetailInfo.FirmwareVer = 0x101;   // with the RS-485 block
                tk.Page0_CH1.Alarm1LowerValue = -100;
                Harness.Call(main, "SaveIn_TKTU", file);
            }
            using (GarsaTia_MainFrm main = Harness.StartMainWindow())
            {
                main.Show();
                Harness.Call(main, "ReadFile_TU", file);
                TUstruct[] opened = Get<TUstruct[]>(main, "cTUstruct");
                AssertSameRecord(tk, Get<TUstruct>(main, "cTKstruct"), "TK.");
                AssertSameRecord(rack[0], opened[0], "TU1.");
                AssertSameRecord(rack[1], opened[1], "TU2.");
                Assert.Equal(0, opened[2].TU_DetailInfo.MachineType);
                Assert.Equal(GarsaTia_MainFrm.MsgList[177], Get<Label>(main, "cxLabel_TK").Text);
                Assert.Equal(GarsaTia_MainFrm.MsgList[167], Get<Label>(main, "cxLabel_TU1").Text);
                Assert.Equal(GarsaTia_MainFrm.MsgList[168], Get<Label>(main, "cxLabel_TU2").Text);
                Assert.True(Get<CheckBox>(main, "cb_TU2").Visible && !Get<CheckBox>(main, "cb_TU3").Visible);
            }
            File.Delete(file);
        }

        // Size 2 x (3 + 400 x (1+N) + 4 if FW >= 0x101 + 4 x (N+1)); the MV block ends the file, TK's limits
        // first; a file of another module type is refused after the rack is cleared, and the type saved next stays.
        [Fact]
        public void FileLayoutAndTheWrongTypeCheck()
        {
            string file = TempFile(), wrong = TempFile();
            using (GarsaTia_MainFrm main = Harness.StartMainWindow())
            {
                Harness.Drop(main, 1, 1);
                Harness.Drop(main, 2, 2);
                main.Show();
                TUstruct tk = Get<TUstruct>(main, "cTKstruct");
                TUstruct[] rack = Get<TUstruct[]>(main, "cTUstruct");
                short[] mv = new short[12];
                for (int i = 0; i < 12; i++) mv[i] = (short)(i % 2 == 0 ? 900 + i : -10 - i);
                TUstruct[] order = { tk, rack[0], rack[1] };
                for (int m = 0; m < 3; m++)
                {
                    order[m].Page1_CH1.MVMax = mv[4 * m]; order[m].Page1_CH1.MVMin = mv[4 * m + 1];
                    order[m].Page1_CH2.MVMax = mv[4 * m + 2]; order[m].Page1_CH2.MVMin = mv[4 * m + 3];
                }
                foreach (short fw in new short[] { 0x100, 0x101 })
                {
                    tk.TU_DetailInfo.FirmwareVer = fw;
                    Harness.Call(main, "SaveIn_TKTU", file);
                    Assert.Equal(2 * (3 + 400 * 3 + (fw >= 0x101 ? 4 : 0) + 4 * 3), new FileInfo(file).Length);
                }
                byte[] bytes = File.ReadAllBytes(file);
                Func<int, short> word = i => (short)(bytes[2 * i] << 8 | bytes[2 * i + 1]);
                Assert.Equal(new short[] { 0, 0, 2, 0x54F, 0x101 }, Enumerable.Range(0, 5).Select(word));
                Assert.Equal(mv, Enumerable.Range(bytes.Length / 2 - 12, 12).Select(word));

                bytes[1] = 1;
                File.WriteAllBytes(wrong, bytes);
                Harness.Call(main, "ReadFile_TU", wrong);
                Assert.True(Harness.WasShown(GarsaTia_MainFrm.MsgList[152]));
                Harness.Call(main, "SaveIn_TKTU", file);    // the next save is still a TK project
                Assert.Equal(new byte[] { 0, 0 }, File.ReadAllBytes(file).Take(2));
            }
            File.Delete(file);
            File.Delete(wrong);
        }
    }
}
