// Stand-ins for the DevExpress.XtraEditors controls the program uses: label, captioned group, button and
// progress bar, built on the WinForms controls; Appearance settings go to the control's own properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(() => Appearance.ApplyTo(this));
        }
        public AppearanceObject Appearance { get; private set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance = new AppearanceObject(() => Appearance.ApplyTo(this)); }
        public AppearanceObject Appearance { get; private set; }
    }

    // A group box whose border uses Appearance.BorderColor and whose caption uses AppearanceCaption's font and colour.
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance = new AppearanceObject(() => { Appearance.ApplyTo(this); Invalidate(); });
            AppearanceCaption = new AppearanceObject(Invalidate);
        }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceCaption { get; private set; }
        public bool AllowBorderColorBlending { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            Font baseFont = AppearanceCaption.Font ?? Font;
            Font f = AppearanceCaption.GetFont(baseFont);
            Size ts = TextRenderer.MeasureText(Text, f);
            Rectangle caption = new Rectangle(6, 0, ts.Width, ts.Height);
            GraphicsState st = e.Graphics.Save();
            e.Graphics.ExcludeClip(caption);
            using (Pen p = new Pen(Appearance.BorderColor.IsEmpty ? SystemColors.ControlDark : Appearance.BorderColor))
                e.Graphics.DrawRectangle(p, 0, ts.Height / 2, Width - 1, Height - ts.Height / 2 - 1);
            e.Graphics.Restore(st);
            TextRenderer.DrawText(e.Graphics, Text, f, caption, AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor);
            if (f != baseFont) f.Dispose();
        }
    }

    public class ProgressBarControl : ProgressBar, ISupportInitialize
    {
        int position;
        public ProgressBarControl() { Properties = new RepositoryItemProgressBar(this); }
        public RepositoryItemProgressBar Properties { get; private set; }
        // The bar's value, kept inside Minimum..Maximum.
        public int Position
        {
            get { return position; }
            set { position = Math.Max(Minimum, Math.Min(Maximum, value)); Value = position; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    // The progress bar's settings: Appearance and Step go to the bar; ShowTitle is kept only.
    public class RepositoryItemProgressBar : ISupportInitialize
    {
        readonly ProgressBar bar;
        internal RepositoryItemProgressBar(ProgressBar bar)
        {
            this.bar = bar;
            Appearance = new AppearanceObject(() => Appearance.ApplyTo(bar));
        }
        public AppearanceObject Appearance { get; private set; }
        public bool ShowTitle { get; set; }
        public int Step { get { return bar.Step; } set { bar.Step = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
