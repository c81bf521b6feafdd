using System.IO;
using SLua;

/// <summary>
/// 载入Lua脚本：先找更新目录，再找包内目录；require 找同样的目录
/// </summary>
public class LuaAssetLoader
{
    private readonly LuaState luaState;
    private readonly string[] folders;

    public LuaAssetLoader(LuaState luaState, params string[] folders)
    {
        this.luaState = luaState;
        // The folder order is the search order for DoFile and require. E.g.
        // "A/lua/?.lua;B/lua/?.lua" replaces the whole package.path.
        this.folders = folders;
        ((LuaTable)luaState["package"])["path"] = string.Join(";", System.Array.ConvertAll(folders, f => f + "/?.lua"));
    }

    public object DoFile(string name)
    {
        foreach (string folder in this.folders)
        {
            string path = folder + "/" + name;
            if (File.Exists(path))
            {
                // The "@" chunk name makes Lua errors show the script name.
                return this.luaState.doString(File.ReadAllText(path), "@" + name);
            }
        }
        // This is reached only when no folder has the file.
        throw new FileNotFoundException("Lua脚本不存在:" + name);
    }
}
