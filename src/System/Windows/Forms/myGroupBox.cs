/*
 * Paints a group box with a border in BorderColor, red by default, instead of the standard frame.
 * The caption is drawn over a patch of BackColor so the border line stops behind the text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    class myGroupBox : GroupBox
    {
        private Color _BorderColor = Color.Red;
        public Color BorderColor
        {
            get { return this._BorderColor; }
            set { this._BorderColor = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Size tSize = TextRenderer.MeasureText(this.Text, this.Font);
            // The top edge starts half a font height down so it runs through the middle of the
            // caption. Width and height are reduced by one so the right and bottom lines fall
            // inside the control.
            Rectangle borderRectangle = new Rectangle(0, (this.Font.Height / 2),
                                                      this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1 - (this.Font.Height / 2));
            using (Pen borderPen = new Pen(BorderColor))
                e.Graphics.DrawRectangle(borderPen, borderRectangle);
            
            //attention:set the text bg color same as the control's backcolor
            using (SolidBrush backBrush = new SolidBrush(this.BackColor))
                e.Graphics.FillRectangle(backBrush, new Rectangle(6, 0, tSize.Width, tSize.Height));

            using (SolidBrush textBrush = new SolidBrush(this.ForeColor))
                e.Graphics.DrawString(this.Text, this.Font, textBrush, 6, 0);
        }
    }
}
