/// <summary>
/// 版本清单里的一个资源
/// </summary>
public class VersionAsset
{
    public readonly string target;
    public readonly string origin;
    public readonly string size;
    public readonly string md5;
    public readonly string patchVersion;

    /// <summary>
    /// All five values are strings fixed at construction; size and md5 are stored as given, not
    /// parsed or checked.
    /// </summary>
    public VersionAsset(string target, string origin, string size, string md5, string patchVersion)
    {
        this.target = target;
        this.origin = origin;
        this.size = size;
        this.md5 = md5;
        this.patchVersion = patchVersion;
    }
}
