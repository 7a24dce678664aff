/*
 * Reads two floats from a string split on '^'.
 */
using System;
using System.Globalization;

/// <summary>
/// 一个Key表示一个带权重的组合
/// </summary>
public class ItemValue
{
    public float value1 = 0f;
    public float value2 = 0f;
    public ItemValue(string key)
    {
        FromValue(key);
    }

    public void FromValue(string key)
    {
        // "2^0.5" gives 2 and 0.5, and parts after the second are ignored; with fewer than two
        // parts both fields keep their earlier values, and non-numeric text makes float.Parse
        // throw.
        var valueStr = key.Split('^');
        if (valueStr.Length >= 2)
        {
            value1 = float.Parse(valueStr[0], CultureInfo.InvariantCulture);
            value2 = float.Parse(valueStr[1], CultureInfo.InvariantCulture);
        }
    }
}
