/// <summary>
/// Pairs an integer command code with a raw byte payload.
/// </summary>
public class ProtocolBytes
{
    public int Cmd { get; set; }
    public byte[] Bytes { get; set; }
    public ProtocolBytes()
    {
    }
}
