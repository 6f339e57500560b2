// Stand-in for MultiLangDll: the interface language (QtLang), text lookup (Mu) and SParameter.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

namespace MultiLangDll
{
    public static class QtLang
    {
        static readonly string[] Langs = { "en", "zh", "zh-Hant" };
        static readonly string SaveFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MultiLangDll", "lang.txt");
        // Names of the offered languages in the source language, looked up like any text.
        static readonly Dictionary<string, string> ZhNames = new Dictionary<string, string>
        { { "English", "英语" }, { "Chinese", "中文" }, { "Chinese (Simplified)", "简体中文" }, { "Chinese (Traditional)", "繁体中文" } };
        static readonly Dictionary<string, Dictionary<string, string>> tables = new Dictionary<string, Dictionary<string, string>>();
        static volatile string lang = "zh";
        static volatile Dictionary<string, string> table = new Dictionary<string, string>();

        /// <summary>When false, a language's table is read from disk again whenever it is needed.</summary>
        public static bool EanbledCach = true;

        public static void ReadLangShow()
        {
            string l = null;
            try { l = File.ReadAllText(SaveFile).Trim(); } catch (Exception) { }
            Apply(Array.IndexOf(Langs, l) >= 0 ? l : "zh");
        }

        public static void SetShowLang(string l)
        {
            if (Array.IndexOf(Langs, l) < 0) return;
            Directory.CreateDirectory(Path.GetDirectoryName(SaveFile));
            File.WriteAllText(SaveFile, l);
            Apply(l);
        }

        public static string SysReadLang() => lang;

        public static List<string> GetLangName() => new List<string>(Langs);

        public static string GetShowName_NativeName(string uiLang, string englishName)
        {
            if (uiLang == "en" || englishName == null || !ZhNames.TryGetValue(englishName, out var zh)) return englishName;
            return Lookup(Table(uiLang), zh);
        }

        public static string F(string s) => Lookup(table, s);

        static void Apply(string l)
        {
            table = Table(l);
            lang = l;
            var c = CultureInfo.GetCultureInfo(l);
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = c;
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = c;
        }

        // Exact text first; otherwise the text without surrounding blanks/line breaks, which are kept.
        static string Lookup(Dictionary<string, string> t, string s)
        {
            if (s == null) return s;
            if (t.TryGetValue(s, out var r)) return r;
            var k = s.Trim();
            return k.Length > 0 && k.Length != s.Length && t.TryGetValue(k, out r) ? s.Replace(k, r) : s;
        }

        static Dictionary<string, string> Table(string l)
        {
            lock (tables)
            {
                if (!EanbledCach || !tables.TryGetValue(l, out var t)) tables[l] = t = Load(l);
                return t;
            }
        }

        static Dictionary<string, string> Load(string l)
        {
            var t = new Dictionary<string, string>();
            var f = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang", l + ".txt");
            if (File.Exists(f))
                foreach (var line in File.ReadAllLines(f))
                {
                    int i = line.IndexOf('=');
                    if (i > 0) t[line.Substring(0, i).Replace("\\n", "\n")] = line.Substring(i + 1).Replace("\\n", "\n");
                }
            return t;
        }
    }

    public static class StringExtensions
    {
        public static string Mu(this string s) => QtLang.F(s);
    }

    public static class SParameter { }
}
