/*
 * Parses INI-style lines into sections of key/value strings, lets callers query or change them
 * through indexers, and writes them back out as lines. A header line starts a section, and
 * key=value lines after it go into that section. Lines before the first header, and lines matching
 * neither pattern, are dropped, so comments and blank lines are lost when the file is saved.
 */
using System.Text.RegularExpressions;

namespace IxraLio.IO;

public partial class IniFile
{
    private static readonly Regex SectionRegex =
        CompiledSectionRegex();

    private static readonly Regex ValueRegex =
        CompiledValueRegex();

    private readonly Dictionary<string, Dictionary<string, string>>
        _sections = [];

    public IniFile()
    {
    }

    /// <summary>
    /// Both patterns are anchored at the line start, so a header or key with leading whitespace is
    /// skipped. A repeated section header or a repeated key within a section makes Dictionary.Add
    /// throw ArgumentException.
    /// </summary>
    public IniFile(string[] lines)
    {
        string? currentSection = null;
        foreach (var line in lines)
        {
            var sectionMatch = SectionRegex.Match(line);
            if (sectionMatch.Success)
            {
                currentSection = sectionMatch.Groups[1].Value;
                _sections.Add(currentSection, []);
                continue;
            }

            if (currentSection == null)
                continue;

            var valueMatch = ValueRegex.Match(line);
            if (!valueMatch.Success)
                continue;

            // Whitespace before '=' is excluded from the key, but everything after '=' is kept as
            // the value, including leading spaces. For example, "a = b" stores key "a" and value "
            // b".
            _sections[currentSection].Add(
                valueMatch.Groups[1].Value,
                valueMatch.Groups[2].Value);
        }
    }

    public string[] Sections => _sections.Keys.ToArray();

    public string[] this[string section]
    {
        get
        {
            if (!_sections.TryGetValue(section, out var sectionData))
                return [];
            return sectionData.Keys.ToArray();
        }
    }

    public string? this[string section, string key]
    {
        get
        {
            if (!_sections.TryGetValue(section, out var sectionData) ||
                !sectionData.TryGetValue(key, out var value))
            {
                return null;
            }

            return value;
        }
        // Setting a value, even null, first creates the section if it is missing, so clearing a
        // key can leave an empty section. Null removes the key.
        set
        {
            if (!_sections.ContainsKey(section))
                _sections.Add(section, []);

            if (value == null)
            {
                _sections[section].Remove(key);
                return;
            }

            _sections[section][key] = value;
        }
    }

    /// <summary>
    /// Sections come out in dictionary enumeration order with no blank lines between them, and each
    /// entry is written as key=value with no spaces around '='.
    /// </summary>
    public string[] Save()
    {
        var lines = new List<string>();
        foreach (var section in _sections)
        {
            lines.Add($"[{section.Key}]");
            lines.AddRange(section.Value.Select(entry => $"{entry.Key}={entry.Value}"));
        }

        return lines.ToArray();
    }

    [GeneratedRegex("^\\[([a-zA-Z0-9_-]+)\\]$", RegexOptions.IgnoreCase | RegexOptions.Compiled)]
    private static partial Regex CompiledSectionRegex();

    [GeneratedRegex("^([a-zA-Z0-9_-]+)\\s*=(.*)$", RegexOptions.IgnoreCase | RegexOptions.Compiled)]
    private static partial Regex CompiledValueRegex();
}
