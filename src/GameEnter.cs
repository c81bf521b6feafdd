using UnityEngine;

/// <summary>
/// 启动物体上的入口组件：Start 激活游戏Context，每帧驱动定时任务和下载
/// </summary>
public class GameEnter : MonoBehaviour
{
    private GameContext ctx;

    void Start()
    {
        this.ctx = GameContext.GetInstance();
        // Unity runs Start before the first Update, so ctx is set when Tick runs.
        this.ctx.Activate(this);
    }

    void Update()
    {
        // Timers tick before finished downloads are delivered.
        this.ctx.Tick();
        this.ctx.UpdateTick();
    }
}
