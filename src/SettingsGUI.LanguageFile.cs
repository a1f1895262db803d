/*
 * Fills the settings window's text and tooltip fields from the settings XML file, and provides two
 * small helpers for closing the window and flagging changes. ReadLanguageFile opens an XMLReader
 * on the file named by FilenameManagement and stores it in the xmlTextaccess field. It then
 * assigns each string field by looking up a key under the "SettingsGUIclass" section. Longer
 * description texts are passed through MakeCrLF, which turns '|' separators into line breaks
 * padded with TextStrWhiteSpace. CloseWindow saves and closes once, guarded by CloseWindowPending.
 * SettingsHaveChanged only raises the SwitchSettingsHaveChanged flag.
 */
using System;
using System.Windows.Forms;
// Programmteile
using VALLAREX.BasisApplicationLayer.ApplicationInformation;
using VALLAREX.BasisApplicationLayer.IO.XML;

namespace VALLAREX.GaldeRel {
    /// <summary>
    /// SettingsClass
    /// </summary>
    public partial class SettingsGUI : Form {


        #region language methods

        /// <summary>
        /// Implementierung Methoden
        /// liest das lokale Sprachenfile ein und füllt die ez.Strings 
        /// </summary>
        private void ReadLanguageFile() {
            // The wait cursor is shown while the XML file is opened and read entry by entry. It is
            // switched back to the default cursor only at the very end of the method, after the
            // last tooltip has been read.
            Cursor.Current = Cursors.WaitCursor;
            // The project name and version come from the application information object, not from
            // the language file, so they stay the same whichever language is active.
            CApplicationInformation AppVal = new CApplicationInformation();
            // The file name is resolved here, and only its FilenameSettingXML property is used in
            // this method.
            VALLAREX.BasisApplicationLayer.FilenameManagement Filenames = new VALLAREX.BasisApplicationLayer.FilenameManagement();
            // The reader is kept in the xmlTextaccess field rather than a local, so it stays on
            // the form after this method returns. Each call to this method replaces it with a new
            // reader on the same file name.
            xmlTextaccess = new XMLReader(Filenames.FilenameSettingXML);

            // Both values are taken straight from the application information properties, with no
            // lookup key and nothing passed in besides.
            TextStrProjectName = AppVal.ApplicationName;
            TextStrProjectVers = AppVal.ApplicationVersion;
            // Texte aus Spracheninfo holen
            TextStrWindowName = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000000", TextStrWindowName);
            // TaBs
            TextStrEinstellung = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000001", TextStrEinstellung);
            // Every text read passes three arguments: the section "SettingsGUIclass", a key, and
            // the field's own current value. The field is then overwritten with whatever
            // GetLanguageNode returns.
            TextStrKommunikation = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000002", TextStrKommunikation);
            TextStrRechte = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000003", TextStrRechte);
            TextStrSprache = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000004", TextStrSprache);
            // These two keys use the A1 and A2 suffixes rather than a plain number, but they are
            // read from the same section as the numbered keys around them.
            TextStrLanguageControl = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_0000A1", TextStrLanguageControl);
            TextStrLanguageHelpDesc = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_0000A2", TextStrLanguageHelpDesc);
            // The language names for the first five languages use keys 000005 to 000009, while the
            // three added after them use keys in the 000501 to 000503 range.
            TextStrSpracheDE = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000005", TextStrSpracheDE);
            TextStrSpracheEN = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000006", TextStrSpracheEN);
            TextStrSpracheFR = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000007", TextStrSpracheFR);
            TextStrSpracheIT = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000008", TextStrSpracheIT);
            TextStrSpracheES = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000009", TextStrSpracheES);
            TextStrSpracheRU = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000501", TextStrSpracheRU);
            TextStrSprachePL = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000502", TextStrSprachePL);
            TextStrSpracheTR = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000503", TextStrSpracheTR);

            // The reads are independent of each other, so their order within this method can
            // change freely. The exception is a field passed to MakeCrLF, which must already have
            // been read by then.
            TextStrDiagIdentifier = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000010", TextStrDiagIdentifier);
            TextStrDiagMode = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000011", TextStrDiagMode);
            TextStrKomWindow = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000012", TextStrKomWindow);
            TextStrAdr = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000015", TextStrAdr);
            TextStrAdrTester = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000016", TextStrAdrTester);
            TextStrAdrECU = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000017", TextStrAdrECU);
            // Key 000116 sits among the address texts even though its number is far from its
            // neighbours. The key, not its place in this list, decides which entry is read.
            TextStrOverwriteECUfile = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000116", TextStrOverwriteECUfile);
            
            // The report texts start here and run through the runtime checkbox labels further
            // down.
            TextStrReport = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000018", TextStrReport);
            TextStrTapReportAL = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000019", TextStrTapReportAL);
            TextStrTapReportBD = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000020", TextStrTapReportBD);
            TextStrLableALpages = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000021", TextStrLableALpages);
            TextStrGBunits = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000022", TextStrGBunits);
            // The report-pages group box uses key 000070, separate from the 000021 to 000035 run
            // around it.
            TextStrGBoxReportPages = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000070", TextStrGBoxReportPages);
            TextStrCBident = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000024", TextStrCBident);
            TextStrCBservice = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000025", TextStrCBservice);
            TextStrCBevent = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000026", TextStrCBevent);
            TextStrCBkeydata = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000027", TextStrCBkeydata);
            TextStrCBruntime = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000028", TextStrCBruntime);
            TextStrCBstoptime = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000029", TextStrCBstoptime);
            TextStrCBsort = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000030", TextStrCBsort);
            TextStrCBdataset = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000031", TextStrCBdataset);
            TextStrCBadaption = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000032", TextStrCBadaption);
            TextStrCBhistory = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000033", TextStrCBhistory);
            TextStrCBio = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000034", TextStrCBio);
            TextStrCBcan = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000035", TextStrCBcan);
            TextStrCBLID = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000067", TextStrCBLID);
            TextStrCBEOL = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000068", TextStrCBEOL);
            TextStrCBScaling = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000069", TextStrCBScaling);
            // The customized event-memory checkbox uses key 000089. The eight priority checkboxes
            // that follow use 000081 to 000088, one key for each priority number.
            TextStrCBEventMemIsCustomized = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000089", TextStrCBEventMemIsCustomized);
            TextStrCBPrio1 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000081", TextStrCBPrio1);
            TextStrCBPrio2 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000082", TextStrCBPrio2);
            TextStrCBPrio3 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000083", TextStrCBPrio3);
            TextStrCBPrio4 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000084", TextStrCBPrio4);
            TextStrCBPrio5 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000085", TextStrCBPrio5);
            TextStrCBPrio6 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000086", TextStrCBPrio6);
            TextStrCBPrio7 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000087", TextStrCBPrio7);
            TextStrCBPrio8 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000088", TextStrCBPrio8);
            // The group box that holds the priority checkboxes has key 000080, just below the
            // priority keys.
            TextStrGBReportEventCustomize = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000080", TextStrGBReportEventCustomize);
            // The three radio button labels use keys 000036 to 000038.
            TextStrRBus = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000036", TextStrRBus);
            TextStrRBsi = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000037", TextStrRBsi);
            TextStrRBbase = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000038", TextStrRBbase);
            // The runtime group box and its five checkbox labels use keys 000090 to 000095, in the
            // same order as the fields.
            TextStrGBReportRuntime = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000090", TextStrGBReportRuntime);
            TextStrCBRuntimeValueSum = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000091", TextStrCBRuntimeValueSum);
            TextStrCBRuntimePercentSum = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000092", TextStrCBRuntimePercentSum);
            TextStrCBRuntimePercentRel = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000093", TextStrCBRuntimePercentRel);
            TextStrCBRuntimePercentAbs = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000094", TextStrCBRuntimePercentAbs);
            TextStrCBRuntimeValueRaw = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000095", TextStrCBRuntimeValueRaw);

            // The folder texts use keys 000039 to 000047, with key 000041 not used in this group.
            TextStrTapFolders = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000039", TextStrTapFolders);
            TextStrFoldersUserData = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000040", TextStrFoldersUserData);
            TextStrFolderUploads = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000042", TextStrFolderUploads);
            TextStrFolderDownloads = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000043", TextStrFolderDownloads);
            TextStrFolderServiceTemplates = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000044", TextStrFolderServiceTemplates);
            TextStrFolderClones = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000045", TextStrFolderClones);
            TextStrFolderRecordings = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000046", TextStrFolderRecordings);
            TextStrFolderTemp = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000047", TextStrFolderTemp);

            // The save, import, export and close button texts use keys 000057 to 000061.
            TextStrSaveSettings = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000057", TextStrSaveSettings);
            TextStrSaveSettingsMSG = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000058", TextStrSaveSettingsMSG);
            TextStrImport = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000059", TextStrImport);
            TextStrExport = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000060", TextStrExport);
            TextStrClose = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000061", TextStrClose);
            // The reset text is read with key 000023, which is why it falls out of sequence with
            // the other button keys.
            TextStrResetSettings = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000023", TextStrResetSettings);

            // The admin-mode texts use the 0003xx key range.
            TextStrAdminModeDescription1 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000301", TextStrAdminModeDescription1);
            TextStrAdminModeHeader = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000302", TextStrAdminModeHeader);
            TextStrAdminModeMessage1 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000303", TextStrAdminModeMessage1);
            TextStrAdminModeMessage2 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000304", TextStrAdminModeMessage2);
            // The admin button is read with the same key as TextStrAdminModeHeader (000302), so
            // the two fields always end up with the same text.
            TextStrAdminButton = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000302", TextStrAdminButton);
            // The supervisor button text has key 000320, separate from the other admin-mode keys.
            TextStrBDSupervisorButton = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000320", TextStrBDSupervisorButton);

            // Unlike the texts above, each description text passes an empty string as its third
            // argument, not its own earlier value. Its result is then immediately reformatted by
            // MakeCrLF.
            TextStrDescriptionReportPages = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000401", "");
            // This reformatting must follow the read directly above, because MakeCrLF works on the
            // string it is given. Reversing the two lines would format the old value and then
            // overwrite it with the raw, unformatted text.
            TextStrDescriptionReportPages = MakeCrLF(TextStrDescriptionReportPages);
            TextStrDescriptionReportUnits = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000402", "");
            TextStrDescriptionReportUnits = MakeCrLF(TextStrDescriptionReportUnits);
            TextStrDescriptionReportBDVisual = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000403", "");
            TextStrDescriptionReportBDVisual = MakeCrLF(TextStrDescriptionReportBDVisual);
            TextStrDescriptionReportEventFilter = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000404", "");
            TextStrDescriptionReportEventFilter = MakeCrLF(TextStrDescriptionReportEventFilter);
            TextStrDescriptionFolderUser = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000405", "");
            TextStrDescriptionFolderUser = MakeCrLF(TextStrDescriptionFolderUser);
            // EOL
            TextStrEOLTab = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000440", TextStrEOLTab);
            TextStrEOLLable = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000420", TextStrEOLLable);
            TextStrEOLDescription = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000421", TextStrEOLDescription);
            // The EOL description passes its own earlier value to the read, unlike the
            // descriptions above, and is then reformatted in the same way.
            TextStrEOLDescription = MakeCrLF(TextStrEOLDescription);
            // The byte and bit texts are read as plain labels and are not passed through MakeCrLF.
            TextStrByte = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000422", TextStrByte);
            TextStrByteStart = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000423", TextStrByteStart);
            TextStrByteLength = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000424", TextStrByteLength);
            TextStrBit = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000425", TextStrBit);
            TextStrBitStart = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000426", TextStrBitStart);
            TextStrBitLength = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000427", TextStrBitLength);
            TextStrReadOnlyValue = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000428", TextStrReadOnlyValue);
            TextStrValueState = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000429", TextStrValueState);
            TextStrParameterChanged = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000430", TextStrParameterChanged);
            TextStrHexValue = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000431", TextStrHexValue);
            // rights
            TextStrMenuRights = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000700", TextStrMenuRights);
            TextStrRights = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000701", TextStrRights);
            TextStrRightsDescriptor = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000702", TextStrRightsDescriptor);
            TextStrUserMail = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000703", TextStrUserMail);
            TextStrUserSecCode = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000704", TextStrUserSecCode);
            TextStrUserName = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000705", TextStrUserName);
            TextStrCurrentLevel = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000706", TextStrCurrentLevel);
            // The rights descriptor was read above, with three other fields read in between. Only
            // this field of the group is reformatted, and only once.
            TextStrRightsDescriptor = MakeCrLF(TextStrRightsDescriptor);
            TextStrGetYourSecCode = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000707", TextStrGetYourSecCode);
            TextStrUserFullname = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000710", TextStrUserFullname);
            TextStrUserPhone = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000711", TextStrUserPhone);
            TextStrUserVG = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000712", TextStrUserVG);
            // Keys 000708 and 000709 are read after 000710 to 000712. This causes no problem,
            // since no field here depends on another.
            TextStrUserHeadline = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000708", TextStrUserHeadline);
            TextStrUserDescriptor = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000709", TextStrUserDescriptor);
            // The adaption texts use the 0008xx range. Their header and description reads are
            // interleaved, which has no effect on the results.
            TextStrMenuAdaption = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000800", TextStrMenuAdaption);
            TextStrDescriptionAdaptionLimit = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000802", TextStrDescriptionAdaptionLimit);
            TextStrDescriptionAdaptionOffset = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000804", TextStrDescriptionAdaptionOffset);
            TextStrHeaderAdaptionLimit = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000801", TextStrHeaderAdaptionLimit);
            TextStrHeaderAdaptionOffset = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000803", TextStrHeaderAdaptionOffset);
            TextStrHeaderAdaptionOffsetPA = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000805", TextStrHeaderAdaptionOffsetPA);
            TextStrHeaderAdaptionOffsetPR = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000806", TextStrHeaderAdaptionOffsetPR);
            TextStrHeaderAdaptionOffsetBR = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ID_000807", TextStrHeaderAdaptionOffsetBR);

            // Tooltips aus Spracheninfo holen
            ToolTipButtonExit = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000001", "???");
            ToolTipButtonInfo = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000002", "???");
            ToolTipButtonHelp = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000003", "???");
            ToolTipEinstellung = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000004", "???");
            ToolTipKommunikation = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000005", "???");
            ToolTipRechte = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000006", "???");
            ToolTipSprache = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000007", "???");
            ToolTipSpracheDE = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000008", "???");
            ToolTipSpracheEN = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000009", "???");
            ToolTipSpracheFR = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000010", "???");
            ToolTipSpracheIT = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000011", "???");
            ToolTipSpracheES = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000012", "???");
            // The tooltips for the three added languages use keys 000201 to 000203, matching how
            // their name texts were grouped above.
            ToolTipSpracheRU = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000201", "???");
            ToolTipSprachePL = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000202", "???");
            ToolTipSpracheTR = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000203", "???");
            ToolTipDiagIdentifier = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000013", "???");
            ToolTipDiagMode = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000014", "???");
            ToolTipKomWindow = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000015", "???");
            ToolTipKomWindowRx = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000016", "???");
            // The Xx tooltips use keys 000301 and 000302, read among the Rx and Tx ones, which use
            // 000016/000017 and 000060/000061.
            ToolTipKomWindowXx = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000301", "???");
            ToolTipKomWindowTx = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000017", "???");
            // The colour tooltips for receive and transmit use keys 000060 and 000061.
            ToolTipKomWindowRxColor = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000060", "???");
            ToolTipKomWindowTxColor = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000061", "???");
            ToolTipKomWindowXxColor = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000302", "???");
            ToolTipAdr = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000018", "???");
            ToolTipAdrTester = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000019", "???");
            ToolTipAdrECU = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000020", "???");
            ToolTipReport = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000021", "???");
            ToolTipReportAL = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000022", "???");
            ToolTipReportBD = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000023", "???");
            ToolTipResetSettings = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000024", "???");
            ToolTipCBident = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000025", "???");
            ToolTipCBservice = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000026", "???");
            ToolTipCBevent = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000027", "???");
            ToolTipCBkeydata = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000028", "???");
            ToolTipCBruntime = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000029", "???");
            ToolTipCBstoptime = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000030", "???");
            ToolTipCBsort = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000031", "???");
            ToolTipCBdataset = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000032", "???");
            ToolTipCBadaption = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000033", "???");
            ToolTipCBhistory = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000034", "???");
            ToolTipCBio = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000035", "???");
            ToolTipCBcan = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000036", "???");
            ToolTipCBLID = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000067", "???");
            ToolTipCBEOL = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000068", "???");
            // The scaling tooltip field carries a "Tab" suffix that its matching text field
            // TextStrCBScaling does not. Both use the number 000069 in their own key family.
            ToolTipCBScalingTab = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000069", "???");
            ToolTipCBPrio1 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000081", "???");
            ToolTipCBPrio2 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000082", "???");
            ToolTipCBPrio3 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000083", "???");
            ToolTipCBPrio4 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000084", "???");
            ToolTipCBPrio5 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000085", "???");
            ToolTipCBPrio6 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000086", "???");
            ToolTipCBPrio7 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000087", "???");
            ToolTipCBPrio8 = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000088", "???");
            ToolTipCBEventMemIsCustomized = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000089", "???");
            ToolTipRBus = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000037", "???");
            // The three radio buttons all read ToolTip_000037, so they always share a single
            // tooltip text.
            ToolTipRBsi = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000037", "???");
            ToolTipRBbase = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000037", "???");
            ToolTipFolders = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000038", "???");
            ToolTipFoldersUserData = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000039", "???");
            ToolTipFolderUploads = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000041", "???");
            ToolTipFolderDownloads = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000042", "???");
            ToolTipFolderClones = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000043", "???");
            ToolTipFolderServiceTemplates = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000044", "???");
            ToolTipFolderRecordings = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000045", "???");
            ToolTipFoldersTemp = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000059", "???");
            // These three tooltips use keys 000053 to 000055 and have no matching text field read
            // in this method.
            ToolTipSaxUpload = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000053", "???");
            ToolTipSaxUploadLID = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000054", "???");
            ToolTipSaxUploadBlockMask = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000055", "???");
            ToolTipPlaySounds = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000062", "???");
            ToolTipOverrideECUFile = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000063", "???");
            ToolTipImport = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000056", "???");
            ToolTipExport = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000057", "???");
            // The close tooltip reads the same key as ToolTipButtonExit (ToolTip_000001), so both
            // show the same text.
            ToolTipClose = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000001", "???");
            ToolTipValueSum = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000091", "???");
            ToolTipPercentSum = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000092", "???");
            ToolTipPercentRel = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000093", "???");
            // Four runtime tooltips are read, using keys 000091 to 000094, against five runtime
            // checkbox texts read above.
            ToolTipPercentAbs = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000094", "???");

            // The download check tooltips use keys 000110 to 000114. The software check is read
            // before the hardware check, even though its key number is higher.
            ToolTipDownloadSoftwareCheck = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000111", "???");
            ToolTipDownloadHardwareCheck = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000110", "???");
            ToolTipDownloadProjectCheck = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000112", "???");
            ToolTipDownloadFormatTyp = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000113", "???");
            // This is the last entry read from the file. After it, nothing else in the method uses
            // xmlTextaccess.
            ToolTipFramCheck = xmlTextaccess.GetLanguageNode("SettingsGUIclass", "ToolTip_000114", "???");


            // The cursor is reset only once every read above has returned.
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// The string is formatted in two steps: each '|' is replaced by three TextStrWhiteSpace
        /// values, a space and a CR/LF pair, and then three more TextStrWhiteSpace values are added
        /// at the end. For example, with W standing for TextStrWhiteSpace, "A|B" becomes "A" + "WWW
        /// \r\n" + "B" + "WWW". A string without '|' only gets the trailing padding, and an empty
        /// string becomes just the three padding values. A null Text makes the Replace call throw.
        /// TextStrWhiteSpace is not assigned in this file, so the padding is whatever value that
        /// field holds when this method runs.
        /// </summary>
        private string MakeCrLF(string Text) {
            // replaces all the | with /r/n
            // add one TextStrWhiteSpace max 4 because sometimes the text disappears...
            Text = Text.Replace("|", TextStrWhiteSpace + TextStrWhiteSpace + TextStrWhiteSpace + " \r\n");
            // The trailing padding is added once, after every separator has been replaced. So a
            // string with n separators gets 3 * (n + 1) padding values in total.
            return Text + TextStrWhiteSpace + TextStrWhiteSpace + TextStrWhiteSpace;
        }

        #endregion
        #region other methods
        /// <summary>
        /// close settings main window
        /// </summary>
        private void CloseWindow() {
            // The CloseWindowPending flag makes this run at most once while it stays true. Any
            // further call does nothing until something sets the flag again.
            if (CloseWindowPending) {
                // The flag is cleared before saving and closing. If closing the form raises an
                // event whose handler calls this method again, that second call finds the flag
                // false and does nothing.
                CloseWindowPending = false;
                // The settings are saved while the form is still open, before Close runs.
                SaveSettings();                       // save all settings
                // Close runs only after SaveSettings has returned. If SaveSettings throws, Close
                // is not reached, and the flag stays false, so later calls do nothing until the
                // flag is set again.
                Close();                              // close window
            }
        }

        /// <summary>
        /// marks the settings as changed
        /// </summary>
        private void SettingsHaveChanged() {
            // The method only sets the flag to true. Neither method in this file clears it again,
            // and calling it several times has the same effect as calling it once.
            SwitchSettingsHaveChanged = true;
        }


        #endregion
    }
}
