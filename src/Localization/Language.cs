using System.Collections.Generic;

namespace Localization
{
    /// <summary>
    /// One language file: its own name, its ISO 639-2 code and its texts by key.
    /// </summary>
    public class Language
    {
        public string LanguageName { get; set; }
        public string LanguageThreeletters { get; set; }
        public bool IsSelectedLanguage { get; set; }
        public Dictionary<string, string> Texts { get; set; }
    }
}
