namespace SystemGoust.SSystem
{
    /// <summary>
    /// 登录日志（仅用于 ISSystem 的签名）
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DB_LoginLog
    {
    }

    /// <summary>
    /// 下拉框选项（仅用于 ISSystem 的签名）
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CmbClass
    {
    }
}
