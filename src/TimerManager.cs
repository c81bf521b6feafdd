/*
 * Runs one-shot delayed actions, timed by a stopwatch that starts with the manager. Each Tick runs
 * and drops every task whose due time has passed, so timing is only as fine as the calls to Tick.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

/// <summary>
/// 定时任务：每个任务在添加后至少 ms 毫秒的第一次 Tick 执行一次
/// </summary>
public class TimerManager
{
    private static TimerManager instance;
    private readonly Stopwatch clock = Stopwatch.StartNew();
    private readonly List<TimerTask> tasks = new List<TimerTask>();

    public static TimerManager GetInstance()
    {
        if (instance == null)
        {
            instance = new TimerManager();
        }
        return instance;
    }

    public void AddTimerTask(TimerTask task)
    {
        // For example, a task added at 1200 ms with ms 500 runs at the first Tick at or after 1700
        // ms.
        task.due = this.clock.ElapsedMilliseconds + task.ms;
        this.tasks.Add(task);
    }

    public void Tick()
    {
        long now = this.clock.ElapsedMilliseconds;
        // Due tasks are taken out before any of them runs, so an action that adds a task, even one
        // with ms 0, waits for a later Tick.
        List<TimerTask> due = this.tasks.FindAll(t => t.due <= now);
        this.tasks.RemoveAll(t => t.due <= now);
        foreach (TimerTask task in due)
        {
            try
            {
                if (task.action != null)
                {
                    task.action();
                }
            }
            catch (Exception e)
            {
                // A throwing action is logged, and the remaining due tasks still run.
                Log.Error("定时任务出错:" + e.Message);
            }
        }
    }
}

public class TimerTask
{
    public readonly int ms;
    public readonly Action action;
    public long due;

    public TimerTask(int ms, Action action)
    {
        this.ms = ms;
        this.action = action;
    }
}
