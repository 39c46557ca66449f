/*
 * Loads the language files copied beside the test binaries, then checks that GetValue follows
 * SetLanguage and that switching raises PropertyChanged.
 */
using System;
using System.IO;
using Localization;
using Xunit;

namespace Logbook.Tests
{
    public class LocalizationTests
    {
        private static Languages Load()
        {
            // The folder path needs a trailing separator, matching how TestDatabase builds it.
            return new Languages(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "language") + Path.DirectorySeparatorChar);
        }

        [Fact]
        public void SetLanguageSwitchesTextsAndRaisesPropertyChanged()
        {
            var languages = Load();
            var raised = false;
            languages.PropertyChanged += (o, e) => raised = true;

            Assert.Equal("Trash", languages.GetValue("Trash"));
            languages.SetLanguage("deu");

            Assert.True(raised);
            Assert.Equal("Papierkorb", languages.GetValue("Trash"));
        }

        [Fact]
        public void KeyMissingFromFileComesBackUnchanged()
        {
            // A key that is absent from the language file comes back as given, so the caller still
            // gets readable text.
            Assert.Equal("Mix number 2", Load().GetValue("Mix number 2"));
        }
    }
}
