using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GarsaTia.TK;
using GarsaTia.TK.Utility;

namespace Tests
{
    // The parameter editor opened by the main window's double-click, with or without the COMMGR stand-in.
    static class EditorHarness
    {
        public static DialogResult Answer;      // the user's answer to the questions (Yes/No/Cancel)
        public static readonly List<string> Dialogs = new List<string>();   // other windows that came up while editing

        // The main window with nothing listening on the COMMGR port.
        public static GarsaTia_MainFrm StartMain()
        {
            GarsaTia_MainFrm main = Harness.StartMainWindow();
            Answer = DialogResult.Yes;
            Dialogs.Clear();
            XtraMessageBox.Handler = (text, caption, buttons) =>
            {
                lock (Harness.Shown) Harness.Shown.Add(text);
                return buttons == MessageBoxButtons.OK ? DialogResult.OK : Answer;
            };
            var closed = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            closed.Start();
            CommSetInfo.SetCOMMGRPort(((System.Net.IPEndPoint)closed.LocalEndpoint).Port);
            closed.Stop();
            return main;
        }

        // The main window with the stand-in (TK and TUs of slots 1..) behind it.
        public static void WithDevice(Action<GarsaTia_MainFrm, COMMGR.CommgrServer> test, int tkModel = 0x54F, params int[] tuModels)
        {
            using (GarsaTia_MainFrm main = StartMain())
            {
                var dev = new COMMGR.CommgrServer(0, tkModel, tuModels);
                dev.Start();
                CommSetInfo.SetCOMMGRPort(dev.Port);
                try { test(main, dev); }
                finally { dev.Stop(); }
            }
        }

        public static bool Shown(int msg)
        {
            lock (Harness.Shown) return Harness.Shown.Exists(m => m.StartsWith(GarsaTia_MainFrm.MsgList[msg]));
        }

        // Double-clicks the TK (slot 0) or the TU in rack slot 1..8; body runs while the editor's dialog is up.
        public static void Edit(GarsaTia_MainFrm main, int slot, Action<TKParaSetFrm> body)
        {
            Exception error = null;
            bool ran = false;
            EventHandler idle = null, strays = (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.Modal && f.Visible && !(f is TKParaSetFrm) && f.GetType().Name != "ProgressBarForm" && f.GetType().Name != "MessageBoxForm")
                    {
                        Dialogs.Add(f.GetType().Name);
                        f.Close();
                    }
            };
            idle = (s, e) =>
            {
                TKParaSetFrm ed = Application.OpenForms.OfType<TKParaSetFrm>().FirstOrDefault();
                if (ed == null) return;
                Application.Idle -= idle;
                ran = true;
                try { body(ed); }
                catch (Exception ex) { error = ex; }
                if (!ed.IsDisposed && ed.Visible) ed.Close();
            };
            Application.Idle += idle;
            Application.Idle += strays;
            try
            {
                if (slot == 0) Harness.Call(main, "cxImage_SL_TKHost_DoubleClick", Harness.Get<PictureBox>(main, "cxImage_SL_TKHost"), EventArgs.Empty);
                else Harness.Call(main, "cxImage_TU1_DoubleClick", Harness.Get<PictureBox>(main, "cxImage_TU" + slot), EventArgs.Empty);
            }
            finally { Application.Idle -= idle; Application.Idle -= strays; }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            if (!ran) throw new InvalidOperationException("the editor did not open");
        }

        public static T Get<T>(TKParaSetFrm ed, string name) { return Harness.Get<T>(ed, name); }

        public static string Text(TKParaSetFrm ed, string control) { return Get<Control>(ed, control).Text; }

        public static void Click(TKParaSetFrm ed, string control) { Harness.Click(ed, control); }

        // Raises a control's event (Leave, MouseHover, KeyDown) through the designer's wiring.
        public static void Raise(TKParaSetFrm ed, string control, string ev, EventArgs e = null)
        {
            Harness.Call(Get<Control>(ed, control), "On" + ev, e ?? EventArgs.Empty);
        }

        // Types a value and leaves the field.
        public static void Type(TKParaSetFrm ed, string field, string text)
        {
            Get<TextBox>(ed, field).Text = text;
            Raise(ed, field, "Leave");
        }

        // Types a value and presses Enter in the field.
        public static void TypeEnter(TKParaSetFrm ed, string field, string text)
        {
            Get<TextBox>(ed, field).Text = text;
            Raise(ed, field, "KeyDown", new KeyEventArgs(Keys.Enter));
        }

        public static void Select(TKParaSetFrm ed, string combo, int index) { Get<ComboBox>(ed, combo).SelectedIndex = index; }

        public static bool WaitFor(Func<bool> condition, int ms = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }
    }
}
