/// <summary>
/// 服务器列表配置（脚本通过 ctx.ServerListConfig 取得）
/// </summary>
public class NormalJson
{
}
