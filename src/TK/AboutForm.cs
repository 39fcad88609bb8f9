using System.Reflection;
using System.Windows.Forms;

namespace GarsaTia.TK
{
    /// <summary>
    /// 關於: the program's name and version, taken from its assembly.
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            Assembly asm = typeof(AboutForm).Assembly;
            AssemblyProductAttribute product = (AssemblyProductAttribute)System.Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute));
            string name = product != null ? product.Product : asm.GetName().Name;
            Text = "About " + name;
            lbl_Product.Text = name;
            lbl_Version.Text = "Version " + asm.GetName().Version;
        }
    }
}
