using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 调试控制台：收集引擎的日志行
/// </summary>
public class GameConsole
{
    public readonly List<string> lines = new List<string>();

    public GameConsole()
    {
        // Each line is the log type plus the message, e.g. "Error: text"; stack traces are not
        // kept.
        Application.logMessageReceived += (condition, stackTrace, type) => this.lines.Add(type + ": " + condition);
    }
}
