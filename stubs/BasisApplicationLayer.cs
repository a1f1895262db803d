// Stand-in for the framework's language codes, units and file names.
using System.IO;

namespace VALLAREX.BasisApplicationLayer
{
    /// <summary>
    /// Codes of the program languages; the code is part of the language and help file names
    /// </summary>
    public static class LanguageCodesControl
    {
        public const string language_DE = "DE";
        public const string language_EN = "EN";
        public const string language_FR = "FR";
        public const string language_IT = "IT";
        public const string language_ES = "ES";
        public const string language_RU = "RU";
        public const string language_PL = "PL";
        public const string language_TR = "TR";
        public const string language_CZ = "CZ";
    }

    /// <summary>
    /// Codes of the help languages
    /// </summary>
    public static class LanguageCodesHelpDesc
    {
        public const string language_DE = "DE";
        public const string language_EN = "EN";
    }

    public enum Units
    {
        Default,
        SI_Set,
        US_Set
    }

    /// <summary>
    /// File names that depend on the current settings
    /// </summary>
    public class FilenameManagement
    {
        /// <summary>
        /// Language file of the current program language, e.g. Language/settings_en.xml
        /// </summary>
        public string FilenameSettingXML { get; private set; }

        public FilenameManagement()
        {
            Settings.AllSettingsSet sets = new Settings.Settings().AllSettings;
            FilenameSettingXML = Path.Combine(sets.PathsAndFilesSets.PathLanguageFiles,
                "settings_" + sets.ApplicationSets.ActualControlLanguage.ToLowerInvariant() + ".xml");
        }
    }
}
