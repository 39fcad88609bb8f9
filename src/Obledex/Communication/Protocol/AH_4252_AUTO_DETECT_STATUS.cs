/*
 * Status codes for automatic detection during a sub-module scan: disabled, running, stopped.
 */
namespace Obledex.Communication.Protocol
{
    public enum AH_4252_AUTO_DETECT_STATUS                                                                      //TUmodle 掃描時的訊息
    {
        Disable = 0,
        Run = 1,
        Stop = 2
    }
}
