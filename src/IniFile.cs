/*
 * Reads and writes single values in an ini-style text file, reloading the whole file as a list of
 * lines on every call. find_section finds the first line equal to "[Section]", ignoring case and
 * surrounding spaces. find_key then scans from that line up to the next line starting with "[" for
 * a matching KEY= line. Both return -1 when nothing is found. The int and double overloads go
 * through the string ones, parsing and formatting with the invariant culture. INIFile must set
 * path before any other call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace LORDENIA
{
    /// <summary>
    /// Reads and writes an ini text file ([SECTION] lines and KEY=VALUE lines) directly, so it
    /// works under Mono as well. A write keeps every other line of the file as it was.
    /// </summary>
    public class IniFile
    {
        string path;

        public void INIFile(string INIPath)
        {
            path = INIPath;
        }

        public string IniReadValue(string Section, string Key, string Default)
        {
            List<string> lines = read_lines();
            int idx = find_key(lines, find_section(lines, Section), Key);
            if (idx < 0) return Default;
            // The value is everything after the first '=', trimmed, so "Key = a=b " reads as
            // "a=b".
            return lines[idx].Substring(lines[idx].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// A saved value with a fraction is rounded as a field without decimals shows it (20.5
        /// gives 21), not refused.
        /// </summary>
        public int IniReadValue(string Section, string Key, int Default)
        {
            // Rounding away from zero also applies to negatives: -2.5 gives -3.
            return (int)Math.Round(IniReadValue(Section, Key, (double)Default), MidpointRounding.AwayFromZero);
        }

        public double IniReadValue(string Section, string Key, double Default)
        {
            double val;
            // A missing key reads as "", which fails the parse and returns Default, as does "1,5",
            // since the invariant culture takes only '.' as the decimal point.
            return double.TryParse(IniReadValue(Section, Key, ""), NumberStyles.Float, CultureInfo.InvariantCulture, out val) ? val : Default;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = read_lines();
            int sec = find_section(lines, Section);
            int idx = find_key(lines, sec, Key);
            // The whole line is replaced, so any spacing around '=' is lost.
            if (idx >= 0)
                lines[idx] = Key + "=" + Value;
            else if (sec >= 0)
            {
                // The new key goes after the section's last non-blank line: for
                // "[A]","x=1","","[B]", end reaches 3, steps back to 2, and y=2 is inserted before
                // the blank line.
                int end = sec + 1;
                while (end < lines.Count && !lines[end].Trim().StartsWith("[")) end++;
                while (end > sec + 1 && lines[end - 1].Trim().Length == 0) end--;
                lines.Insert(end, Key + "=" + Value);
            }
            else
            {
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            File.WriteAllLines(path, lines.ToArray());
        }

        public void IniWriteValue(string Section, string Key, int Value)
        {
            IniWriteValue(Section, Key, Value.ToString(CultureInfo.InvariantCulture));
        }

        public void IniWriteValue(string Section, string Key, double Value)
        {
            IniWriteValue(Section, Key, Value.ToString("R", CultureInfo.InvariantCulture));
        }

        List<string> read_lines()
        {
            // A missing file reads as no lines, so reads return their defaults and the first write
            // creates the file.
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        static int find_section(List<string> lines, string Section)
        {
            for (int i = 0; i < lines.Count; i++)
                if (string.Equals(lines[i].Trim(), "[" + Section + "]", StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        static int find_key(List<string> lines, int sec, string Key)
        {
            if (sec < 0) return -1;
            for (int i = sec + 1; i < lines.Count && !lines[i].Trim().StartsWith("["); i++)
            {
                int eq = lines[i].IndexOf('=');
                // eq > 0 skips lines starting with '='; the first match wins.
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }
    }
}
