/*
 * Fills and shows a settings window whose texts come in two layers: the Load handler creates fresh
 * display-correction, security and settings objects, then hands control to LoadWindow, which runs
 * a fixed chain of steps. Placeholder texts are written first by SetDefaultLanguage, then
 * ReadLanguageFile may replace them, and only then does SetTextbausteineToGUI copy the resulting
 * string fields onto labels, tabs, menus and tooltips. The many TextStr and ToolTip fields are the
 * state shared between these steps, so the order of calls in LoadWindow matters: each step reads
 * what an earlier one wrote. The Show methods and the final visibility check then act on controls
 * that already carry their captions.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ALADIN.DisplayCorrect;
using VDTSTD = VALLAREX;
using System.IO;
using VALLAREX.BasisApplicationLayer.Security;
using VALLAREX.BasisApplicationLayer.Settings;
using ALADIN.ALADINWinForms.Renderers;



namespace VALLAREX.GaldeRel
{
    /// <summary>
    /// Settings-Form of the ALADINclone Application
    /// </summary>
    public partial class SettingsGUI : Form
    {
        /// <summary>
        /// Starts as true when the form object is constructed, before the Load handler runs.
        /// </summary>
        private bool CloseWindowPending = true;
        private bool ShowScalingTable = true;
        /// <summary>
        /// EMail and SecCode start as empty strings rather than null, so concatenating them or
        /// checking their length works before any real value is assigned.
        /// </summary>
        private string EMail = "";
        private string SecCode = "";
        //------------------------------------------------------------------------------
        /// <summary>
        /// Class contructor, only for InitialiseComponent
        /// </summary>
        public SettingsGUI()
        {
            // Creates the designer-built controls; it must run before anything touches a control,
            // because LoadWindow later sets the menu renderer and writes every caption, and those
            // controls exist only after this call.
            InitializeComponent();
        }//end contructor

        //------------------------------------------------------------------------------
        /// <summary>
        /// Loading the Settings-Form
        /// </summary>
        /// <param name="sender">Sender-Object of the SettingsGUI</param>
        /// <param name="e">EventType of the SettingsGUI</param>
        /// <history>Vers. 3.4.4447 11.11.2011</history>
        /// <history>Vers. 3.5.4714 01.10.2012</history>
        /// <history>Vers. 3.5.4816 21.12.2012</history>
        private void SettingsGUI_Load(object sender, System.EventArgs e)
        {
            //Neuladen der Display-Infos.
            CheckDisplay = new DisplayCorrection();
            // The return value is not used; the call is kept for its effect of reloading the
            // display information.
            CheckDisplay.CheckDisplaySettings();

            // read current user from security-layer
            objSecurity = new Security();

            // The security and settings objects are created in the Load handler, not in the
            // constructor, so they are new before LoadWindow runs; every later step in LoadWindow
            // comes after these three objects exist.
            objSettings = new Settings();

            // function calls
            this.LoadWindow();
        }//end form load

        //------------------------------------------------------------------------------
        /// <summary>
        /// Loads the Window-Elements
        /// </summary>
        /// <history>Vers. 3.4 15.11.2011</history>
        /// <history>Vers. 3.5 21.12.2012</history>
        private void LoadWindow()
        {
            // The custom renderer is attached before any captions or menu texts are set, so the
            // menu strip is drawn with it from the first paint.
            this.menuStrip1.Renderer = new ALADINRenderer();

            // Settings are read first, ahead of both the texts and the Show steps, so the values
            // those steps display are already in place.
            this.ReadSettingsfromObjekt();

            // Order matters here: defaults go in first and the language file is read afterwards,
            // so texts from the file overwrite the placeholders; swapping these two calls would
            // bury the file's texts under the "?_" placeholders, and any field the file does not
            // set keeps its placeholder.
            this.SetDefaultLanguage();
            this.ReadLanguageFile();
            // Copies the final string fields onto the controls; it has to follow both language
            // steps, since controls only get whatever the fields hold at this moment and are not
            // updated again if a field changes later.
            this.SetTextbausteineToGUI();
            
            // These Show steps run after the captions are set, each bringing one section of the
            // window (language menus, supervisor mode, report pages, units, runtime visual, event
            // filter, folders, EOL columns, adaption limits and offsets, user data and rights) in
            // line with the loaded settings.
            this.ShowLanguageControlSetting();
            this.ShowLanguageHelpDescSetting();

            this.ShowBDSupervisorMode();
            this.ShowSelectedReportPages();
            this.ShowUnitReportPages();
            this.ShowBDVisual();
            this.ShowCustomeEventMemory();
            this.ShowFolderSettings();
            this.ShowEOLCols();
            this.ShowAdaLimits();
            this.ShowAdaOffsets();
            this.ShowUserData();
            this.ShowUserRights();

            // Runs last, so whatever it decides about which functions are visible is applied to
            // controls that are already filled and captioned.
            this.CheckVisibleFunctions();

            
        }//End function LoadWindow

        //------------------------------------------------------------------------------
        /// <summary>
        /// Sets the Textbausteine to the GUI
        /// </summary>
        /// <history>Vers. 3.4 18.10.2011</history>
        /// <history>Vers. 3.5 11.06.2012</history>
        /// <history>Vers. 3.5 22.08.2012</history>
        private void SetTextbausteineToGUI()
        {
            // The title joins project name, version and window name with two spaces between each;
            // with the default placeholders it reads "?_  _?.?_  ?_ALADIN Settings".
            this.Text = TextStrProjectName + "  " + TextStrProjectVers + "  " + TextStrWindowName;

            // Top-level menu headers are padded on both sides with TextStrWhiteSpace, five spaces
            // by default, so "?_Einstellungen" becomes "     ?_Einstellungen     ".
            toolStripMenuItemEinstellungen.Text = TextStrWhiteSpace + TextStrEinstellung + TextStrWhiteSpace;
            toolStripMenuItemRechte.Text = TextStrWhiteSpace + TextStrRechte + TextStrWhiteSpace;
            toolStripMenuItemSprache.Text = TextStrWhiteSpace + TextStrSprache + TextStrWhiteSpace;
            toolStripMenuItemResetSettings.Text = TextStrResetSettings;
            toolStripMenuItemExport.Text = TextStrExport;
            toolStripMenuItemImport.Text = TextStrImport;
            toolStripMenuItemClose.Text = TextStrClose;
            toolStripMenuItemSpracheDE.Text = TextStrSpracheDE;
            toolStripMenuItemSpracheEN.Text = TextStrSpracheEN;
            toolStripMenuItemSpracheES.Text = TextStrSpracheES;
            toolStripMenuItemSpracheFR.Text = TextStrSpracheFR;
            toolStripMenuItemSpracheIT.Text = TextStrSpracheIT;
            toolStripMenuItemSpracheRU.Text = TextStrSpracheRU;
            toolStripMenuItemSprachePL.Text = TextStrSprachePL;
            toolStripMenuItemSpracheTR.Text = TextStrSpracheTR;

            toolStripMenuItemEinstellungen.Text = TextStrWhiteSpace + TextStrEinstellung + TextStrWhiteSpace;
            toolStripMenuItemRechte.Text = TextStrWhiteSpace + TextStrRechte + TextStrWhiteSpace;
            toolStripMenuItemSprache.Text = TextStrWhiteSpace + TextStrSprache + TextStrWhiteSpace;

            // The help-language submenu gets no strings of its own: its German and English entries
            // reuse the same TextStrSpracheDE and TextStrSpracheEN as the main language menu.
            toolStripMenuItemLanguageControl.Text = TextStrLanguageControl;
            toolStripMenuItemLanguageHelpDesc.Text = TextStrLanguageHelpDesc;
            toolStripMenuItemSpracheHelpDE.Text = TextStrSpracheDE;
            toolStripMenuItemSpracheHelpEN.Text = TextStrSpracheEN;
            
            ToolStripMenuItemSetBDSupervisorMode.Text = TextStrBDSupervisorButton;
             
            // Tab captions are padded with fixed literal spaces, not with TextStrWhiteSpace, so
            // their width does not follow the padding value that the language step provides.
            tabPageReportAL.Text = " " + TextStrTapReportAL + "        ";
            tabPageFolders.Text = "           " + TextStrTapFolders + "  ";
            tabPageEOL.Text = "   " + TextStrEOLTab + "  ";
            tabPageRights.Text = "         " + TextStrMenuRights + "  ";

            //Rights
            this.customLabelRights.Text = this.TextStrRights + this.TextStrWhiteSpace;
            // Labels and check boxes get TextStrWhiteSpace appended at the end only, which leaves
            // trailing room after each text.
            this.customLabelDescriptionRights.Text = this.TextStrRightsDescriptor + this.TextStrWhiteSpace;
            this.customLabelUserName.Text = this.TextStrUserName + this.TextStrWhiteSpace;
            this.customLabelSecCode.Text = this.TextStrUserSecCode + this.TextStrWhiteSpace;
            this.customLabelEMail.Text = this.TextStrUserMail + this.TextStrWhiteSpace;
            this.customLabelLevel.Text = this.TextStrCurrentLevel + this.TextStrWhiteSpace;

            this.customLabelUserData.Text = this.TextStrUserHeadline + this.TextStrWhiteSpace;
            this.customLabelUserFullName.Text = this.TextStrUserFullname + this.TextStrWhiteSpace;
            this.customLabelUserPhoneNr.Text = this.TextStrUserPhone + this.TextStrWhiteSpace;
            this.customLabelUserVG.Text = this.TextStrUserVG + this.TextStrWhiteSpace;
            //END: Rights

            //EOL-Settings
            this.customLabelEOLCols.Text = this.TextStrEOLLable + this.TextStrWhiteSpace;
            this.customLabelDescriptionEOLCols.Text = this.TextStrEOLDescription + this.TextStrWhiteSpace;

            // Caption order in this block follows the check boxes, not the order of the strings in
            // SetDefaultLanguage; each EOL column check box gets its matching EOL text plus the
            // padding.
            this.customCheckBoxTransEOLBit.Text = this.TextStrBit + this.TextStrWhiteSpace;
            this.customCheckBoxTransEOLBitLength.Text = this.TextStrBitLength + this.TextStrWhiteSpace;
            this.customCheckBoxTransEOLBitStart.Text = this.TextStrBitStart + this.TextStrWhiteSpace;
            this.customCheckBoxTransEOLByte.Text = this.TextStrByte + this.TextStrWhiteSpace;
            this.customCheckBoxTransEOLByteLength.Text = this.TextStrByteLength + this.TextStrWhiteSpace;
            this.customCheckBoxTransEOLByteStart.Text = this.TextStrByteStart + this.TextStrWhiteSpace;
            this.customCheckBoxTransEOLReadOnly.Text = this.TextStrReadOnlyValue + this.TextStrWhiteSpace;
            this.customCheckBoxTransEOLState.Text = this.TextStrValueState + this.TextStrWhiteSpace;
            this.customCheckBoxTransEOLParaChanged.Text = this.TextStrParameterChanged + this.TextStrWhiteSpace;
            this.customCheckBoxTransEOLHexValue.Text = this.TextStrHexValue + this.TextStrWhiteSpace;
            //END: EOL

            //Report Settings
            //Inhalte des Report
            this.customLabelReportPages.Text = this.TextStrGBoxReportPages + this.TextStrWhiteSpace;
            // Each report-page check box is paired with one TextStrCB string; the Config box takes
            // the IO text and the Scourcer box takes the CAN text, so the control name and the
            // string name do not always match.
            this.customCheckBoxReportPage_Service.Text = this.TextStrCBservice + this.TextStrWhiteSpace;
            this.customCheckBoxReportPage_Ident.Text = this.TextStrCBident + this.TextStrWhiteSpace;
            this.customCheckBoxReportPage_EventMem.Text = this.TextStrCBevent + this.TextStrWhiteSpace;
            this.customCheckBoxReportPage_history.Text = this.TextStrCBhistory + this.TextStrWhiteSpace;
            this.customCheckBoxReportPage_KeyData.Text = this.TextStrCBkeydata + this.TextStrWhiteSpace;
            this.customCheckBoxReportPage_Runtime.Text = this.TextStrCBruntime + this.TextStrWhiteSpace;
            this.customCheckBoxReportPage_StopTimes.Text = this.TextStrCBstoptime + this.TextStrWhiteSpace;
            this.customCheckBoxReportPage_SORT.Text = this.TextStrCBsort + this.TextStrWhiteSpace;
            this.customCheckBoxReportPage_Adaption.Text = this.TextStrCBadaption + this.TextStrWhiteSpace;
            this.customCheckBoxReportPage_dataset.Text = this.TextStrCBdataset + this.TextStrWhiteSpace;
            this.customCheckBoxReportPage_Config.Text = this.TextStrCBio + this.TextStrWhiteSpace;
            this.customCheckBoxReportPage_Scourcer.Text = this.TextStrCBcan + this.TextStrWhiteSpace;
            this.customCheckBoxReportPage_LID.Text = this.TextStrCBLID + this.TextStrWhiteSpace;
            this.customCheckBoxReportPage_EOL.Text = this.TextStrCBEOL + this.TextStrWhiteSpace;
            this.customCheckBoxReportPage_IdentScaling.Text = this.TextStrCBScaling + this.TextStrWhiteSpace;

            this.customLabelGetCode.Text = this.TextStrGetYourSecCode + this.TextStrWhiteSpace;
            this.customLabelReportFilter.Text = this.TextStrGBReportEventCustomize + this.TextStrWhiteSpace;
            // Eight event-memory priority check boxes, Prio1 to Prio8, each get their own text.
            this.customCheckBoxEventMemPrio1.Text = this.TextStrCBPrio1 + this.TextStrWhiteSpace;
            this.customCheckBoxEventMemPrio2.Text = this.TextStrCBPrio2 + this.TextStrWhiteSpace;
            this.customCheckBoxEventMemPrio3.Text = this.TextStrCBPrio3 + this.TextStrWhiteSpace;
            this.customCheckBoxEventMemPrio4.Text = this.TextStrCBPrio4 + this.TextStrWhiteSpace;
            this.customCheckBoxEventMemPrio5.Text = this.TextStrCBPrio5 + this.TextStrWhiteSpace;
            this.customCheckBoxEventMemPrio6.Text = this.TextStrCBPrio6 + this.TextStrWhiteSpace;
            this.customCheckBoxEventMemPrio7.Text = this.TextStrCBPrio7 + this.TextStrWhiteSpace;
            this.customCheckBoxEventMemPrio8.Text = this.TextStrCBPrio8 + this.TextStrWhiteSpace;
            
            // The units label takes TextStrGBunits with no trailing padding, unlike the labels
            // around it.
            this.customLabelReportUnits.Text = this.TextStrGBunits;
            this.customRadioButtonReportUnitDefault.Text = this.TextStrRBbase + this.TextStrWhiteSpace;
            this.customRadioButtonReportUnitSI.Text = this.TextStrRBsi + this.TextStrWhiteSpace;
            this.customRadioButtonReportUnitUS.Text = this.TextStrRBus + this.TextStrWhiteSpace;
            this.customLabelReportRuntimeVisual.Text = this.TextStrGBReportRuntime + this.TextStrWhiteSpace;
            this.customCheckBoxReportBDpercentAbs.Text = this.TextStrCBRuntimePercentAbs + this.TextStrWhiteSpace;
            this.customCheckBoxReportBDpercentRel.Text = this.TextStrCBRuntimePercentRel + this.TextStrWhiteSpace;
            this.customCheckBoxReportBDpercentSum.Text = this.TextStrCBRuntimePercentSum + this.TextStrWhiteSpace;
            this.customCheckBoxReportBDValueSum.Text = this.TextStrCBRuntimeValueSum + this.TextStrWhiteSpace;
            this.customCheckBoxReportBDValueRaw.Text = this.TextStrCBRuntimeValueRaw + this.TextStrWhiteSpace;
            //END: Report Settings

            //Folder Settings
            this.customLabelFolderDownloads.Text = this.TextStrFolderDownloads + "\r";
            // Folder labels end with a carriage return instead of the whitespace padding used by
            // the other labels.
            this.customLabelFolderServiceTemplates.Text = this.TextStrFolderServiceTemplates + "\r";
            this.customLabelFolderClones.Text = this.TextStrFolderClones + "\r";
            this.customLabelFolderTemp.Text = this.TextStrFolderTemp + "\r";
            //END: Folder Settings

            //Adaption
            this.tabPageAdaption.Text = "         " + this.TextStrMenuAdaption + "  ";
            this.customLabelAdaptionHeaderLimit.Text = this.TextStrHeaderAdaptionLimit + this.TextStrWhiteSpace;
            this.customLabelAdaptionHeaderOffset.Text = this.TextStrHeaderAdaptionOffset + this.TextStrWhiteSpace;
            this.customLabelAdaptionHeaderOffsetBR.Text = this.TextStrHeaderAdaptionOffsetBR + this.TextStrWhiteSpace;
            this.customLabelAdaptionHeaderOffsetPA.Text = this.TextStrHeaderAdaptionOffsetPA + this.TextStrWhiteSpace;
            this.customLabelAdaptionHeaderOffsetPR.Text = this.TextStrHeaderAdaptionOffsetPR + this.TextStrWhiteSpace;
            this.customLabelDescriptionAdaptionLimit.Text = this.TextStrDescriptionAdaptionLimit + this.TextStrWhiteSpace;
            this.customLabelDescriptionAdaptionOffset.Text = this.TextStrDescriptionAdaptionOffset + this.TextStrWhiteSpace;
            //END: Adaption

           //Tooltips
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportPage_Service, ToolTipCBservice);
            // SetToolTip attaches one text to one control through the shared ToolTip component,
            // and a later call for the same control replaces the earlier text; if a tooltip field
            // is null or empty, that control shows no tooltip.
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportPage_Ident, ToolTipCBident);
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportPage_EventMem, ToolTipCBevent);
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportPage_history, ToolTipCBhistory);
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportPage_KeyData, ToolTipCBkeydata);
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportPage_Runtime, ToolTipCBruntime);
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportPage_StopTimes, ToolTipCBstoptime);
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportPage_SORT, ToolTipCBsort);
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportPage_Adaption, ToolTipCBadaption);
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportPage_dataset, ToolTipCBdataset);
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportPage_Config, ToolTipCBio);
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportPage_Scourcer, ToolTipCBcan);
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportPage_LID, ToolTipCBLID);
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportPage_EOL, ToolTipCBEOL);
            // The scaling check box takes ToolTipCBScalingTab, whose name differs from the
            // TextStrCBScaling caption it is paired with.
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportPage_IdentScaling, ToolTipCBScalingTab);

            this.toolTipSettings.SetToolTip(this.customCheckBoxEventMemPrio1, ToolTipCBPrio1);
            this.toolTipSettings.SetToolTip(this.customCheckBoxEventMemPrio2, ToolTipCBPrio2);
            this.toolTipSettings.SetToolTip(this.customCheckBoxEventMemPrio3, ToolTipCBPrio3);
            this.toolTipSettings.SetToolTip(this.customCheckBoxEventMemPrio4, ToolTipCBPrio4);
            this.toolTipSettings.SetToolTip(this.customCheckBoxEventMemPrio5, ToolTipCBPrio5);
            this.toolTipSettings.SetToolTip(this.customCheckBoxEventMemPrio6, ToolTipCBPrio6);
            this.toolTipSettings.SetToolTip(this.customCheckBoxEventMemPrio7, ToolTipCBPrio7);
            this.toolTipSettings.SetToolTip(this.customCheckBoxEventMemPrio8, ToolTipCBPrio8);
            
            // Units radio buttons and the runtime visual check boxes follow; the raw-value check
            // box is not given a tooltip in this block.
            this.toolTipSettings.SetToolTip(this.customRadioButtonReportUnitDefault, ToolTipRBbase);
            this.toolTipSettings.SetToolTip(this.customRadioButtonReportUnitSI, ToolTipRBsi);
            this.toolTipSettings.SetToolTip(this.customRadioButtonReportUnitUS, ToolTipRBus);
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportBDpercentAbs, ToolTipPercentAbs);
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportBDpercentRel, ToolTipPercentRel);
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportBDpercentSum, ToolTipPercentSum);
            this.toolTipSettings.SetToolTip(this.customCheckBoxReportBDValueSum, ToolTipValueSum);
  
            // The exit and help buttons and the three folder buttons get tooltips; the downloads
            // folder has a label above but no button tooltip here.
            this.toolTipSettings.SetToolTip(this.ButtonExit, ToolTipButtonExit);
            this.toolTipSettings.SetToolTip(this.ButtonHelp, ToolTipButtonHelp);

            this.toolTipSettings.SetToolTip(this.glassButtonFolderClones, ToolTipFolderClones);
            this.toolTipSettings.SetToolTip(this.glassButtonFolderServiceTemplates, ToolTipFolderServiceTemplates);
            this.toolTipSettings.SetToolTip(this.glassButtonFolderTemp, ToolTipFoldersTemp);

            // Menu items are ToolStripItems, not Controls, so they cannot go through the ToolTip
            // component and take their text through their own ToolTipText property instead.
            this.toolStripMenuItemEinstellungen.ToolTipText = ToolTipEinstellung;
            this.toolStripMenuItemRechte.ToolTipText = ToolTipRechte;
            
            // Language tooltips are set for German, English, French, Italian and Spanish; the
            // Russian, Polish and Turkish items get none here.
            this.toolStripMenuItemSprache.ToolTipText = ToolTipSprache;
            this.toolStripMenuItemSpracheDE.ToolTipText = ToolTipSpracheDE;
            this.toolStripMenuItemSpracheEN.ToolTipText = ToolTipSpracheEN;
            this.toolStripMenuItemSpracheFR.ToolTipText = ToolTipSpracheFR;
            this.toolStripMenuItemSpracheIT.ToolTipText = ToolTipSpracheIT;
            this.toolStripMenuItemSpracheES.ToolTipText = ToolTipSpracheES;

            // These four menu items have their captions set above and get their tooltips here.
            toolStripMenuItemResetSettings.ToolTipText = ToolTipResetSettings;
            toolStripMenuItemExport.ToolTipText = ToolTipExport;
            toolStripMenuItemImport.ToolTipText = ToolTipImport;
            toolStripMenuItemClose.ToolTipText = ToolTipClose;
            
            //END: Tooltips
            
            //Description
            this.customLabelDescriptionReportPages.Text = this.TextStrDescriptionReportPages + this.TextStrWhiteSpace;
            // Description labels come last and use the same trailing padding; the user-data
            // description takes TextStrUserDescriptor, whose default is "?_?".
            this.customLabelDescriptionUnits.Text = this.TextStrDescriptionReportUnits + this.TextStrWhiteSpace;
            this.customLabelDescriptionBDVisual.Text = this.TextStrDescriptionReportBDVisual + this.TextStrWhiteSpace;
            this.customLabelDescriptionEventFilter.Text = this.TextStrDescriptionReportEventFilter + this.TextStrWhiteSpace;
            this.customLabelDescriptionFolderUser.Text = TextStrDescriptionFolderUser + TextStrWhiteSpace;
            this.customLabelDescriptionUserData.Text = TextStrUserDescriptor + TextStrWhiteSpace;

            
        }//End function SetTextbausteineToGUI

        
        /// <summary>
        /// Sets Default Language
        /// </summary>
        /// <history>Vers. 3.5 21.09.2012</history>
        /// <history>Vers. 3.5 25.10.2012</history>
        private void SetDefaultLanguage()
        {
            //Adaptionsdaten
            this.TextStrMenuAdaption = "?_Adaptionsdaten";
            // Every visible default begins with "?_", so any text that the later language step
            // leaves unchanged shows up marked on screen instead of appearing as a blank label.
            this.TextStrHeaderAdaptionLimit = "?_Grenzen für Ampelfunktion";
            this.TextStrHeaderAdaptionOffset = "?_Offsets für Ampelfunktion";
            this.TextStrHeaderAdaptionOffsetPA = "?_Schaltadaption pa-Korrektur Offset [bar]";
            this.TextStrHeaderAdaptionOffsetPR = "?_Schaltadaption pr-Korrektur Offset [bar]";
            this.TextStrHeaderAdaptionOffsetBR = "?_Bremsadaption pr-Korrektur Offset [bar]";
            // These two descriptions are only stored as texts; this method computes nothing from
            // limits or offsets.
            this.TextStrDescriptionAdaptionOffset = "?_Grenzwert = Limit + Offset";
            this.TextStrDescriptionAdaptionLimit = "?_Delta Druck-Limits, bei denen die Warnsymbole aktiviert werden.";
          
            //Eingenschaften
            this.TextStrAdminButton = "?_Administrator-Modus";
            // The supervisor text is the one SetTextbausteineToGUI puts on the supervisor menu
            // item; the admin texts are only stored in their fields.
            this.TextStrBDSupervisorButton = "?_Betriebsdaten Supervisor-Modus";
            this.TextStrAdminModeMessage1 = "?_Achtung! Sie können jetzt den Administrator-Modus aktivieren.";
            this.TextStrAdminModeMessage2 = "?_Der Administrator-Modus ist bereits aktiviert.";

            // Report and tab texts that SetTextbausteineToGUI reads for the report tab and the
            // folders tab caption.
            this.TextStrReport = "?_ECU-Report";
            this.TextStrTapReportAL = "?_Report-Einstellungen";
            this.TextStrTapReportBD = "?_Report-Betriebsdaten";
            this.TextStrTapFolders = "?_Verzeichnisse";
            this.TextStrLableALpages = "?_Inhalte des Report";

            this.TextStrGBunits = "?_Einheiten im Report";
            this.TextStrResetSettings = "?_Alle Einstellungen zurücksetzten";
            this.TextStrSaveSettings = "?_Einstellungen speichern?";
            this.TextStrSaveSettingsMSG = "?_Möchten Sie alle Einstellungen speichern?";

            this.TextStrWindowName = "?_ALADIN Settings";
            // The only default without the "?_" marker: five plain spaces used as padding for
            // nearly every caption, so changing its length widens or narrows all padded labels and
            // menu headers at once.
            this.TextStrWhiteSpace = "     ";
            this.TextStrEinstellung = "?_Einstellungen";
            this.TextStrKommunikation = "?_Kommuniktation";
            this.TextStrRechte = "?_Administrator";
            
            //Language
            this.TextStrSprache = "?_Benutzersprache";
            // Texts for the rights tab and the user-data fields; "?_Rechte" goes onto the rights
            // tab caption and the rest go onto the labels beside the user fields.
            this.TextStrMenuRights = "?_Rechte";
            this.TextStrRights = "?_Benutzerrechte";
            this.TextStrRightsDescriptor = "?_Zugangsrechte";
            this.TextStrUserMail = "?_E-Mail ";
            this.TextStrUserSecCode = "?_Zugriffscode";
            this.TextStrUserName = "?_Benutzername";
            this.TextStrCurrentLevel = "?_UserLevel:";
            this.TextStrGetYourSecCode = "?_RequestKey";
            this.TextStrUserFullname = "?_Name";
            this.TextStrUserHeadline = "?_Anwenderdaten";
            this.TextStrUserPhone = "?_Telefon";
            this.TextStrUserVG = "?_Servicegesellschaft";
            this.TextStrUserDescriptor = "?_?";

            // Captions for the two language submenus, one for the program and one for the help.
            this.TextStrLanguageControl = "?_für Programm";
            this.TextStrLanguageHelpDesc = "?_für Hilfe";

            // Eight language names; the main language menu shows all eight, while the help submenu
            // uses only the German and English ones.
            this.TextStrSpracheDE = "?_Deutsch";
            this.TextStrSpracheEN = "?_Englisch";
            this.TextStrSpracheFR = "?_Französisch";
            this.TextStrSpracheIT = "?_Italienisch";
            this.TextStrSpracheES = "?_Spanisch";
            this.TextStrSpracheRU = "?_Russisch";
            this.TextStrSprachePL = "?_Polnisch";
            this.TextStrSpracheTR = "?_Türkisch";

            this.TextStrDiagIdentifier = "?_Baudreate / BaudrateIdentifier";
            this.TextStrDiagMode = "?_DiagnosticMode";
            this.TextStrKomWindow = "?_Kommunikationsbeobachter";
            this.TextStrAdr = "?_KWP-Adressen";
            this.TextStrAdrTester = "?_KWP-Tester-Adresse";
            this.TextStrAdrECU = "?_KWP-Steuergeräte-Adresse";

            this.TextStrReport = "?_ECU-Report";
            this.TextStrTapReportAL = "?_Report-Einstellungen";
            this.TextStrTapReportBD = "?_Report-Betriebsdaten";
            this.TextStrTapFolders = "?_Verzeichnisse";
            this.TextStrLableALpages = "?_Inhalte des Report";

            this.TextStrGBunits = "?_Einheiten im Report";
            this.TextStrResetSettings = "?_Alle Einstellungen zurücksetzten";

            // Report-page captions, one for each report-page check box on the report tab.
            this.TextStrGBoxReportPages = "?_Angezeigte Report-Seiten";
            this.TextStrCBident = "?_Identifikaationsdaten";
            this.TextStrCBservice = "?_Servicedaten";
            this.TextStrCBevent = "?_Ereignisspeicher";
            this.TextStrCBkeydata = "?_Kennzahlen";
            this.TextStrCBruntime = "?_Betriebsdaten";
            this.TextStrCBstoptime = "?_Stoppzeitenanalyse";
            this.TextStrCBsort = "?_SORT-Diagramme";
            this.TextStrCBdataset = "?_Datensatzanlayse";
            this.TextStrCBadaption = "?_Adaptionsdaten";
            this.TextStrCBhistory = "?_Historyspeicher";
            this.TextStrCBio = "?_IO-Konfiguration";
            this.TextStrCBcan = "?_CAN-Konfiguration";
            this.TextStrCBLID = "?_LID";
            this.TextStrCBEOL = "?_EOL";
            this.TextStrCBScaling = "?_ScalingTab";

            // Heading and eight priority captions for the event-memory filter check boxes.
            this.TextStrGBReportEventCustomize = "?_Ereignisspeicher Filter";
            this.TextStrCBPrio1 = "?_Prio1";
            this.TextStrCBPrio2 = "?_Prio2";
            this.TextStrCBPrio3 = "?_Prio3";
            this.TextStrCBPrio4 = "?_Prio4";
            this.TextStrCBPrio5 = "?_Prio5";
            this.TextStrCBPrio6 = "?_Prio6";
            this.TextStrCBPrio7 = "?_Prio7";
            this.TextStrCBPrio8 = "?_Prio8";
            
            this.TextStrCBEventMemIsCustomized = "?_Ereignispeicher filtern";

            // Captions for the three mutually exclusive unit radio buttons: base, SI and US.
            this.TextStrRBus = "?_US-Einheiten";
            this.TextStrRBsi = "?_SI-Einheiten";
            this.TextStrRBbase = "?_Basis-Einheiten";

            // Captions for the five runtime visual check boxes, from value sum to raw value.
            this.TextStrGBReportRuntime = "?_Betriebsdaten-Visualisierung";
            this.TextStrCBRuntimeValueSum = "?_Feldwertsumme anzeigen";
            this.TextStrCBRuntimePercentSum = "?_Prozentsumme anzeigen";
            this.TextStrCBRuntimePercentRel = "?_Relativer Anteil anzeigen";
            this.TextStrCBRuntimePercentAbs = "?_Absoulter Anteil anzeigen";
            this.TextStrCBRuntimeValueRaw = "?_Rohwert anzeigen";
            
            this.TextStrFoldersUserData = "?_Anwender Verzeichnisse";
            this.TextStrOverwriteECUfile = "?_ECU-File überschreiben";
            this.TextStrSaveSettings = "?_Einstellungen speichern?";
            this.TextStrSaveSettingsMSG = "?_Möchten Sie alle Einstellungen speichern?";
            // Texts for the import, export and close menu items.
            this.TextStrImport = "?_Einstellungen importieren";
            this.TextStrExport = "?_Einstellungen exportieren";
            this.TextStrClose = "?_Beenden";

            // Project name and version go into the window title; with these defaults the title
            // starts with "?_  _?.?_".
            this.TextStrProjectName = "?_";
            this.TextStrProjectVers = "_?.?_";

            //EOL
            this.TextStrEOLTab = "?_EOL";
            this.TextStrEOLLable = "?_EOL-Spalten";
            this.TextStrEOLDescription = "?_Auswahl der EOL Spalten";
            this.TextStrByte = "?_Byte";
            this.TextStrByteStart = "?_ByteStart";
            this.TextStrByteLength = "?_ByteLength";
            this.TextStrBit = "?_Bit";
            this.TextStrBitStart = "?_BitStart";
            this.TextStrBitLength = "?_BitLEngth";
            this.TextStrReadOnlyValue = "?_ReadOnly";
            this.TextStrValueState = "?_ValueState";
            this.TextStrParameterChanged = "?_ParameterChanged";
            this.TextStrHexValue = "?_Value in HEx";
            //end EOL

            this.TextStrFolderUploads = "?_Ziel Upload";
            // Folder texts; SetTextbausteineToGUI puts the downloads, service templates, clones
            // and temp ones onto their labels, each followed by a carriage return.
            this.TextStrFolderDownloads = "?_Quelle Downloads";
            this.TextStrFolderServiceTemplates = "?_Quelle Service Templates";
            this.TextStrFolderRecordings = "?_Ziel Recordings";
            this.TextStrFolderClones = "?_Ziel Clones";
            this.TextStrFolderTemp = "?_Temporäres-Verzeichnis";
        }//End function SetDefaultLanguage
    }//end class SettingsGUI
}//end namespace
