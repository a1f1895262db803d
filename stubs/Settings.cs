// Stand-in for the framework's settings store: one settings tree for the whole process, kept as plain XML in Settings.xml beside the executable.
using System;
using System.IO;
using System.Xml.Serialization;

namespace VALLAREX.BasisApplicationLayer.Settings
{
    /// <summary>
    /// Access to the settings tree that every instance shares
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// The settings file beside the executable
        /// </summary>
        public static readonly string SettingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.xml");

        private static AllSettingsSet tree;
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(AllSettingsSet));

        public AllSettingsSet AllSettings
        {
            get
            {
                if (tree == null)
                {
                    tree = File.Exists(SettingsFile) ? Read(SettingsFile) : new AllSettingsSet();
                }
                return tree;
            }
        }

        public void SaveSettings()
        {
            SaveSettings(SettingsFile);
        }

        public void SaveSettings(string file)
        {
            using (FileStream stream = File.Create(file))
            {
                serializer.Serialize(stream, AllSettings);
            }
        }

        public void LoadSettings(string file)
        {
            tree = Read(file);
        }

        public void Reset()
        {
            tree = new AllSettingsSet();
        }

        private static AllSettingsSet Read(string file)
        {
            using (FileStream stream = File.OpenRead(file))
            {
                return (AllSettingsSet)serializer.Deserialize(stream);
            }
        }
    }

    public class AllSettingsSet
    {
        public ApplicationSettings ApplicationSets = new ApplicationSettings();
        public ReportingSettings ReportingSets = new ReportingSettings();
        public PathsAndFilesSettings PathsAndFilesSets = new PathsAndFilesSettings();
        public EOLSettings EOLSets = new EOLSettings();
        public DIWAAdaptionSettings DIWAAdaptionSets = new DIWAAdaptionSettings();
    }

    public class ApplicationSettings
    {
        public string ActualControlLanguage = LanguageCodesControl.language_EN;
        public string ActualHelpDescLanguage = LanguageCodesHelpDesc.language_EN;
        public Units Unit = Units.Default;
        public string UserFullName = "", UserPhone = "", UserVG = "";
    }

    public class ReportingSettings
    {
        public bool RuntimeDataSupervisorMode;
        public ReportPages SelectedPages = new ReportPages();
        public bool ShowScalingTable;
        public bool RuntimeDataShowValueRaw, RuntimeDataShowValueSum, RuntimeDataShowPercentSum, RuntimeDataShowPercentRel, RuntimeDataShowPercentAbs;
        public EventMemoryPrios EventMemoryFilter = new EventMemoryPrios();
        public bool EventMemoryIsCustomized;
    }

    public class ReportPages
    {
        public bool Adaption, Configuration, Dataset, EOL, Event, History, Ident, Keydata, LIDs, Runtime, Scourcer, Service, SORT, Stoptimes, Downloads;
    }

    public class EventMemoryPrios
    {
        public bool Prio1, Prio2, Prio3, Prio4, Prio5, Prio6, Prio7, Prio8;
    }

    public class PathsAndFilesSettings
    {
        public string PathUploads = "", PathDownloads = "", PathServiceTemplates = "", PathRecordings = "", PathECUClone = "", PathTemp = "";
        public string PathLanguageFiles = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language");
        public string PathDescFiles = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Desc");
    }

    public class EOLSettings
    {
        public bool EOLShowByte, EOLShowByteStart, EOLShowByteLength, EOLShowBit, EOLShowBitStart, EOLShowBitLength;
        public bool EOLShowParameterChanged, EOLShowReadOnlyValue, EOLShowValueState, EOLShowValueHex, EOLIgnoreEditDataset;
    }

    public class DIWAAdaptionSettings
    {
        public double LimitBrakePRError, LimitBrakePRWarning, LimitShiftPAError, LimitShiftPAWarning, LimitShiftPRError, LimitShiftPRWarning;
        public double OffsetWarningShift_PA_1_2_M_0, OffsetWarningShift_PA_1_2_M_1, OffsetWarningShift_PA_1_2_M_2, OffsetWarningShift_PA_1_2_M_3, OffsetWarningShift_PA_1_2_M_4, OffsetWarningShift_PA_1_2_M_5, OffsetWarningShift_PA_1_2_M_6, OffsetWarningShift_PA_1_2_M_7;
        public double OffsetWarningShift_PA_2_3_M_0, OffsetWarningShift_PA_2_3_M_1, OffsetWarningShift_PA_2_3_M_2, OffsetWarningShift_PA_2_3_M_3, OffsetWarningShift_PA_2_3_M_4, OffsetWarningShift_PA_2_3_M_5, OffsetWarningShift_PA_2_3_M_6, OffsetWarningShift_PA_2_3_M_7;
        public double OffsetWarningShift_PA_3_2_M_0, OffsetWarningShift_PA_3_2_M_1, OffsetWarningShift_PA_3_2_M_2, OffsetWarningShift_PA_3_2_M_3, OffsetWarningShift_PA_3_2_M_4, OffsetWarningShift_PA_3_2_M_5, OffsetWarningShift_PA_3_2_M_6, OffsetWarningShift_PA_3_2_M_7;
        public double OffsetWarningShift_PA_3_4_M_0, OffsetWarningShift_PA_3_4_M_1, OffsetWarningShift_PA_3_4_M_2, OffsetWarningShift_PA_3_4_M_3, OffsetWarningShift_PA_3_4_M_4, OffsetWarningShift_PA_3_4_M_5, OffsetWarningShift_PA_3_4_M_6, OffsetWarningShift_PA_3_4_M_7;
        public double OffsetWarningShift_PA_4_3_M_0, OffsetWarningShift_PA_4_3_M_1, OffsetWarningShift_PA_4_3_M_2, OffsetWarningShift_PA_4_3_M_3, OffsetWarningShift_PA_4_3_M_4, OffsetWarningShift_PA_4_3_M_5, OffsetWarningShift_PA_4_3_M_6, OffsetWarningShift_PA_4_3_M_7;
        public double OffsetWarningShift_PR_1_2_M_0, OffsetWarningShift_PR_1_2_M_1, OffsetWarningShift_PR_1_2_M_2, OffsetWarningShift_PR_1_2_M_3, OffsetWarningShift_PR_1_2_M_4, OffsetWarningShift_PR_1_2_M_5, OffsetWarningShift_PR_1_2_M_6, OffsetWarningShift_PR_1_2_M_7;
        public double OffsetWarningShift_PR_2_3_M_0, OffsetWarningShift_PR_2_3_M_1, OffsetWarningShift_PR_2_3_M_2, OffsetWarningShift_PR_2_3_M_3, OffsetWarningShift_PR_2_3_M_4, OffsetWarningShift_PR_2_3_M_5, OffsetWarningShift_PR_2_3_M_6, OffsetWarningShift_PR_2_3_M_7;
        public double OffsetWarningShift_PR_3_2_M_0, OffsetWarningShift_PR_3_2_M_1, OffsetWarningShift_PR_3_2_M_2, OffsetWarningShift_PR_3_2_M_3, OffsetWarningShift_PR_3_2_M_4, OffsetWarningShift_PR_3_2_M_5, OffsetWarningShift_PR_3_2_M_6, OffsetWarningShift_PR_3_2_M_7;
        public double OffsetWarningShift_PR_3_4_M_0, OffsetWarningShift_PR_3_4_M_1, OffsetWarningShift_PR_3_4_M_2, OffsetWarningShift_PR_3_4_M_3, OffsetWarningShift_PR_3_4_M_4, OffsetWarningShift_PR_3_4_M_5, OffsetWarningShift_PR_3_4_M_6, OffsetWarningShift_PR_3_4_M_7;
        public double OffsetWarningShift_PR_4_3_M_0, OffsetWarningShift_PR_4_3_M_1, OffsetWarningShift_PR_4_3_M_2, OffsetWarningShift_PR_4_3_M_3, OffsetWarningShift_PR_4_3_M_4, OffsetWarningShift_PR_4_3_M_5, OffsetWarningShift_PR_4_3_M_6, OffsetWarningShift_PR_4_3_M_7;
        public double OffsetWarningBrake_PR_M_1, OffsetWarningBrake_PR_M_2, OffsetWarningBrake_PR_M_3, OffsetWarningBrake_PR_M_4, OffsetWarningBrake_PR_M_5, OffsetWarningBrake_PR_M_6, OffsetWarningBrake_PR_M_7;
    }
}
