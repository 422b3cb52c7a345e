using System.Text;

/// <summary>
/// Default for encoding; ModeA and ModeB name the code that Decode reads.
/// </summary>
public enum CipherMode
{
    Default,
    ModeA,
    ModeB
}

/// <summary>
/// Text codes 3 and 4: A is EBCDIC (code page 37), B is EBCDIC with katakana (code page 20290).
/// </summary>
public class ByteCodec
{
    private readonly Encoding codeA = Encoding.GetEncoding(37);

    private readonly Encoding codeB = Encoding.GetEncoding(20290);

    /// <summary>
    /// The A code of an ASCII byte.
    /// </summary>
    public byte EncodeA(byte b, CipherMode mode)
    {
        return codeA.GetBytes(new[] { (char)b })[0];
    }

    /// <summary>
    /// The B code of an ASCII byte.
    /// </summary>
    public byte EncodeB(byte b, CipherMode mode)
    {
        return codeB.GetBytes(new[] { (char)b })[0];
    }

    /// <summary>
    /// The ASCII byte for a byte of the code that mode names, or 0 where that character has none.
    /// </summary>
    public byte Decode(byte b, CipherMode mode)
    {
        char c = (mode == CipherMode.ModeB ? codeB : codeA).GetChars(new[] { b })[0];
        return c < 128 ? (byte)c : (byte)0;
    }
}
