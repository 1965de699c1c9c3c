/// <summary>
/// String helpers.
/// </summary>
public static class UtilString
{
    public static bool IsNullOrEmpty(string str)
    {
        return string.IsNullOrEmpty(str);
    }
}
