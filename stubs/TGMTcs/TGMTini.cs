// Stand-in for the maker's TGMTcs library: written from its callers in this project.
namespace TGMTcs;

using System;
using System.IO;
using IniParser;
using IniParser.Model;

/// <summary>The ini file in the program's folder.</summary>
public class TGMTini
{
    private static TGMTini _instance;
    private readonly string _path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini");
    private readonly FileIniDataParser _parser = new();

    public static TGMTini GetInstance()
    {
        if (_instance == null)
            _instance = new TGMTini();
        return _instance;
    }

    private IniData Read() => File.Exists(_path) ? _parser.ReadFile(_path) : new IniData();

    public int ReadInt(string key, int defaultValue, string section)
    {
        return int.TryParse(Read()[section][key], out int value) ? value : defaultValue;
    }

    public void SaveValue(string key, object value, string section)
    {
        IniData data = Read();
        data[section][key] = value.ToString();
        _parser.WriteFile(_path, data);
    }
}
