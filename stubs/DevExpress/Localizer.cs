// Stand-in for the DevExpress.XtraEditors.Controls localizer base: holds the active localizer the program installs.
namespace DevExpress.XtraEditors.Controls
{
    public class Localizer
    {
        public static Localizer Active { get; set; }
    }
}
