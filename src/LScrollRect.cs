namespace UnityEngine.UI
{
    /// <summary>
    /// 游戏的滚动区域组件
    /// </summary>
    public class LScrollRect : MonoBehaviour
    {
    }
}
