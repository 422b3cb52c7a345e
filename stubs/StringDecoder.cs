// Stand-in for the program's string decoder. The program hides its strings, and they stay
// hidden: this decodes nothing and returns a placeholder that names the id.
public static class StringDecoder
{
    public static string Decode(int id)
    {
        return "{" + id + "}";
    }
}
