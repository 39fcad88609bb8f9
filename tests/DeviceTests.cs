using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using COMMGR;
using DevExpress.XtraEditors;
using GarsaTia.TK;
using GarsaTia.TK.Utility;
using Xunit;

namespace Tests
{
    // Jobs 9, 10 and 21 against the COMMGR stand-in on a free loopback port, and the ways they fail.
    public class DeviceTests : IDisposable
    {
        const int TKN = 0x54F, TKR = 0x64F, TUL = 0x14F, TUN = 0x24F, TUR = 0x34F;
        CommgrServer server;
        TcpListener proxy;

        static T Get<T>(object o, string name) { return Harness.Get<T>(o, name); }
        static string Msg(int n) { return GarsaTia_MainFrm.MsgList[n]; }

        GarsaTia_MainFrm Start(int tk, params int[] tus)
        {
            server = new CommgrServer(0, tk, tus);
            server.Start();
            CommSetInfo.SetCOMMGRPort(server.Port);
            return Harness.StartMainWindow();
        }

        public void Dispose()
        {
            if (server != null) server.Stop();
            if (proxy != null) proxy.Stop();
            CommSetInfo.SetCOMMGRPort(8895);
        }

        [Fact]
        public void ReadShowsTheTkAndTheTusOfTheDevice()
        {
            using (GarsaTia_MainFrm main = Start(TKR, TUR, TUL))
            {
                main.Show();
                Harness.Click(main, "btn_SL_TK_Read");
                Assert.True(Harness.WasShown(Msg(186)), string.Join(" | ", Harness.Shown));
                TUstruct tk = Get<TUstruct>(main, "cTKstruct");
                TUstruct[] rack = Get<TUstruct[]>(main, "cTUstruct");
                Assert.Equal("02TKR", Get<Label>(main, "cxLabel_TK").Text);
                Assert.Equal(TKR, tk.TU_DetailInfo.MachineType);
                Assert.Equal(server.Read(0x0F0C), tk.TU_RS485Info.Station);
                Assert.Equal(new[] { TUR, TUL, 0 }, rack.Take(3).Select(r => (int)r.TU_DetailInfo.MachineType));
                Assert.Equal(server.Read(0x2000 + 0x2B + 25), rack[1].Page1_CH1.MVMax);
                Assert.Equal(Msg(168), Get<Label>(main, "cxLabel_TU1").Text);
                Assert.Equal(Msg(166), Get<Label>(main, "cxLabel_TU2").Text);
                Assert.True(Get<CheckBox>(main, "cb_TU2").Visible && !Get<CheckBox>(main, "cb_TU3").Visible);
                Assert.True(Get<PictureBox>(main, "cxImage_TU3").Visible && !Get<PictureBox>(main, "cxImage_TU4").Visible);
            }
        }

        [Fact]
        public void WriteSendsTheTkAndTheTickedTus()
        {
            using (GarsaTia_MainFrm main = Start(TKN, TUN, TUL))
            {
                Harness.Drop(main, 1, 1);
                Harness.Drop(main, 0, 2);
                main.Show();
                TUstruct tk = Get<TUstruct>(main, "cTKstruct");
                TUstruct[] rack = Get<TUstruct[]>(main, "cTUstruct");
                tk.TU_DetailInfo.CH1_SV = 321;
                tk.Page0_CH1.FilterElement = 42;
                rack[0].TU_DetailInfo.CH2_SV = 654;
                rack[0].Page1_CH1.Kc_Kp = 77;
                rack[1].TU_DetailInfo.CH1_SV = 999;     // not ticked
                Harness.Click(main, "cb_TU1");
                Harness.Click(main, "btn_SL_TK_Write");
                Assert.True(Harness.WasShown(Msg(187)), string.Join(" | ", Harness.Shown));
                Assert.Equal(new[] { 321, 42, 0x0502 }, new[] { server.Read(4), server.Read(0x0B + 4), server.Read(0x24D) });
                Assert.Equal(new[] { 654, 77, 0x0502 }, new[] { server.Read(0x1005), server.Read(0x1000 + 0x2B + 3), server.Read(0x124D) });
                Assert.Equal(new[] { 500, 0 }, new[] { server.Read(0x2004), server.Read(0x224D) });
            }
        }

        // The scan's first request is held until the progress dialog's Cancel has been clicked and the
        // dialog is closed (at most 5 s); the job then stops instead of reading on.
        [Fact]
        public void CancelInTheProgressDialogStopsTheJob()
        {
            using (GarsaTia_MainFrm main = Start(TKR, TUN))
            {
                ManualResetEventSlim gate = new ManualResetEventSlim();
                proxy = new TcpListener(IPAddress.Loopback, 0);
                proxy.Start();
                int target = server.Port;
                Task.Run(() =>
                {
                    while (true)
                    {
                        TcpClient c = proxy.AcceptTcpClient(), s = new TcpClient("127.0.0.1", target);
                        Task.Run(() => { gate.Wait(5000); try { c.GetStream().CopyTo(s.GetStream()); } catch (Exception) { } });
                        Task.Run(() => { try { s.GetStream().CopyTo(c.GetStream()); } catch (Exception) { } });
                    }
                });
                CommSetInfo.SetCOMMGRPort(((IPEndPoint)proxy.LocalEndpoint).Port);
                main.Show();
                bool cancelled = false;
                using (Harness.OnDialog<ProgressBarForm>(f =>
                {
                    f.FormClosed += (s, e) => gate.Set();
                    Get<SimpleButton>(f, "simpleButton1").PerformClick();
                    cancelled = true;
                }))
                    Harness.Click(main, "btn_SL_TK_Read");
                Assert.True(cancelled);
                Assert.True(Harness.WasShown(Msg(204)), string.Join(" | ", Harness.Shown));
                Assert.False(Harness.WasShown(Msg(186)));
                Assert.Equal(TKN, Get<TUstruct>(main, "cTKstruct").TU_DetailInfo.MachineType);
                Assert.Equal(0, Get<TUstruct[]>(main, "cTUstruct")[0].TU_DetailInfo.MachineType);
            }
        }

        // Nothing listens on the port: the check fails, Write shows the error, opens the settings and sends nothing.
        [Fact]
        public void WithoutCommgrTheJobShowsTheErrorAndSendsNothing()
        {
            using (GarsaTia_MainFrm main = Start(TKN, TUN))
            {
                TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
                closed.Start();
                CommSetInfo.SetCOMMGRPort(((IPEndPoint)closed.LocalEndpoint).Port);
                closed.Stop();
                string error;
                Assert.False(CommSetInfo.CheckCOMMGRStatus(out error));
                Assert.False(string.IsNullOrEmpty(error));
                Harness.Drop(main, 1, 1);
                main.Show();
                Harness.Click(main, "cb_TU1");
                bool settings = false;
                using (Harness.OnDialog<CommSetForm>(f => { settings = true; Get<Button>(f, "btn_Cancel").PerformClick(); }))
                    Harness.Click(main, "btn_SL_TK_Write");
                Assert.True(Harness.WasShown(Msg(155)), string.Join(" | ", Harness.Shown));
                Assert.True(settings);
                Assert.Equal(new[] { 500, 0, 0 }, new[] { server.Read(4), server.Read(0x24D), server.Read(0x124D) });
            }
        }

        // The device has no TU in the ticked slot: its write, and a read of it, is refused with a Modbus exception (02).
        [Fact]
        public void ADeviceErrorReplyEndsTheJobWithItsMessage()
        {
            using (GarsaTia_MainFrm main = Start(TKN))
            {
                Harness.Drop(main, 1, 1);
                main.Show();
                Harness.Click(main, "cb_TU1");
                Harness.Click(main, "btn_SL_TK_Write");
                Assert.True(Harness.Shown.Any(s => s.StartsWith(Msg(184) + ": 02")), string.Join(" | ", Harness.Shown));
                Assert.True(Harness.WasShown(Msg(188)));
                Assert.False(Harness.WasShown(Msg(187)));
                lock (Harness.Shown) Harness.Shown.Clear();
                server.Write(0x0F01, TUR);                      // the TK lists a TU in slot 1 that does not answer: the read fails
                Harness.Click(main, "btn_SL_TK_Read");
                Assert.True(Harness.Shown.Any(s => s.StartsWith(Msg(184) + ": 02")), string.Join(" | ", Harness.Shown));
                Assert.False(Harness.WasShown(Msg(186)));
            }
        }

        // The program talks to station 2, the device is station 1: no answer, the scan fails at once.
        [Fact]
        public void AWrongStationFailsWithoutHanging()
        {
            using (GarsaTia_MainFrm main = Start(TKR))
            {
                main.Show();
                CommSetInfo.SetStationNo(2);
                Stopwatch watch = Stopwatch.StartNew();
                Harness.Click(main, "btn_SL_TK_Read");
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10));
                Assert.True(Harness.Shown.Any(s => s.StartsWith(Msg(182))), string.Join(" | ", Harness.Shown));
                Assert.True(Harness.WasShown(Msg(204)));
                Assert.Equal(TKN, Get<TUstruct>(main, "cTKstruct").TU_DetailInfo.MachineType);
            }
        }
    }
}
