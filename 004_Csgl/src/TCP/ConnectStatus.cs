namespace Csgl.TCP
{
    // 连接状态 [结构简单]
    public enum ConnectStatus
    {
        Stop = 0,       // 正常停止状态 (服务端不存在)
        Connecting = 1, // 正在连接状态
        Connected = 2,  // 已连接状态
        Error = 3,          // 异常
        NonAuth = 4,         // 不等于或等于已连接 [暂时无用]
    }
}
