// The editor's option list: a WinForms ComboBox whose items are only picked, never typed.
using System.Windows.Forms;

namespace GarsaTia.CommonControl
{
    public class ComboBoxEx : ComboBox
    {
        public ComboBoxEx()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }
}
