/*
 * Declares the settings window's working state: the service objects it talks to, a working copy of
 * each setting the user can change, and the texts and tool tips of its controls. The value fields
 * mirror the settings tree's members by name, for example EOLShowByte in EOLSettings or UserVG in
 * ApplicationSettings, while FolderClones pairs with PathECUClone, as the folder test shows. The
 * tests read the settings store right after a click and find the change there, so edits reach the
 * shared tree as they happen. In the close test, Settings.xml appears only after the close
 * question is answered OK.
 */
using ALADIN.DisplayCorrect;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.Security;
using VALLAREX.BasisApplicationLayer.Settings;

namespace VALLAREX.GaldeRel
{
    partial class SettingsGUI
    {
        /// <summary>
        /// Settings store; the tests read through a new Settings instance and see every change made
        /// here, so both work on one shared tree of values.
        /// </summary>
        private Settings objSettings;
        /// <summary>
        /// Access-code data; a mail address typed into textBoxEmail is expected in
        /// AllSecurity.UserMailAdr of any new Security instance.
        /// </summary>
        private Security objSecurity;
        private DisplayCorrection CheckDisplay;
        /// <summary>
        /// Reads the window texts from the language file; GetLanguageNode takes a section, an
        /// element id and a fallback text.
        /// </summary>
        private XMLReader xmlTextaccess;
        /// <summary>
        /// Browser form for the help pages; the tests expect it to show Settings_EN.htm for the
        /// help button and to stay null when the code request page is missing.
        /// </summary>
        private ZenririxBrowser.ZenririxBrowser MyBrowser;

        /// <summary>
        /// Current program and help language codes, such as "EN" or "DE", as stored in
        /// ApplicationSettings.
        /// </summary>
        private string ActualLanguageControl, ActualLanguageHelpDesc;
        /// <summary>
        /// Supervisor mode of the runtime report; when it is stored as true, the tests expect its
        /// menu item to carry the mark image even for a Customer level user.
        /// </summary>
        private bool BDSupervisorMode;
        /// <summary>
        /// Chosen unit set: Default, SI_Set or US_Set. A click on a unit radio button stores it at
        /// once.
        /// </summary>
        private Units AktuelleEinheit;
        /// <summary>
        /// Report pages to show, one flag for each page from Adaption to Downloads.
        /// </summary>
        private ReportPages SelectedPages;
        /// <summary>
        /// Runtime data display options, named like the RuntimeDataShow fields of
        /// ReportingSettings.
        /// </summary>
        private bool BDshowValueRaw, BDshowValueSum, BDshowPercentSum, BDshowPercentRel, BDshowPercentAbs;
        /// <summary>
        /// Event memory filter with one flag for each priority from 1 to 8; whether the filter is
        /// customized is a separate flag, stored as EventMemoryIsCustomized.
        /// </summary>
        private EventMemoryPrios EventMemoryCustomeSetting;
        private bool EventMemoryIsCustomized;
        /// <summary>
        /// Folder paths; all six are empty strings in a fresh settings tree.
        /// </summary>
        private string FolderUploads, FolderDownloads, FolderServiceTemplates, FolderRecordings, FolderClones, FolderTemp;
        /// <summary>
        /// End-of-line table columns and options, named as in EOLSettings.
        /// </summary>
        private bool EOLShowByte, EOLShowByteStart, EOLShowByteLength, EOLShowBit, EOLShowBitStart, EOLShowBitLength;
        private bool EOLShowParameterChanged, EOLShowReadOnlyValue, EOLShowValueState, EOLShowValueHex, EOLIgnoreEditDataset;
        /// <summary>
        /// Adaption limits and shift and brake offsets, held as doubles; in the tests, one up or
        /// down step of a numeric box moves a value from 0 by 0.05.
        /// </summary>
        private DIWAAdaptionSettings objAdaption;
        /// <summary>
        /// User data, stored as UserFullName, UserPhone and UserVG in ApplicationSettings.
        /// </summary>
        private string UserFullName, UserPhoneNr, UserVG;
        /// <summary>
        /// Level from the security data, from Customer up to Developer; the four Level images of
        /// ResourceSettings carry the same names.
        /// </summary>
        private UserLevel ActualUserLevel;
        private bool OneDayAccess;
        private bool SwitchSettingsHaveChanged;
        private bool bAdaptionSetIsBusy, bAdaOffsetIsBusyWait;

        /// <summary>
        /// Texts of the controls; in the tests they appear padded with spaces, as in "Report pages
        /// shown     ".
        /// </summary>
        private string TextStrAdminButton, TextStrAdminModeDescription1, TextStrAdminModeHeader, TextStrAdminModeMessage1, TextStrAdminModeMessage2, TextStrAdr;
        private string TextStrAdrECU, TextStrAdrTester, TextStrBDSupervisorButton, TextStrBit, TextStrBitLength, TextStrBitStart;
        private string TextStrByte, TextStrByteLength, TextStrByteStart, TextStrCBEOL, TextStrCBEventMemIsCustomized, TextStrCBLID;
        private string TextStrCBPrio1, TextStrCBPrio2, TextStrCBPrio3, TextStrCBPrio4, TextStrCBPrio5, TextStrCBPrio6;
        private string TextStrCBPrio7, TextStrCBPrio8, TextStrCBRuntimePercentAbs, TextStrCBRuntimePercentRel, TextStrCBRuntimePercentSum, TextStrCBRuntimeValueRaw;
        private string TextStrCBRuntimeValueSum, TextStrCBScaling, TextStrCBadaption, TextStrCBcan, TextStrCBdataset, TextStrCBevent;
        private string TextStrCBhistory, TextStrCBident, TextStrCBio, TextStrCBkeydata, TextStrCBruntime, TextStrCBservice;
        private string TextStrCBsort, TextStrCBstoptime, TextStrClose, TextStrCurrentLevel, TextStrDescriptionAdaptionLimit, TextStrDescriptionAdaptionOffset;
        private string TextStrDescriptionFolderUser, TextStrDescriptionReportBDVisual, TextStrDescriptionReportEventFilter, TextStrDescriptionReportPages, TextStrDescriptionReportUnits, TextStrDiagIdentifier;
        private string TextStrDiagMode, TextStrEOLDescription, TextStrEOLLable, TextStrEOLTab, TextStrEinstellung, TextStrExport;
        private string TextStrFolderClones, TextStrFolderDownloads, TextStrFolderRecordings, TextStrFolderServiceTemplates, TextStrFolderTemp, TextStrFolderUploads;
        private string TextStrFoldersUserData, TextStrGBReportEventCustomize, TextStrGBReportRuntime, TextStrGBoxReportPages, TextStrGBunits, TextStrGetYourSecCode;
        private string TextStrHeaderAdaptionLimit, TextStrHeaderAdaptionOffset, TextStrHeaderAdaptionOffsetBR, TextStrHeaderAdaptionOffsetPA, TextStrHeaderAdaptionOffsetPR, TextStrHexValue;
        private string TextStrImport, TextStrKomWindow, TextStrKommunikation, TextStrLableALpages, TextStrLanguageControl, TextStrLanguageHelpDesc;
        private string TextStrMenuAdaption, TextStrMenuRights, TextStrOverwriteECUfile, TextStrParameterChanged, TextStrProjectName, TextStrProjectVers;
        private string TextStrRBbase, TextStrRBsi, TextStrRBus, TextStrReadOnlyValue, TextStrRechte, TextStrReport;
        private string TextStrResetSettings, TextStrRights, TextStrRightsDescriptor, TextStrSaveSettings, TextStrSaveSettingsMSG, TextStrSprache;
        private string TextStrSpracheDE, TextStrSpracheEN, TextStrSpracheES, TextStrSpracheFR, TextStrSpracheIT, TextStrSprachePL;
        private string TextStrSpracheRU, TextStrSpracheTR, TextStrTapFolders, TextStrTapReportAL, TextStrTapReportBD, TextStrUserDescriptor;
        private string TextStrUserFullname, TextStrUserHeadline, TextStrUserMail, TextStrUserName, TextStrUserPhone, TextStrUserSecCode;
        private string TextStrUserVG, TextStrValueState, TextStrWhiteSpace, TextStrWindowName;

        /// <summary>
        /// Tool tip texts of the window's buttons, boxes and menu items.
        /// </summary>
        private string ToolTipAdr, ToolTipAdrECU, ToolTipAdrTester, ToolTipButtonExit, ToolTipButtonHelp, ToolTipButtonInfo;
        private string ToolTipCBEOL, ToolTipCBEventMemIsCustomized, ToolTipCBLID, ToolTipCBPrio1, ToolTipCBPrio2, ToolTipCBPrio3;
        private string ToolTipCBPrio4, ToolTipCBPrio5, ToolTipCBPrio6, ToolTipCBPrio7, ToolTipCBPrio8, ToolTipCBScalingTab;
        private string ToolTipCBadaption, ToolTipCBcan, ToolTipCBdataset, ToolTipCBevent, ToolTipCBhistory, ToolTipCBident;
        private string ToolTipCBio, ToolTipCBkeydata, ToolTipCBruntime, ToolTipCBservice, ToolTipCBsort, ToolTipCBstoptime;
        private string ToolTipClose, ToolTipDiagIdentifier, ToolTipDiagMode, ToolTipDownloadFormatTyp, ToolTipDownloadHardwareCheck, ToolTipDownloadProjectCheck;
        private string ToolTipDownloadSoftwareCheck, ToolTipEinstellung, ToolTipExport, ToolTipFolderClones, ToolTipFolderDownloads, ToolTipFolderRecordings;
        private string ToolTipFolderServiceTemplates, ToolTipFolderUploads, ToolTipFolders, ToolTipFoldersTemp, ToolTipFoldersUserData, ToolTipFramCheck;
        private string ToolTipImport, ToolTipKomWindow, ToolTipKomWindowRx, ToolTipKomWindowRxColor, ToolTipKomWindowTx, ToolTipKomWindowTxColor;
        private string ToolTipKomWindowXx, ToolTipKomWindowXxColor, ToolTipKommunikation, ToolTipOverrideECUFile, ToolTipPercentAbs, ToolTipPercentRel;
        private string ToolTipPercentSum, ToolTipPlaySounds, ToolTipRBbase, ToolTipRBsi, ToolTipRBus, ToolTipRechte;
        private string ToolTipReport, ToolTipReportAL, ToolTipReportBD, ToolTipResetSettings, ToolTipSaxUpload, ToolTipSaxUploadLID;
        private string ToolTipSprache, ToolTipSpracheDE, ToolTipSpracheEN, ToolTipSpracheES, ToolTipSpracheFR, ToolTipSpracheIT;
        private string ToolTipSprachePL, ToolTipSpracheRU, ToolTipSpracheTR, ToolTipValueSum, ToolTipSaxUploadBlockMask;
    }
}
