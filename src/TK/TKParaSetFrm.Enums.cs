/*
 * Holds the channel and sensor-type enumerations and a shared flag for the parameter form.
 */
namespace GarsaTia.TK
{
    using DevExpress.XtraEditors;
    using Resource;
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// Static, so every form instance shares this one value.
        /// </summary>
        public static bool IsNew_SupportFloatFrimware = true;

        /// <summary>
        /// Starts at 1, so default(Channel), which is 0, names no member.
        /// </summary>
        private enum Channel
        {
            CH1 = 1,
            CH2 = 2
        }

        /// <summary>
        /// Implicit numbering: Disable is 0 and Quick10 is 27, so reordering members renumbers
        /// every later one.
        /// </summary>
        private enum SensorType
        {
            Disable,
            V_0To5,
            V_0To10,
            mA_0To20,
            mA_4To20,
            mV_0To50,
            PT100,
            JPt100,
            Pt1000,
            J,
            K,
            R,
            S,
            T,
            E,
            N,
            B,
            L,
            U,
            TXK,
            C,
            PLII,
            Cu50,
            Cu100,
            Ni100,
            Ni1000,
            LGNi1000,
            Quick10
        }
    }
}
