// Stand-in for the routines that hide this program's own strings from a reader. It decodes nothing:
// each hidden string is handed back unchanged, as it is written in the code.
public static class Module1
{
    public static string SERT(string text, int key) => text;
}

public static class HiddenStringExtensions
{
    public static string Decode(this string text) => text;
}
