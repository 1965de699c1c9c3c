using System;
using System.Globalization;

/// <summary>
/// Lenient conversions of settings, server replies and enums: what cannot be read gives 0 or false
/// instead of throwing.
/// </summary>
public static class UtilObject
{
    /// <summary>
    /// Numbers, enums and numeric strings ("12", " 7 ", "3.9" gives 3); null or other text gives 0.
    /// </summary>
    public static int ToInt32(object obj)
    {
        string str = obj as string;
        if (str != null)
        {
            int value;
            if (int.TryParse(str.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                return value;
            }
            return (int)Math.Max(int.MinValue, Math.Min(int.MaxValue, ToDouble(str)));
        }
        try
        {
            return obj == null ? 0 : Convert.ToInt32(obj, CultureInfo.InvariantCulture);
        }
        catch (Exception)
        {
            return 0;
        }
    }

    public static float ToFloat(string str)
    {
        return (float)ToDouble(str);
    }

    /// <summary>
    /// "true" in any case, or a non-zero number such as "1", is true; anything else is false.
    /// </summary>
    public static bool ToBool(string str)
    {
        bool value;
        if (bool.TryParse(str == null ? null : str.Trim(), out value))
        {
            return value;
        }
        return ToDouble(str) != 0;
    }

    private static double ToDouble(string str)
    {
        double value;
        if (str == null || !double.TryParse(str.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value) || double.IsNaN(value))
        {
            return 0;
        }
        return value;
    }
}
