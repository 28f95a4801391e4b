using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Xml.Linq;

namespace WinFrmTalk
{
    /// <summary>
    /// Texts in the configured language (App.config "language"), from language/&lt;language&gt;.xml
    /// beside the program: &lt;string key="copy"&gt;Copy&lt;/string&gt;. The code's own texts are
    /// zh-CN; a key (or a language) without a file entry gives the text the caller passes.
    /// </summary>
    public static class LanguageXmlUtils
    {
        private static Dictionary<string, string> texts;

        public static string GetValue(string key, string defaultValue)
        {
            return GetValue(key, defaultValue, false);
        }

        /// <summary>
        /// keepBlank keeps the spaces around the file's text (where they are part of it, as before a
        /// name that follows); else they are trimmed.
        /// </summary>
        public static string GetValue(string key, string defaultValue, bool keepBlank)
        {
            if (texts == null)
            {
                texts = Read(ConfigurationManager.AppSettings["language"]);
            }
            string value;
            if (!texts.TryGetValue(key, out value))
            {
                return defaultValue;
            }
            return keepBlank ? value : value.Trim();
        }

        private static Dictionary<string, string> Read(string language)
        {
            var result = new Dictionary<string, string>();
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "language", language + ".xml");
            if (!string.IsNullOrEmpty(language) && File.Exists(file))
            {
                foreach (var item in XDocument.Load(file).Root.Elements("string"))
                {
                    result[(string)item.Attribute("key")] = item.Value;
                }
            }
            return result;
        }
    }
}
