using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Settings in a Windows INI file beside the program, named after the product. Only ';' starts a
/// comment line.
/// </summary>
public class IniStore
{
    private readonly string path = Path.Combine(Application.StartupPath, Application.ProductName + ".ini");

    /// <summary>
    /// The stored value, or defaultValue when the file, the section or the key is missing.
    /// </summary>
    public string Read(string section, string key, string defaultValue)
    {
        List<string> lines = ReadLines();
        int sectionEnd;
        int index = Find(lines, section, key, out sectionEnd);
        if (index < 0)
        {
            return defaultValue;
        }
        string line = lines[index];
        return line.Substring(line.IndexOf('=') + 1).Trim();
    }

    /// <summary>
    /// Replaces the value, or adds the key, the section or the file as needed; every other line
    /// stays as it was.
    /// </summary>
    public void Write(string section, string key, string value)
    {
        List<string> lines = ReadLines();
        int sectionEnd;
        int index = Find(lines, section, key, out sectionEnd);
        if (index >= 0)
        {
            lines[index] = key + "=" + value;
        }
        else
        {
            if (sectionEnd < 0)
            {
                lines.Add("[" + section + "]");
                sectionEnd = lines.Count;
            }
            lines.Insert(sectionEnd, key + "=" + value);
        }
        File.WriteAllLines(path, lines);
    }

    private List<string> ReadLines()
    {
        return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
    }

    /// <summary>
    /// The index of the key's line, or -1. sectionEnd is the index after the section's header or
    /// its last setting, or -1 when the section is missing.
    /// </summary>
    private static int Find(List<string> lines, string section, string key, out int sectionEnd)
    {
        sectionEnd = -1;
        bool inSection = false;
        for (int i = 0; i < lines.Count; i++)
        {
            string line = lines[i].Trim();
            if (line.StartsWith("[") && line.EndsWith("]"))
            {
                inSection = Same(line.Substring(1, line.Length - 2).Trim(), section);
                if (inSection)
                {
                    sectionEnd = i + 1;
                }
                continue;
            }
            int equals = line.IndexOf('=');
            if (!inSection || line.StartsWith(";") || equals < 0)
            {
                continue;
            }
            if (Same(line.Substring(0, equals).Trim(), key))
            {
                return i;
            }
            sectionEnd = i + 1;
        }
        return -1;
    }

    private static bool Same(string a, string b)
    {
        return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    }
}
