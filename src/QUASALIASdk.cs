using UnityEngine;

/// <summary>
/// QUASALIA SDK 的物体标记组件，SDK 的回复发到它所在的物体
/// </summary>
public class QUASALIASdk : MonoBehaviour
{
}
