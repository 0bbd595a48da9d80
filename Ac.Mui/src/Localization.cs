using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Texts come from the string tables that assemblies embed: one resource a language, named
    /// "Mui.&lt;language&gt;.txt", with one "code=text" line a code and '#' starting a comment.
    /// A code that no table of the current language holds gives the default.
    /// </summary>
    public static class Localization
    {
        private static readonly Dictionary<string, Dictionary<string, string>> Tables = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Two-letter language code of the texts.
        /// </summary>
        public static string Language { get; set; } = "en";

        public static string GetString(string mlCode, string defaultValue = "")
        {
            return GetString(null, mlCode, defaultValue, null, true, false);
        }

        /// <summary>
        /// Looks the code up in the given assembly's table, or in every loaded assembly's when
        /// searchAllAssemblies is set; language null means the current Language.
        /// </summary>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue, string language, bool searchAllAssemblies, bool throwIfMissing)
        {
            var assemblies = searchAllAssemblies ? AppDomain.CurrentDomain.GetAssemblies() : new[] { assembly };
            foreach (var item in assemblies)
            {
                if (GetTable(item, language ?? Language).TryGetValue(mlCode, out string text))
                    return text;
            }
            if (throwIfMissing)
                throw new KeyNotFoundException(mlCode);
            return defaultValue;
        }

        /// <summary>
        /// Replaces the text of the container and of every control inside it whose text is a
        /// code of a table.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            container.Text = GetString(container.Text, container.Text);
            foreach (Control control in container.Controls)
                SetControlsText(control);
        }

        private static Dictionary<string, string> GetTable(Assembly assembly, string language)
        {
            string key = assembly.FullName + "|" + language;
            lock (Tables)
            {
                if (Tables.TryGetValue(key, out var table))
                    return table;

                table = new Dictionary<string, string>();
                Stream stream = assembly.IsDynamic ? null : assembly.GetManifestResourceStream("Mui." + language + ".txt");
                if (stream != null)
                {
                    using (var reader = new StreamReader(stream))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            int split = line.IndexOf('=');
                            if (split > 0 && !line.StartsWith("#"))
                                table[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
                        }
                    }
                }
                Tables[key] = table;
                return table;
            }
        }
    }
}
