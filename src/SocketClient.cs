/// <summary>
/// 游戏连接（脚本通过 ctx.Socket 取得）
/// </summary>
public class SocketClient
{
}
