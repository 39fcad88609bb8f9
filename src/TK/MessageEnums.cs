// Module ids and the named positions in GarsaTia_MainFrm.MsgList (Language\ES2MESG_<culture>.ini, key M<n>).
namespace GarsaTia.TK
{
    public enum ModelType
    {
        NOModel = 0,
        DVP02TKL = GarsaTia_MainFrm.DVP02TKL,
        DVP02TKN = GarsaTia_MainFrm.DVP02TKN,
        DVP02TKR = GarsaTia_MainFrm.DVP02TKR
    }

    public enum AllMessageList
    {
        Hint_Content_Com_Setting = 156,
        Hint_Title_CommSettings = 157,
        TK_SetCaption11 = 172,
        TK_SetCaption12 = 173,
        TK_SetCaption13 = 174,
        TK_Default = 179
    }

    public enum MessageTable
    {
        M138_ValueRangeERR = 138,
        M205_TypeIsNotTrueErr = 205
    }

    public enum GarsaTia_MsgInfo_Const
    {
        Msg_FAN = 160,
        Msg_ON = 161,
        Msg_VACUUM = 162,
        Msg_SetValueShouldInZeroAnd1000 = 164
    }

    public enum TKSTR
    {
        PcConverterSetErr = 189
    }
}
