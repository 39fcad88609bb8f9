/*
 * Protocol codes identifying a node's type, numbered 0 to 3.
 */
using DevExpress.XtraEditors;

namespace GarsaTia.TK.Utility
{
    public enum NodeProtocol
    {
        BASE = 0,
        EIP = 1,
        ECAT = 2,
        GarsaTia = 3
    };
}
