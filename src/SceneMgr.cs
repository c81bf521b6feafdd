/// <summary>
/// 场景管理（脚本通过 ctx.sceneManager 取得）
/// </summary>
public class SceneMgr
{
}
