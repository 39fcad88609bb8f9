using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GarsaTia.TK;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Shared test plumbing: the program's folder setup, private members by name, the range files,
    // message boxes and modal dialogs answered from the UI loop.
    static class Harness
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        static bool installed;

        /// <summary>Texts of the message boxes shown since the last StartMainWindow.</summary>
        public static readonly List<string> Shown = new List<string>();

        /// <summary>Settings file of the running program (its live TK.ini).</summary>
        public static string TkIni { get { return GarsaTia.TK.Utility.ProjectInfo.GarsaTiaProjectPath + "\\TK.ini"; } }

        /// <summary>As Program does, on a UI thread; freshSettings starts from the shipped TK.ini as on a first run.</summary>
        public static GarsaTia_MainFrm StartMainWindow(bool freshSettings = true)
        {
            if (!installed)
            {
                COMMGR.CommgrServer.Setup();    // COMMGR installed: registry path and DriverInfo.dri
                Application.Idle += CloseMessageBoxes;
                installed = true;
            }
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            lock (Shown) Shown.Clear();
            XtraMessageBox.Handler = (text, caption, buttons) =>
            {
                lock (Shown) Shown.Add(text);
                return buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes;
            };
            typeof(Program).GetMethod("GetArguments", All).Invoke(null, null);
            if (freshSettings) File.Delete(TkIni);
            return new GarsaTia_MainFrm();
        }

        // WinForms message boxes (Mono's MessageBoxForm) are recorded and answered OK.
        static void CloseMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToArray())
            {
                lock (Shown) Shown.Add(Get<string>(f, "msgbox_text"));
                f.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>Runs act once on each modal dialog of type T shown while the returned hook lives.</summary>
        public static IDisposable OnDialog<T>(Action<T> act) where T : Form
        {
            HashSet<Form> seen = new HashSet<Form>();
            EventHandler h = (s, e) =>
            {
                foreach (T f in Application.OpenForms.OfType<T>().Where(f => f.Visible).ToArray())
                    if (seen.Add(f)) act(f);
            };
            Application.Idle += h;
            return new Hook(() => Application.Idle -= h);
        }

        class Hook : IDisposable
        {
            readonly Action undo;
            public Hook(Action undo) { this.undo = undo; }
            public void Dispose() { undo(); }
        }

        public static bool WasShown(string text)
        {
            lock (Shown) return Shown.Contains(text);
        }

        /// <summary>Raises the Click of a control or tool strip item of the form, as a user click does.</summary>
        public static void Click(object form, string control)
        {
            Call(Get<object>(form, control), "OnClick", EventArgs.Empty);
        }

        /// <summary>Drags TU-L/N/R (tu 0/1/2) from the module bar onto rack slot 1..8. Runs before the window is
        /// shown: Mono's DoDragDrop on an unmapped window returns at once instead of tracking the mouse.</summary>
        public static void Drop(GarsaTia_MainFrm main, int tu, int slot)
        {
            Call(main, "cxImage_SL_TK_TU" + tu + "_MouseDown", Get<PictureBox>(main, "cxImage_SL_TU" + tu), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            PictureBox target = Get<PictureBox>(main, "cxImage_TU" + slot);
            DragEventArgs e = new DragEventArgs(new DataObject(main), 1, 0, 0, DragDropEffects.Move, DragDropEffects.None);
            Call(main, "cxImage_TU0_DragEnter", target, e);
            if (e.Effect == DragDropEffects.Move) Call(main, "cxImage_TU0_DragDrop", target, e);
        }

        public static T Get<T>(object target, string name)
        {
            Type t = target as Type ?? target.GetType();
            object o = target is Type ? null : target;
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type t = target as Type ?? target.GetType();
            return t.GetMethod(name, All).Invoke(target is Type ? null : target, args);
        }

        // Default of a key in a range file: "[min:max](x=default)".
        public static int RangeDefault(string file, string section, int key)
        {
            string text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
            string body = Regex.Match(text, @"\[" + section + @"\]([^\[]*(\[[^\]]*\][^\[]*)*?)(?=\r?\n\[[A-Z]|\z)", RegexOptions.Singleline).Groups[1].Value;
            return int.Parse(Regex.Match(body, @"(?m)^" + key + @"=\[[^\]]*\]\(\w=(-?\d+)\)").Groups[1].Value);
        }
    }
}
