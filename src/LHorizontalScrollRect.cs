/// <summary>
/// 水平滚动区域
/// </summary>
public class LHorizontalScrollRect : UnityEngine.UI.LScrollRect
{
}
