// Stand-in for the DevExpress.XtraEditors message box: shows a WinForms MessageBox and returns the answer.
// Tests set Handler to answer instead of showing the box.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static Func<string, string, MessageBoxButtons, DialogResult> Handler;

        public static DialogResult Show(string text)
        {
            return ShowCore(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return ShowCore(null, text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return ShowCore(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        static DialogResult ShowCore(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (Handler != null) return Handler(text, caption, buttons);
            if (owner == null || owner.Handle == IntPtr.Zero) return MessageBox.Show(text, caption, buttons, icon);
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}

namespace DevExpress.Utils.Frames
{
    // Stand-in for the message box owner frame: a window without a handle, so the box has no owner.
    public class MessageBoxFrame : IWin32Window
    {
        public IntPtr Handle { get { return IntPtr.Zero; } }
    }
}
