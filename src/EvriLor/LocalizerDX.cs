// The program's localizer for the message-box controls, installed as Localizer.Active.
namespace EvriLor
{
    public class LocalizerDX : DevExpress.XtraEditors.Controls.Localizer
    {
    }
}
