using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace Localization
{
    /// <summary>
    /// The texts shown to the user, in the current language. English (eng) is current at start.
    /// </summary>
    public class Languages : INotifyPropertyChanged
    {
        private readonly List<Language> _languages = new List<Language>();
        private Language _current;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reads every *.txt file in the directory. The file name is the language's ISO 639-2
        /// code, the first line its own name, and every further line is key=value, split at the
        /// first '='. Lines without '=' are skipped, and values keep their trailing spaces.
        /// </summary>
        public Languages(string directory)
        {
            foreach (var file in Directory.GetFiles(directory, "*.txt").OrderBy(f => f))
            {
                var lines = File.ReadAllLines(file);
                var language = new Language
                {
                    LanguageName = lines[0],
                    LanguageThreeletters = Path.GetFileNameWithoutExtension(file),
                    Texts = new Dictionary<string, string>()
                };
                foreach (var line in lines.Skip(1).Where(l => l.Contains("=")))
                {
                    var i = line.IndexOf('=');
                    language.Texts[line.Substring(0, i)] = line.Substring(i + 1);
                }
                _languages.Add(language);
            }
            SetLanguage("eng");
        }

        /// <summary>
        /// A key the current language lacks comes back unchanged, so texts passed in as keys stay
        /// as they are.
        /// </summary>
        public string GetValue(string key)
        {
            string value;
            return _current.Texts.TryGetValue(key, out value) ? value : key;
        }

        public List<Language> AllLanguages()
        {
            return _languages;
        }

        public void SetLanguage(string threeLetters)
        {
            foreach (var language in _languages)
            {
                language.IsSelectedLanguage = language.LanguageThreeletters == threeLetters;
            }
            _current = _languages.First(l => l.IsSelectedLanguage);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Language"));
        }
    }
}
