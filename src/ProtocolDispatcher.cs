/// <summary>
/// 协议分发（脚本通过 ctx.ProtocolDispatcher 取得）
/// </summary>
public class ProtocolDispatcher
{
}
