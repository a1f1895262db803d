/*
 * Keeps the settings form's own fields, its menus and controls, and the shared objSettings object
 * in step. ReadSettingsfromObjekt copies values from objSettings and objSecurity into form fields
 * and draws a random four-digit number. Show methods paint field values onto menu marks and
 * controls. The matching HaveChanged methods read the controls back, write the result into
 * objSettings, and call the Show method again so the controls mirror what was stored; each
 * single-option change ends with a call to SettingsHaveChanged. Click handlers only forward to
 * these shared methods, while import, export and reset act on the whole settings object and then
 * reload the window through LoadWindow.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using VALLAREX.BasisApplicationLayer;
using GaldeRel;

namespace VALLAREX.GaldeRel
{
  public partial class SettingsGUI : Form
  {
    #region private functions
    /// <summary>
    /// Copies each option group into the form's own fields, which the Show methods later render.
    /// From objSettings.AllSettings it takes the application, reporting, paths, EOL and adaption
    /// groups; from objSecurity.AllSecurity it takes the user mail, code, level and one-day access.
    /// It ends by drawing a fresh number, so each call replaces any number shown and stored by an
    /// earlier call.
    /// </summary>
    private void ReadSettingsfromObjekt()
    {
      this.ActualLanguageControl = objSettings.AllSettings.ApplicationSets.ActualControlLanguage;
      this.ActualLanguageHelpDesc = objSettings.AllSettings.ApplicationSets.ActualHelpDescLanguage;
      this.BDSupervisorMode = objSettings.AllSettings.ReportingSets.RuntimeDataSupervisorMode;

      this.AktuelleEinheit = objSettings.AllSettings.ApplicationSets.Unit;

      // SelectedPages and the event memory filter come from ReportingSets here, and the change
      // methods below write them back to the same properties.
      this.SelectedPages = objSettings.AllSettings.ReportingSets.SelectedPages;
      this.ShowScalingTable = objSettings.AllSettings.ReportingSets.ShowScalingTable;
      this.BDshowValueRaw = objSettings.AllSettings.ReportingSets.RuntimeDataShowValueRaw;
      this.BDshowValueSum = objSettings.AllSettings.ReportingSets.RuntimeDataShowValueSum;
      this.BDshowPercentSum = objSettings.AllSettings.ReportingSets.RuntimeDataShowPercentSum;
      this.BDshowPercentRel = objSettings.AllSettings.ReportingSets.RuntimeDataShowPercentRel;
      this.BDshowPercentAbs = objSettings.AllSettings.ReportingSets.RuntimeDataShowPercentAbs;
      this.EventMemoryCustomeSetting = objSettings.AllSettings.ReportingSets.EventMemoryFilter;
      this.EventMemoryIsCustomized = objSettings.AllSettings.ReportingSets.EventMemoryIsCustomized;

      this.FolderUploads = objSettings.AllSettings.PathsAndFilesSets.PathUploads;
      this.FolderDownloads = objSettings.AllSettings.PathsAndFilesSets.PathDownloads;
      this.FolderServiceTemplates = objSettings.AllSettings.PathsAndFilesSets.PathServiceTemplates;
      this.FolderRecordings = objSettings.AllSettings.PathsAndFilesSets.PathRecordings;
      this.FolderClones = objSettings.AllSettings.PathsAndFilesSets.PathECUClone;
      this.FolderTemp = objSettings.AllSettings.PathsAndFilesSets.PathTemp;

      this.EOLShowByte = objSettings.AllSettings.EOLSets.EOLShowByte;
      this.EOLShowByteStart = objSettings.AllSettings.EOLSets.EOLShowByteStart;
      this.EOLShowByteLength = objSettings.AllSettings.EOLSets.EOLShowByteLength;
      this.EOLShowBit = objSettings.AllSettings.EOLSets.EOLShowBit;
      this.EOLShowBitStart = objSettings.AllSettings.EOLSets.EOLShowBitStart;
      this.EOLShowBitLength = objSettings.AllSettings.EOLSets.EOLShowBitLength;
      this.EOLShowParameterChanged = objSettings.AllSettings.EOLSets.EOLShowParameterChanged;
      this.EOLShowReadOnlyValue = objSettings.AllSettings.EOLSets.EOLShowReadOnlyValue;
      this.EOLShowValueState = objSettings.AllSettings.EOLSets.EOLShowValueState;
      this.EOLShowValueHex = objSettings.AllSettings.EOLSets.EOLShowValueHex;
      this.EOLIgnoreEditDataset = objSettings.AllSettings.EOLSets.EOLIgnoreEditDataset;

      // The adaption group is taken over as one value rather than property by property like the
      // other groups.
      this.objAdaption = objSettings.AllSettings.DIWAAdaptionSets;

      //Nutzer Data
      this.UserFullName = objSettings.AllSettings.ApplicationSets.UserFullName;
      this.UserPhoneNr = objSettings.AllSettings.ApplicationSets.UserPhone;
      this.UserVG = objSettings.AllSettings.ApplicationSets.UserVG;

      //Security
      this.EMail = objSecurity.AllSecurity.UserMailAdr;
      this.SecCode = objSecurity.AllSecurity.UserSecurityCode;
      this.ActualUserLevel = objSecurity.AllSecurity.UserLevel;
      this.OneDayAccess = objSecurity.AllSecurity.OneDayAccess;

      // Four bytes from the cryptographic generator form one unsigned 32-bit value for the number
      // computed below.
      byte[] randomBytes = new byte[4];
      using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
      {
        rng.GetBytes(randomBytes);
      }
      // The remainder of a division by 8998 lies in 0..8997, so adding 1001 yields 1001..9998,
      // always four digits. Example: a raw value of 9000 gives 9000 % 8998 = 2 and the number
      // 1003. The unsigned modulo happens before the int cast, so the result is never negative.
      int someValue = 1001 + (int)(BitConverter.ToUInt32(randomBytes, 0) % 8998u);
      textBoxRandomNumber.Text = someValue.ToString();
      // The security object receives the text box's string, so the displayed value and the stored
      // one are the same digits.
      objSecurity.AllSecurity.UserOneDaySecurityMail = textBoxRandomNumber.Text;
    }

    /// <summary>
    /// Only the supervisor-mode menu item is gated here, and it follows
    /// ReportingAccess.RuntimeDataAdmin. The flag is read once per call, so the item reflects a
    /// later change of that flag only when this method runs again.
    /// </summary>
    private void CheckVisibleFunctions()
    {
      if (!objSecurity.AllSecurity.ReportingAccess.RuntimeDataAdmin)
      {
        this.ToolStripMenuItemSetBDSupervisorMode.Enabled = false;
      }
      else
      {
        this.ToolStripMenuItemSetBDSupervisorMode.Enabled = true;
      }
    }

    /// <summary>
    /// Runs on every close of the form, including one started by Close in the close menu handler
    /// below, so CloseWindow is reached on that path as well.
    /// </summary>
    private void SettingsGUI_FormClosing(object sender, FormClosingEventArgs e)
    {
      this.CloseWindow();
    }

    /// <summary>
    /// The exit button calls CloseWindow directly instead of going through Close.
    /// </summary>
    private void ButtonExit_Click(object sender, EventArgs e)
    {
      this.CloseWindow();
    }
    
    /// <summary>
    /// Form.Close raises FormClosing, so this menu item reaches CloseWindow through
    /// SettingsGUI_FormClosing.
    /// </summary>
    private void toolStripMenuItemClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Only a confirmed dialog loads a file; cancelling leaves objSettings and the form unchanged.
    /// LoadWindow must follow LoadSettings so the controls show the loaded values instead of the
    /// previous ones.
    /// </summary>
    private void toolStripMenuItemImport_Click(object sender, EventArgs e)
    {
      if (openFileDialog1.ShowDialog() == DialogResult.OK)
      {
        objSettings.LoadSettings(openFileDialog1.FileName);
        this.LoadWindow();
      }
    }

    /// <summary>
    /// Exports objSettings as it stands. Every change made in this form has already been written
    /// into it by the HaveChanged methods, so no extra transfer from the controls is needed.
    /// </summary>
    private void toolStripMenuItemExport_Click(object sender, EventArgs e)
    {
      if (saveFileDialog1.ShowDialog() == DialogResult.OK)
      {
        objSettings.SaveSettings(saveFileDialog1.FileName);
      }
    }

    /// <summary>
    /// Asks for confirmation before replacing every setting with the values from Reset.
    /// </summary>
    private void toolStripMenuItemResetSettings_Click(object sender, EventArgs e)
    {
      string custommessage = "?_Do you want to reset all settings?";
      string header = "?_Notice";
      string topic = "?_Reset all settings";

      // The literal texts are handed to GetLanguageNode together with their IDs, and its result
      // replaces them.
      custommessage = xmlTextaccess.GetLanguageNode("Settingsclass", "ID_000001", custommessage);
      header = xmlTextaccess.GetLanguageNode("Settingsclass", "ID_000002", header);
      topic = "";

      // Only an OK result triggers Reset and the reload through LoadWindow; any other result
      // leaves every setting as it was.
      VALLAREXMessageBoxWindow messageboxitem = new VALLAREXMessageBoxWindow(custommessage, header, topic, VALLAREXMessageBoxButtons.OkCancel, VALLAREXMessageBoxIcons.Info);
      if (messageboxitem.ShowDialog() == DialogResult.OK)
      {
        objSettings.Reset();
        this.LoadWindow();
      }
    }

    #region Controlsprachen einstellen
    /// <summary>
    /// Every language handler in this region follows the same order. It sets the field, lets
    /// LanguageControlChanged check availability, store the choice and reload the texts, and
    /// finally flags the change.
    /// </summary>
    private void toolStripMenuItemSpracheDE_Click(object sender, EventArgs e)
    {
      this.ActualLanguageControl = LanguageCodesControl.language_DE;
      this.LanguageControlChanged();
      this.SettingsHaveChanged();
    }
    private void toolStripMenuItemSpracheEN_Click(object sender, EventArgs e)
    {
      ActualLanguageControl = LanguageCodesControl.language_EN;
      this.LanguageControlChanged();
      this.SettingsHaveChanged();
    }
    private void toolStripMenuItemSpracheFR_Click(object sender, EventArgs e)
    {
      ActualLanguageControl = LanguageCodesControl.language_FR;
      this.LanguageControlChanged();
      this.SettingsHaveChanged();
    }
    private void toolStripMenuItemSpracheIT_Click(object sender, EventArgs e)
    {
      ActualLanguageControl = LanguageCodesControl.language_IT;
      this.LanguageControlChanged();
      this.SettingsHaveChanged();
    }
    private void toolStripMenuItemSpracheES_Click(object sender, EventArgs e)
    {
      ActualLanguageControl = LanguageCodesControl.language_ES;
      this.LanguageControlChanged();
      this.SettingsHaveChanged();
    }
    private void toolStripMenuItemSpracheRU_Click(object sender, EventArgs e)
    {
      ActualLanguageControl = LanguageCodesControl.language_RU;
      this.LanguageControlChanged();
      this.SettingsHaveChanged();
    }
    private void toolStripMenuItemSprachePL_Click(object sender, EventArgs e)
    {
      ActualLanguageControl = LanguageCodesControl.language_PL;
      this.LanguageControlChanged();
      this.SettingsHaveChanged();
    }
    private void toolStripMenuItemSpracheTR_Click(object sender, EventArgs e)
    {
      ActualLanguageControl = LanguageCodesControl.language_TR;
      this.LanguageControlChanged();
      this.SettingsHaveChanged();
    }
    private void toolStripMenuItemSpracheCZ_Click(object sender, EventArgs e)
    {
      ActualLanguageControl = LanguageCodesControl.language_CZ;
      this.LanguageControlChanged();
      this.SettingsHaveChanged();
    }
    /// <summary>
    /// CheckInstalledControlLanguages runs first because it may switch ActualLanguageControl to
    /// English, so the mark drawn afterwards lands on the language actually in use. All nine images
    /// are cleared before one is set, so at most one item carries CheckDot, and a value outside the
    /// nine cases leaves every item unmarked.
    /// </summary>
    private void ShowLanguageControlSetting()
    {
      CheckInstalledControlLanguages();

      this.toolStripMenuItemSpracheDE.Image = null;
      this.toolStripMenuItemSpracheEN.Image = null;
      this.toolStripMenuItemSpracheES.Image = null;
      this.toolStripMenuItemSpracheFR.Image = null;
      this.toolStripMenuItemSpracheIT.Image = null;
      this.toolStripMenuItemSpracheTR.Image = null;
      this.toolStripMenuItemSpracheRU.Image = null;
      this.toolStripMenuItemSprachePL.Image = null;
      this.toolStripMenuItemSpracheCZ.Image = null;

      switch (this.ActualLanguageControl)
      {
        case LanguageCodesControl.language_DE:
          this.toolStripMenuItemSpracheDE.Image = global::GaldeRel.ResourceSettings.CheckDot;
          break;
        case LanguageCodesControl.language_EN:
          this.toolStripMenuItemSpracheEN.Image = global::GaldeRel.ResourceSettings.CheckDot;
          break;
        case LanguageCodesControl.language_ES:
          this.toolStripMenuItemSpracheES.Image = global::GaldeRel.ResourceSettings.CheckDot;
          break;
        case LanguageCodesControl.language_FR:
          this.toolStripMenuItemSpracheFR.Image = global::GaldeRel.ResourceSettings.CheckDot;
          break;
        case LanguageCodesControl.language_IT:
          this.toolStripMenuItemSpracheIT.Image = global::GaldeRel.ResourceSettings.CheckDot;
          break;
        case LanguageCodesControl.language_PL:
          this.toolStripMenuItemSprachePL.Image = global::GaldeRel.ResourceSettings.CheckDot;
          break;
        case LanguageCodesControl.language_RU:
          this.toolStripMenuItemSpracheRU.Image = global::GaldeRel.ResourceSettings.CheckDot;
          break;
        case LanguageCodesControl.language_TR:
          this.toolStripMenuItemSpracheTR.Image = global::GaldeRel.ResourceSettings.CheckDot;
          break;
        case LanguageCodesControl.language_CZ:
          this.toolStripMenuItemSpracheCZ.Image = global::GaldeRel.ResourceSettings.CheckDot;
          break;
      }
    }

    /// <summary>
    /// The order matters. ShowLanguageControlSetting may replace a missing language with English,
    /// and only after that is the field written to ApplicationSets. Example: a click on IT while
    /// general_it.ini is absent disables the IT item, sets the field to EN, marks EN and stores EN.
    /// SetDefaultLanguage, ReadLanguageFile and SetTextbausteineToGUI then run once that value is
    /// final, and Invalidate repaints the form.
    /// </summary>
    private void LanguageControlChanged()
    {
      this.ShowLanguageControlSetting();
      objSettings.AllSettings.ApplicationSets.ActualControlLanguage = this.ActualLanguageControl;

      this.SetDefaultLanguage();
      this.ReadLanguageFile();
      this.SetTextbausteineToGUI();
      this.Invalidate();
    }

    #endregion

    #region Sprachen Hilfetexte einstellen
    /// <summary>
    /// Help texts know only German and English here. Both marks are cleared first, so a value other
    /// than these two leaves neither item marked.
    /// </summary>
    private void ShowLanguageHelpDescSetting()
    {
      this.toolStripMenuItemSpracheHelpDE.Image = null;
      this.toolStripMenuItemSpracheHelpEN.Image = null;


      switch (this.ActualLanguageHelpDesc)
      {
        case LanguageCodesHelpDesc.language_DE:
          this.toolStripMenuItemSpracheHelpDE.Image = global::GaldeRel.ResourceSettings.CheckDot;
          break;
        case LanguageCodesHelpDesc.language_EN:
          this.toolStripMenuItemSpracheHelpEN.Image = global::GaldeRel.ResourceSettings.CheckDot;
          break;
      }
    }
    private void toolStripMenuItemSpracheHelpDE_Click(object sender, EventArgs e)
    {
      this.ActualLanguageHelpDesc = LanguageCodesHelpDesc.language_DE;
      this.LanguageHelpChanged();
    }
    private void toolStripMenuItemSpracheHelpEN_Click(object sender, EventArgs e)
    {
      this.ActualLanguageHelpDesc = LanguageCodesHelpDesc.language_EN;
      this.LanguageHelpChanged();
    }
    /// <summary>
    /// Unlike the control language, the help language gets no file check and no text reload; the
    /// choice is only marked, stored and flagged as a change.
    /// </summary>
    private void LanguageHelpChanged()
    {
      this.ShowLanguageHelpDescSetting();
      objSettings.AllSettings.ApplicationSets.ActualHelpDescLanguage = this.ActualLanguageHelpDesc;
      this.SettingsHaveChanged();
      this.Invalidate();
    }
    #endregion

    /// <summary>
    /// Checks seven languages (IT, ES, FR, RU, PL, TR and CZ) for a general_xx.ini file in
    /// PathLanguageFiles; German and English are never checked. A missing file disables that menu
    /// item, and if that language is the current one, ActualLanguageControl falls back to EN.
    /// </summary>
    private void CheckInstalledControlLanguages()
    {
      // Any exception, for example from Path.Combine on a null or malformed language path, ends
      // the checks without a message. Languages not yet checked then keep their menu state, and
      // the current language is not changed for them.
      try
      {
        string strFilePath = objSettings.AllSettings.PathsAndFilesSets.PathLanguageFiles;

        string strFileName = Path.Combine(strFilePath, "general_it.ini");
        if (!File.Exists(strFileName))
        {
          this.toolStripMenuItemSpracheIT.Enabled = false;
          if (this.ActualLanguageControl == LanguageCodesControl.language_IT)
          {
            this.ActualLanguageControl = LanguageCodesControl.language_EN;
          }
        }

        strFileName = Path.Combine(strFilePath, "general_es.ini");
        if (!File.Exists(strFileName))
        {
          this.toolStripMenuItemSpracheES.Enabled = false;
          if (this.ActualLanguageControl == LanguageCodesControl.language_ES)
          {
            this.ActualLanguageControl = LanguageCodesControl.language_EN;
          }
        }

        strFileName = Path.Combine(strFilePath, "general_fr.ini");
        if (!File.Exists(strFileName))
        {
          this.toolStripMenuItemSpracheFR.Enabled = false;
          if (this.ActualLanguageControl == LanguageCodesControl.language_FR)
          {
            this.ActualLanguageControl = LanguageCodesControl.language_EN;
          }
        }

        strFileName = Path.Combine(strFilePath, "general_ru.ini");
        if (!File.Exists(strFileName))
        {
          this.toolStripMenuItemSpracheRU.Enabled = false;
          if (this.ActualLanguageControl == LanguageCodesControl.language_RU)
          {
            this.ActualLanguageControl = LanguageCodesControl.language_EN;
          }
        }

        strFileName = Path.Combine(strFilePath, "general_pl.ini");
        if (!File.Exists(strFileName))
        {
          this.toolStripMenuItemSprachePL.Enabled = false;
          if (this.ActualLanguageControl == LanguageCodesControl.language_PL)
          {
            this.ActualLanguageControl = LanguageCodesControl.language_EN;
          }
        }

        strFileName = Path.Combine(strFilePath, "general_tr.ini");
        if (!File.Exists(strFileName))
        {
          this.toolStripMenuItemSpracheTR.Enabled = false;
          if (this.ActualLanguageControl == LanguageCodesControl.language_TR)
          {
            this.ActualLanguageControl = LanguageCodesControl.language_EN;
          }
        }

        strFileName = Path.Combine(strFilePath, "general_cz.ini");
        if (!File.Exists(strFileName))
        {
          this.toolStripMenuItemSpracheCZ.Enabled = false;
          if (this.ActualLanguageControl == LanguageCodesControl.language_CZ)
          {
            this.ActualLanguageControl = LanguageCodesControl.language_EN;
          }
        }
      }
      catch
      {
      }
    }

    //Change BD Supervisor Mode
    private void ShowBDSupervisorMode()
    {
      // The image is cleared before it may be set, so the Okicon mark shows exactly when
      // BDSupervisorMode is true.
      this.ToolStripMenuItemSetBDSupervisorMode.Image = null;
      if (this.BDSupervisorMode)
      {
        this.ToolStripMenuItemSetBDSupervisorMode.Image = global::GaldeRel.ResourceSettings.Okicon;
      }
    }
    private void ToolStripMenuItemSetBDSupervisorMode_Click(object sender, EventArgs e)
    {
      this.BDSupervisorModeHasChanged();
    }
    /// <summary>
    /// Each call inverts the flag, so two clicks restore the original value. The new value is
    /// stored in ReportingSets before ShowBDSupervisorMode redraws the mark.
    /// </summary>
    private void BDSupervisorModeHasChanged()
    {
      this.BDSupervisorMode = !this.BDSupervisorMode;
      objSettings.AllSettings.ReportingSets.RuntimeDataSupervisorMode = BDSupervisorMode;

      ShowBDSupervisorMode();

      SettingsHaveChanged();
    }



    //Reports
    private void ShowSelectedReportPages()
    {

      // Copies fourteen page flags and ShowScalingTable into their fifteen checkboxes; Downloads
      // has no checkbox in this method.
      this.customCheckBoxReportPage_Adaption.Checked = this.SelectedPages.Adaption;
      this.customCheckBoxReportPage_Config.Checked = this.SelectedPages.Configuration;
      this.customCheckBoxReportPage_dataset.Checked = this.SelectedPages.Dataset;
      this.customCheckBoxReportPage_EOL.Checked = this.SelectedPages.EOL;
      this.customCheckBoxReportPage_EventMem.Checked = this.SelectedPages.Event;
      this.customCheckBoxReportPage_history.Checked = this.SelectedPages.History;

      this.customCheckBoxReportPage_Ident.Checked = this.SelectedPages.Ident;
      this.customCheckBoxReportPage_KeyData.Checked = this.SelectedPages.Keydata;
      this.customCheckBoxReportPage_LID.Checked = this.SelectedPages.LIDs;
      this.customCheckBoxReportPage_Runtime.Checked = this.SelectedPages.Runtime;
      this.customCheckBoxReportPage_Scourcer.Checked = this.SelectedPages.Scourcer;
      this.customCheckBoxReportPage_Service.Checked = this.SelectedPages.Service;
      this.customCheckBoxReportPage_SORT.Checked = this.SelectedPages.SORT;
      this.customCheckBoxReportPage_StopTimes.Checked = this.SelectedPages.Stoptimes;

      this.customCheckBoxReportPage_IdentScaling.Checked = this.ShowScalingTable;

    }
    /// <summary>
    /// Every report checkbox is read on each click, not only the one clicked, so SelectedPages
    /// always equals the full set of boxes. The result is written to ReportingSets, and then
    /// ShowSelectedReportPages redraws the boxes from the fields.
    /// </summary>
    private void SelectedReportPagesHaveChanged()
    {
      this.SelectedPages.Adaption = this.customCheckBoxReportPage_Adaption.Checked;
      this.SelectedPages.Configuration = this.customCheckBoxReportPage_Config.Checked;
      this.SelectedPages.Dataset = this.customCheckBoxReportPage_dataset.Checked;
      this.SelectedPages.EOL = this.customCheckBoxReportPage_EOL.Checked;
      this.SelectedPages.Event = this.customCheckBoxReportPage_EventMem.Checked;
      this.SelectedPages.History = this.customCheckBoxReportPage_history.Checked;

      this.SelectedPages.Ident = this.customCheckBoxReportPage_Ident.Checked;
      this.SelectedPages.Keydata = this.customCheckBoxReportPage_KeyData.Checked;
      this.SelectedPages.LIDs = this.customCheckBoxReportPage_LID.Checked;
      this.SelectedPages.Runtime = this.customCheckBoxReportPage_Runtime.Checked;
      this.SelectedPages.Scourcer = this.customCheckBoxReportPage_Scourcer.Checked;
      this.SelectedPages.Service = this.customCheckBoxReportPage_Service.Checked;
      this.SelectedPages.SORT = this.customCheckBoxReportPage_SORT.Checked;
      this.SelectedPages.Stoptimes = this.customCheckBoxReportPage_StopTimes.Checked;
      // No checkbox feeds Downloads here; every page change sets it to false, whatever it held
      // before.
      this.SelectedPages.Downloads = false;

      this.ShowScalingTable = this.customCheckBoxReportPage_IdentScaling.Checked;

      objSettings.AllSettings.ReportingSets.SelectedPages = this.SelectedPages;
      objSettings.AllSettings.ReportingSets.ShowScalingTable = this.ShowScalingTable;
      this.ShowSelectedReportPages();
      SettingsHaveChanged();
    }

    /// <summary>
    /// All fifteen report-page handlers below forward to the same method, so any one click rewrites
    /// every page flag and the scaling-table flag.
    /// </summary>
    private void customCheckBoxReportPage_Service_Click(object sender, EventArgs e)
    {
      this.SelectedReportPagesHaveChanged();
    }
    private void customCheckBoxReportPage_Ident_Click(object sender, EventArgs e)
    {
      this.SelectedReportPagesHaveChanged();
    }
    private void customCheckBoxReportPage_IdentScaling_Click(object sender, EventArgs e)
    {
      this.SelectedReportPagesHaveChanged();
    }
    private void customCheckBoxReportPage_EventMem_Click(object sender, EventArgs e)
    {
      this.SelectedReportPagesHaveChanged();
    }
    private void customCheckBoxReportPage_history_Click(object sender, EventArgs e)
    {
      this.SelectedReportPagesHaveChanged();
    }
    private void customCheckBoxReportPage_KeyData_Click(object sender, EventArgs e)
    {
      this.SelectedReportPagesHaveChanged();
    }
    private void customCheckBoxReportPage_Runtime_Click(object sender, EventArgs e)
    {
      this.SelectedReportPagesHaveChanged();
    }
    private void customCheckBoxReportPage_StopTimes_Click(object sender, EventArgs e)
    {
      this.SelectedReportPagesHaveChanged();
    }
    private void customCheckBoxReportPage_SORT_Click(object sender, EventArgs e)
    {
      this.SelectedReportPagesHaveChanged();
    }
    private void customCheckBoxReportPage_Adaption_Click(object sender, EventArgs e)
    {
      this.SelectedReportPagesHaveChanged();
    }
    private void customCheckBoxReportPage_dataset_Click(object sender, EventArgs e)
    {
      this.SelectedReportPagesHaveChanged();
    }
    private void customCheckBoxReportPage_Config_Click(object sender, EventArgs e)
    {
      this.SelectedReportPagesHaveChanged();
    }
    private void customCheckBoxReportPage_Scourcer_Click(object sender, EventArgs e)
    {
      this.SelectedReportPagesHaveChanged();
    }
    private void customCheckBoxReportPage_LID_Click(object sender, EventArgs e)
    {
      this.SelectedReportPagesHaveChanged();
    }
    private void customCheckBoxReportPage_EOL_Click(object sender, EventArgs e)
    {
      this.SelectedReportPagesHaveChanged();
    }


    //Einheitenwahl
    private void SelectedReportUnitHaveChanged()
    {
      // The buttons are tested in the order Default, SI, then US as the else branch, so if no
      // button is checked the unit becomes US_Set.
      if (this.customRadioButtonReportUnitDefault.Checked)
      {
        this.AktuelleEinheit = Units.Default;
      }
      else if (this.customRadioButtonReportUnitSI.Checked)
      {
        this.AktuelleEinheit = Units.SI_Set;
      }
      else
      {
        this.AktuelleEinheit = Units.US_Set;
      }

      objSettings.AllSettings.ApplicationSets.Unit = this.AktuelleEinheit;

      this.SettingsHaveChanged();
    }
    private void ShowUnitReportPages()
    {
      // All three buttons are cleared before one is set, and any value other than SI_Set or US_Set
      // selects Default. Clearing the US button raises its CheckedChanged handler, which does
      // nothing while the box is unchecked. Setting it for US_Set does run that handler, which
      // stores US_Set again and calls SettingsHaveChanged.
      this.customRadioButtonReportUnitDefault.Checked = false;
      this.customRadioButtonReportUnitSI.Checked = false;
      this.customRadioButtonReportUnitUS.Checked = false;

      switch (this.AktuelleEinheit)
      {
        case Units.Default:
          this.customRadioButtonReportUnitDefault.Checked = true;
          break;
        case Units.SI_Set:
          this.customRadioButtonReportUnitSI.Checked = true;
          break;
        case Units.US_Set:
          this.customRadioButtonReportUnitUS.Checked = true;
          break;
        default:
          this.customRadioButtonReportUnitDefault.Checked = true;
          break;
      }
    }
    private void customRadioButtonReportUnitDefault_Click(object sender, EventArgs e)
    {
      this.SelectedReportUnitHaveChanged();

    }
    private void customRadioButtonReportUnitSI_Click(object sender, EventArgs e)
    {
      this.SelectedReportUnitHaveChanged();
    }

    /// <summary>
    /// This handler runs on CheckedChanged, not Click. It also fires when ShowUnitReportPages
    /// changes the US button by code, so only a checked US button changes the unit.
    /// </summary>
    private void customRadioButtonReportUnitUS_CheckedChanged(object sender, EventArgs e)
    {
      if (this.customRadioButtonReportUnitUS.Checked)
      {
        this.SelectedReportUnitHaveChanged();
      }
    }


    // Sichtbare Laufzeitfelder
    private void ShowBDVisual()
    {
      // Copies the five runtime-data display flags into their checkboxes;
      // SelectedBDVisualHaveChanged calls this after storing them.
      this.customCheckBoxReportBDpercentAbs.Checked = this.BDshowPercentAbs;
      this.customCheckBoxReportBDpercentRel.Checked = this.BDshowPercentRel;
      this.customCheckBoxReportBDpercentSum.Checked = this.BDshowPercentSum;
      this.customCheckBoxReportBDValueSum.Checked = this.BDshowValueSum;
      this.customCheckBoxReportBDValueRaw.Checked = this.BDshowValueRaw;
    }
    /// <summary>
    /// All five boxes are read on each click, so one click writes all five runtime-data settings.
    /// They are stored in ReportingSets and then redrawn through ShowBDVisual.
    /// </summary>
    private void SelectedBDVisualHaveChanged()
    {
      this.BDshowPercentAbs = this.customCheckBoxReportBDpercentAbs.Checked;
      this.BDshowPercentRel = this.customCheckBoxReportBDpercentRel.Checked;
      this.BDshowPercentSum = this.customCheckBoxReportBDpercentSum.Checked;
      this.BDshowValueSum = this.customCheckBoxReportBDValueSum.Checked;
      this.BDshowValueRaw = this.customCheckBoxReportBDValueRaw.Checked;


      objSettings.AllSettings.ReportingSets.RuntimeDataShowPercentAbs = this.BDshowPercentAbs;
      objSettings.AllSettings.ReportingSets.RuntimeDataShowPercentRel = this.BDshowPercentRel;
      objSettings.AllSettings.ReportingSets.RuntimeDataShowPercentSum = this.BDshowPercentSum;
      objSettings.AllSettings.ReportingSets.RuntimeDataShowValueSum = this.BDshowValueSum;
      objSettings.AllSettings.ReportingSets.RuntimeDataShowValueRaw = this.BDshowValueRaw;

      this.ShowBDVisual();
      SettingsHaveChanged();
    }

    /// <summary>
    /// The five runtime-data handlers below all forward to SelectedBDVisualHaveChanged.
    /// </summary>
    private void customCheckBoxReportBDValueRaw_Click(object sender, EventArgs e)
    {
      this.SelectedBDVisualHaveChanged();
    }
    private void customCheckBoxReportBDValueSum_Click(object sender, EventArgs e)
    {
      this.SelectedBDVisualHaveChanged();
    }
    private void customCheckBoxReportBDpercentSum_Click(object sender, EventArgs e)
    {
      this.SelectedBDVisualHaveChanged();
    }
    private void customCheckBoxReportBDpercentRel_Click(object sender, EventArgs e)
    {
      this.SelectedBDVisualHaveChanged();
    }
    private void customCheckBoxReportBDpercentAbs_Click(object sender, EventArgs e)
    {
      this.SelectedBDVisualHaveChanged();
    }

    //Eventspeicher
    private void ShowCustomeEventMemory()
    {
      // Mirrors the eight priority flags and the customized flag onto their nine checkboxes.
      this.customCheckBoxEventMemPrio1.Checked = this.EventMemoryCustomeSetting.Prio1;
      this.customCheckBoxEventMemPrio2.Checked = this.EventMemoryCustomeSetting.Prio2;
      this.customCheckBoxEventMemPrio3.Checked = this.EventMemoryCustomeSetting.Prio3;
      this.customCheckBoxEventMemPrio4.Checked = this.EventMemoryCustomeSetting.Prio4;
      this.customCheckBoxEventMemPrio5.Checked = this.EventMemoryCustomeSetting.Prio5;
      this.customCheckBoxEventMemPrio6.Checked = this.EventMemoryCustomeSetting.Prio6;
      this.customCheckBoxEventMemPrio7.Checked = this.EventMemoryCustomeSetting.Prio7;
      this.customCheckBoxEventMemPrio8.Checked = this.EventMemoryCustomeSetting.Prio8;
      this.customCheckBoxEventMemIsCustome.Checked = this.EventMemoryIsCustomized;
    }
    /// <summary>
    /// All eight priority flags are taken from the checkboxes on every click, so the filter always
    /// matches the controls as a whole, and so is the customized flag.
    /// </summary>
    private void CustomeEventMemoryHaveChanged()
    {
      this.EventMemoryCustomeSetting.Prio1 = this.customCheckBoxEventMemPrio1.Checked;
      this.EventMemoryCustomeSetting.Prio2 = this.customCheckBoxEventMemPrio2.Checked;
      this.EventMemoryCustomeSetting.Prio3 = this.customCheckBoxEventMemPrio3.Checked;
      this.EventMemoryCustomeSetting.Prio4 = this.customCheckBoxEventMemPrio4.Checked;
      this.EventMemoryCustomeSetting.Prio5 = this.customCheckBoxEventMemPrio5.Checked;
      this.EventMemoryCustomeSetting.Prio6 = this.customCheckBoxEventMemPrio6.Checked;
      this.EventMemoryCustomeSetting.Prio7 = this.customCheckBoxEventMemPrio7.Checked;
      this.EventMemoryCustomeSetting.Prio8 = this.customCheckBoxEventMemPrio8.Checked;

      this.EventMemoryIsCustomized = this.customCheckBoxEventMemIsCustome.Checked;

      // Filter and flag are written into ReportingSets before the boxes are redrawn and the change
      // is flagged.
      objSettings.AllSettings.ReportingSets.EventMemoryFilter = this.EventMemoryCustomeSetting;
      objSettings.AllSettings.ReportingSets.EventMemoryIsCustomized = this.EventMemoryIsCustomized;

      this.ShowCustomeEventMemory();
      SettingsHaveChanged();
    }

    /// <summary>
    /// The customize checkbox uses the same handler as the priority boxes.
    /// </summary>
    private void customCheckBoxEventMemIsCustome_Click(object sender, EventArgs e)
    {
      this.CustomeEventMemoryHaveChanged();
    }

    /// <summary>
    /// The eight priority handlers all forward to the same method, so a click on any one of them
    /// rewrites the whole filter.
    /// </summary>
    private void customCheckBoxEventMemPrio1_Click(object sender, EventArgs e)
    {
      this.CustomeEventMemoryHaveChanged();
    }
    private void customCheckBoxEventMemPrio2_Click(object sender, EventArgs e)
    {
      this.CustomeEventMemoryHaveChanged();
    }
    private void customCheckBoxEventMemPrio3_Click(object sender, EventArgs e)
    {
      this.CustomeEventMemoryHaveChanged();
    }
    private void customCheckBoxEventMemPrio4_Click(object sender, EventArgs e)
    {
      this.CustomeEventMemoryHaveChanged();
    }
    private void customCheckBoxEventMemPrio5_Click(object sender, EventArgs e)
    {
      this.CustomeEventMemoryHaveChanged();
    }
    private void customCheckBoxEventMemPrio6_Click(object sender, EventArgs e)
    {
      this.CustomeEventMemoryHaveChanged();
    }
    private void customCheckBoxEventMemPrio7_Click(object sender, EventArgs e)
    {
      this.CustomeEventMemoryHaveChanged();
    }
    private void customCheckBoxEventMemPrio8_Click(object sender, EventArgs e)
    {
      this.CustomeEventMemoryHaveChanged();
    }


    /// <summary>
    /// Writes folder fields read by ReadSettingsfromObjekt into their text boxes. This method only
    /// displays them and stores nothing back into objSettings.
    /// </summary>
    private void ShowFolderSettings()
    {
      this.customTextBoxFolderDownloads.Text = this.FolderDownloads;
      this.customTextBoxServiceTemplates.Text = this.FolderServiceTemplates;
      this.customTextBoxFolderDownloads.Text = this.FolderDownloads;
      this.customTextBoxFolderClones.Text = this.FolderClones;
      this.customTextBoxFolderTemp.Text = this.FolderTemp;
    }
    #endregion
  }
}
