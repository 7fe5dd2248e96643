using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using LitJson;
using UnityEngine;

/// <summary>
/// Parsing of config and server strings; a value that does not parse gives the default.
/// Skill strings are JSON objects like {"type":1001,"value":[10,2,0.5],"valueType":1,"isForSelf":1}:
/// "value" holds a base and one factor per attribute (a single number is one base).
/// </summary>
public static class StrParser
{
    private static readonly char[] ListSeparators = { ',', ';', '|' };

    public static int ParseDecInt(string str, int defaultValue = 0)
    {
        int value;
        if (str != null && int.TryParse(str.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            return value;
        return defaultValue;
    }

    public static float ParseFloat(string str, float defaultValue = 0f)
    {
        float value;
        if (str != null && float.TryParse(str.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            return value;
        return defaultValue;
    }

    public static double ParseDouble(string str, double defaultValue = 0)
    {
        double value;
        if (str != null && double.TryParse(str.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            return value;
        return defaultValue;
    }

    /// <summary>
    /// "1,2,3" (',', ';' or '|' between) to numbers; parts that are not numbers are left out.
    /// </summary>
    public static List<int> ParseDecIntList(string str)
    {
        List<int> list = new List<int>();
        if (string.IsNullOrEmpty(str))
            return list;
        foreach (string part in str.Split(ListSeparators, StringSplitOptions.RemoveEmptyEntries))
        {
            int value;
            if (int.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                list.Add(value);
        }
        return list;
    }

    /// <summary>
    /// "x,y,z", also in brackets; missing parts are 0.
    /// </summary>
    public static Vector3 ParseVec3(string str)
    {
        float[] v = ParseFloats(str, 3, 0f);
        return new Vector3(v[0], v[1], v[2]);
    }

    /// <summary>
    /// "r,g,b[,a]" with each part from 0 to 1; a missing alpha is 1.
    /// </summary>
    public static Color ParseLowerColor(string str)
    {
        float[] v = ParseFloats(str, 4, 1f);
        return new Color(v[0], v[1], v[2], v[3]);
    }

    private static float[] ParseFloats(string str, int count, float missing)
    {
        float[] values = new float[count];
        string[] parts = string.IsNullOrEmpty(str) ? new string[0] : str.Trim('(', ')', '[', ']', ' ').Split(',');
        for (int i = 0; i < count; i++)
            values[i] = i < parts.Length ? ParseFloat(parts[i], 0f) : (i < 3 ? 0f : missing);
        return values;
    }

    /// <summary>
    /// The "value" of a skill string as text: every element of an array, or the single number.
    /// </summary>
    public static List<string> getJsonMp(string json)
    {
        List<string> list = new List<string>();
        JsonData value = JsonField(json, "value");
        if (value == null)
            return list;
        if (value.IsArray)
        {
            for (int i = 0; i < value.Count; i++)
                list.Add(JsonText(value[i]));
        }
        else
        {
            list.Add(JsonText(value));
        }
        return list;
    }

    /// <summary>The buff id ("type") of a skill string, 0 when there is none.</summary>
    public static int getJsonType(string json)
    {
        return JsonInt(JsonField(json, "type"));
    }

    /// <summary>The kind of number in "value" ("valueType"), 0 when there is none.</summary>
    public static int getJsonValueType2(string json)
    {
        return JsonInt(JsonField(json, "valueType"));
    }

    /// <summary>True when "isForSelf" is 1 or true: the buff acts on the caster.</summary>
    public static bool getJsonIsForSelf(string json)
    {
        JsonData data = JsonField(json, "isForSelf");
        if (data == null)
            return false;
        if (data.IsBoolean)
            return (bool)data;
        return JsonInt(data) != 0;
    }

    private static JsonData JsonField(string json, string key)
    {
        if (string.IsNullOrEmpty(json))
            return null;
        JsonData data;
        try
        {
            data = JsonMapper.ToObject(json);
        }
        catch (JsonException)
        {
            Debug.LogWarning("[StrParser]: not JSON: " + json);
            return null;
        }
        if (data == null || !data.IsObject || !((IDictionary)data).Contains(key))
            return null;
        return data[key];
    }

    private static string JsonText(JsonData data)
    {
        if (data == null)
            return string.Empty;
        if (data.IsDouble)
            return ((double)data).ToString(CultureInfo.InvariantCulture);
        return data.ToString();
    }

    private static int JsonInt(JsonData data)
    {
        if (data == null)
            return 0;
        if (data.IsInt)
            return (int)data;
        if (data.IsLong)
            return (int)(long)data;
        if (data.IsDouble)
            return (int)(double)data;
        return ParseDecInt(data.ToString(), 0);
    }
}
