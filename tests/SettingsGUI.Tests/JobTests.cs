/*
 * Drives the settings window through the Window helper, one test for each job. Each test starts
 * from Window.Fresh(), which returns the settings tree, so a test can preset values before the
 * window opens. The test then clicks or types into controls fetched by name and checks both the
 * controls and the tree, read through a new Settings instance. Dialogs and message boxes are
 * answered inside a Window.Answer scope, and Window.Answered tells how many of them came up in the
 * latest scope. The checks show that each edit reaches the shared tree at once.
 */
using System.IO;
using System.Windows.Forms;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.Security;
using VALLAREX.BasisApplicationLayer.Settings;
using Xunit;

namespace VALLAREX.GaldeRel.Tests
{
    /// <summary>
    /// One test for each job of the settings window
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void Opening_ShowsLanguageFileTextsAndStoredValues()
        {
            AllSettingsSet sets = Window.Fresh();
            sets.ReportingSets.SelectedPages.Event = true;
            sets.PathsAndFilesSets.PathTemp = "/var/tmp";
            sets.ApplicationSets.UserVG = "North";
            // The presets are written to Settings.xml, the tree is reset and then read back, so
            // the window opens from values that have passed through the file.
            new Settings().SaveSettings();
            new Settings().Reset();
            new Settings().LoadSettings(Settings.SettingsFile);

            using (Window w = new Window())
            {
                // The title joins the application name, the assembly version and the language
                // file's window name with two spaces each.
                Assert.Equal("SettingsGUI  1.0.0.0  Settings", w.Form.Text);
                Assert.Equal(5, w.Get<TabControl>("customTabControl1").TabPages.Count);
                // Expected texts include their spaces: five trailing spaces here, and five on each
                // side of the menu text below.
                Assert.Equal("Report pages shown     ", w.Get<Label>("customLabelReportPages").Text);
                Assert.Equal("     Settings     ", w.Get<ToolStripMenuItem>("toolStripMenuItemEinstellungen").Text);
                // The EventMem box reflects SelectedPages.Event, and the folder and user boxes
                // show the stored strings unchanged.
                Assert.True(w.Box("customCheckBoxReportPage_EventMem").Checked);
                Assert.Equal("/var/tmp", w.Get<TextBox>("customTextBoxFolderTemp").Text);
                Assert.Equal("North", w.Get<TextBox>("TBUserVG").Text);
            }
        }

        [Fact]
        public void ProgramLanguage_RelabelsWindowAndMovesMark()
        {
            // Opening in French: the current language's item is expected to be disabled, while the
            // EN item carries the mark image.
            Window.Fresh().ApplicationSets.ActualControlLanguage = LanguageCodesControl.language_FR;
            using (Window w = new Window())
            {
                Assert.False(w.Get<ToolStripMenuItem>("toolStripMenuItemSpracheFR").Enabled);
                Assert.NotNull(w.Get<ToolStripMenuItem>("toolStripMenuItemSpracheEN").Image);

                // Clicking DE relabels the window at once from the German file, moves the mark
                // from EN to DE and stores "DE" in the tree without any save.
                w.Click("toolStripMenuItemSpracheDE");
                Assert.Equal("Angezeigte Report-Seiten     ", w.Get<Label>("customLabelReportPages").Text);
                Assert.NotNull(w.Get<ToolStripMenuItem>("toolStripMenuItemSpracheDE").Image);
                Assert.Null(w.Get<ToolStripMenuItem>("toolStripMenuItemSpracheEN").Image);
                Assert.Equal("DE", new Settings().AllSettings.ApplicationSets.ActualControlLanguage);

                // Switching back to EN restores the English text and clears the DE mark.
                w.Click("toolStripMenuItemSpracheEN");
                Assert.Equal("Report pages shown     ", w.Get<Label>("customLabelReportPages").Text);
                Assert.Null(w.Get<ToolStripMenuItem>("toolStripMenuItemSpracheDE").Image);
            }
        }

        [Fact]
        public void HelpLanguage_MovesMarkAndIsStored()
        {
            Window.Fresh();
            using (Window w = new Window())
            {
                // The help language choice is checked only through the help marks and the stored
                // code; no label is compared here.
                w.Click("toolStripMenuItemSpracheHelpDE");
                Assert.NotNull(w.Get<ToolStripMenuItem>("toolStripMenuItemSpracheHelpDE").Image);
                Assert.Null(w.Get<ToolStripMenuItem>("toolStripMenuItemSpracheHelpEN").Image);
                Assert.Equal("DE", new Settings().AllSettings.ApplicationSets.ActualHelpDescLanguage);

                w.Click("toolStripMenuItemSpracheHelpEN");
                Assert.NotNull(w.Get<ToolStripMenuItem>("toolStripMenuItemSpracheHelpEN").Image);
                Assert.Equal("EN", new Settings().AllSettings.ApplicationSets.ActualHelpDescLanguage);
            }
        }

        [Fact]
        public void ReportPages_ClickedPagesReachTheSettings()
        {
            AllSettingsSet sets = Window.Fresh();
            // Downloads is preset to true, yet after two clicks the stored set is expected without
            // it and without Service, so what gets stored is not simply the preset with one flag
            // changed.
            sets.ReportingSets.SelectedPages.Downloads = true;
            using (Window w = new Window())
            {
                w.Click("customCheckBoxReportPage_SORT");
                // The IdentScaling box maps to ShowScalingTable, which sits outside SelectedPages.
                w.Click("customCheckBoxReportPage_IdentScaling");

                ReportingSettings stored = new Settings().AllSettings.ReportingSets;
                Assert.True(stored.SelectedPages.SORT);
                Assert.True(stored.ShowScalingTable);
                Assert.False(stored.SelectedPages.Service);
                Assert.False(stored.SelectedPages.Downloads);
                Assert.True(w.Box("customCheckBoxReportPage_IdentScaling").Checked);
            }
        }

        [Fact]
        public void ReportUnits_ChosenUnitIsStored()
        {
            Window.Fresh();
            using (Window w = new Window())
            {
                // PerformClick on each radio button stores its unit at once; the last click brings
                // back Default.
                w.Get<RadioButton>("customRadioButtonReportUnitSI").PerformClick();
                Assert.Equal(Units.SI_Set, new Settings().AllSettings.ApplicationSets.Unit);
                w.Get<RadioButton>("customRadioButtonReportUnitUS").PerformClick();
                Assert.Equal(Units.US_Set, new Settings().AllSettings.ApplicationSets.Unit);
                w.Get<RadioButton>("customRadioButtonReportUnitDefault").PerformClick();
                Assert.Equal(Units.Default, new Settings().AllSettings.ApplicationSets.Unit);
            }
        }

        [Fact]
        public void RuntimeDisplay_OptionsAreStored()
        {
            Window.Fresh();
            using (Window w = new Window())
            {
                // Two options are turned on, and the rest are expected to stay false, as in a
                // fresh tree.
                w.Click("customCheckBoxReportBDValueRaw");
                w.Click("customCheckBoxReportBDpercentRel");

                ReportingSettings stored = new Settings().AllSettings.ReportingSets;
                Assert.True(stored.RuntimeDataShowValueRaw);
                Assert.True(stored.RuntimeDataShowPercentRel);
                Assert.False(stored.RuntimeDataShowValueSum);
            }
        }

        [Fact]
        public void EventMemoryFilter_PrioritiesAreStored()
        {
            Window.Fresh();
            using (Window w = new Window())
            {
                // Priorities 1 and 8 and the customize box are clicked; the unclicked Prio4 must
                // stay false.
                w.Click("customCheckBoxEventMemPrio1");
                w.Click("customCheckBoxEventMemPrio8");
                w.Click("customCheckBoxEventMemIsCustome");
                Assert.True(new Settings().AllSettings.ReportingSets.EventMemoryIsCustomized);

                EventMemoryPrios stored = new Settings().AllSettings.ReportingSets.EventMemoryFilter;
                Assert.True(stored.Prio1);
                Assert.True(stored.Prio8);
                Assert.False(stored.Prio4);
            }
        }

        [Fact]
        public void Folders_PickedFolderIsShownAndStored_CancelChangesNothing()
        {
            Window.Fresh();
            string dir = Window.TempDir();
            using (Window w = new Window())
            {
                // SelectedPath is set before the click, so the dialog answered with OK returns
                // this folder.
                w.Get<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = dir;
                using (Window.Answer("OK"))
                {
                    w.Click("glassButtonFolderClones");
                }
                Assert.Equal(dir, w.Get<TextBox>("customTextBoxFolderClones").Text);
                Assert.Equal(dir, new Settings().AllSettings.PathsAndFilesSets.PathECUClone);

                // Cancel on the Temp folder dialog leaves PathTemp at its empty default; Answered
                // counts only this latest scope, hence 1.
                using (Window.Answer("Cancel"))
                {
                    w.Click("glassButtonFolderTemp");
                }
                Assert.Equal(1, Window.Answered);
                Assert.Equal("", new Settings().AllSettings.PathsAndFilesSets.PathTemp);
            }
        }

        [Fact]
        public void EOLColumns_AreStored()
        {
            // Unlike the report pages, the preset EOLIgnoreEditDataset is expected to survive
            // clicks on other EOL boxes.
            Window.Fresh().EOLSets.EOLIgnoreEditDataset = true;
            using (Window w = new Window())
            {
                w.Click("customCheckBoxTransEOLBitStart");
                w.Click("customCheckBoxTransEOLHexValue");

                EOLSettings stored = new Settings().AllSettings.EOLSets;
                Assert.True(stored.EOLShowBitStart);
                Assert.True(stored.EOLShowValueHex);
                Assert.False(stored.EOLShowByte);
                Assert.True(stored.EOLIgnoreEditDataset);
            }
        }

        [Fact]
        public void AdaptionLimits_AreStored()
        {
            Window.Fresh();
            using (Window w = new Window())
            {
                // One up step from 0 gives 0.05; the value is compared to 6 decimal places because
                // 0.05 has no exact binary double.
                w.Get<NumericUpDown>("numericUpDownBR_Y").UpButton();
                Assert.Equal(0.05, new Settings().AllSettings.DIWAAdaptionSets.LimitBrakePRWarning, 6);
            }
        }

        [Fact]
        public void AdaptionOffsets_AreStored_PR43Included()
        {
            Window.Fresh();
            using (Window w = new Window())
            {
                // A down step goes below 0 to -0.05, so the offsets accept negative values; it
                // also checks that the PR 4 to 3 row reaches its own fields.
                w.Get<NumericUpDown>("numericUpDownPR4_3M3").DownButton();
                Assert.Equal(-0.05, new Settings().AllSettings.DIWAAdaptionSets.OffsetWarningShift_PR_4_3_M_3, 6);
                w.Get<NumericUpDown>("numericUpDownPA1_2M0").UpButton();
                Assert.Equal(0.05, new Settings().AllSettings.DIWAAdaptionSets.OffsetWarningShift_PA_1_2_M_0, 6);
            }
        }

        [Fact]
        public void UserData_IsStored()
        {
            Window.Fresh();
            using (Window w = new Window())
            {
                // Each typed text lands in ApplicationSets at once; the phone field keeps spaces
                // and the plus sign as typed.
                w.Type("TBUserFullName", "Ada Lovelace");
                w.Type("TBUserPhone", "+49 30 1234");
                w.Type("TBUserVG", "Service North");

                ApplicationSettings stored = new Settings().AllSettings.ApplicationSets;
                Assert.Equal("Ada Lovelace", stored.UserFullName);
                Assert.Equal("+49 30 1234", stored.UserPhone);
                Assert.Equal("Service North", stored.UserVG);
            }
        }

        [Fact]
        public void Rights_TypedCodesLeaveCustomer_StoredSupervisorModeIsMarked()
        {
            Window.Fresh().ReportingSets.RuntimeDataSupervisorMode = true;
            using (Window w = new Window())
            {
                // The typed mail goes to the security data. With these codes the level label still
                // reads Customer, and the supervisor item stays disabled but keeps the mark of the
                // stored mode.
                w.Type("textBoxEmail", "user@example.org");
                w.Type("textBoxSecCode", "1234-5678");
                w.Type("maskedTextBoxSpecialKEy", "9999");

                Assert.Equal("user@example.org", new Security().AllSecurity.UserMailAdr);
                Assert.Equal("User level:  Customer     ", w.Get<Label>("customLabelLevel").Text);
                ToolStripMenuItem supervisor = w.Get<ToolStripMenuItem>("ToolStripMenuItemSetBDSupervisorMode");
                Assert.False(supervisor.Enabled);
                Assert.NotNull(supervisor.Image);
            }
        }

        [Fact]
        public void ExportAndImport_RoundTripThroughFile_CancelChangesNothing()
        {
            Window.Fresh();
            string file = Path.Combine(Window.TempDir(), "export.xml");
            using (Window w = new Window())
            {
                // EOLShowByte is checked and then exported; unchecking it afterwards makes a later
                // import visible.
                w.Click("customCheckBoxTransEOLByte");
                w.Get<SaveFileDialog>("saveFileDialog1").FileName = file;
                using (Window.Answer("Save"))
                {
                    w.Click("toolStripMenuItemExport");
                }
                w.Click("customCheckBoxTransEOLByte");
                Assert.False(w.Box("customCheckBoxTransEOLByte").Checked);

                // Cancel on the open dialog must leave the unchecked box as it is.
                using (Window.Answer("Cancel"))
                {
                    w.Click("toolStripMenuItemImport");
                }
                Assert.False(w.Box("customCheckBoxTransEOLByte").Checked);

                // Importing the exported file brings the checked box back in both the window and
                // the tree.
                w.Get<OpenFileDialog>("openFileDialog1").FileName = file;
                using (Window.Answer("Open"))
                {
                    w.Click("toolStripMenuItemImport");
                }
                Assert.True(w.Box("customCheckBoxTransEOLByte").Checked);
                Assert.True(new Settings().AllSettings.EOLSets.EOLShowByte);
            }
        }

        [Fact]
        public void Reset_OkBringsDefaults_CancelKeepsValues()
        {
            AllSettingsSet sets = Window.Fresh();
            // Three presets, so that Reset can be seen undoing a page, the filter flag and the
            // unit.
            sets.ReportingSets.SelectedPages.LIDs = true;
            sets.ReportingSets.EventMemoryIsCustomized = true;
            sets.ApplicationSets.Unit = Units.US_Set;
            using (Window w = new Window())
            {
                Assert.True(w.Box("customCheckBoxEventMemIsCustome").Checked);
                // Cancel on the reset question keeps the preset LIDs page.
                using (Window.Answer("Cancel"))
                {
                    w.Click("toolStripMenuItemResetSettings");
                }
                Assert.True(w.Box("customCheckBoxReportPage_LID").Checked);

                // OK restores the defaults in both the window and the tree, and Unit goes back
                // from US_Set to Default.
                using (Window.Answer("OK"))
                {
                    w.Click("toolStripMenuItemResetSettings");
                }
                Assert.False(w.Box("customCheckBoxReportPage_LID").Checked);
                Assert.False(new Settings().AllSettings.ReportingSets.SelectedPages.LIDs);
                Assert.Equal(Units.Default, new Settings().AllSettings.ApplicationSets.Unit);
            }
        }

        [Fact]
        public void Closing_AsksOnlyAfterAChange_OkWritesTheFile()
        {
            Window.Fresh();
            using (Window w = new Window())
            using (Window.Answer("OK"))
            {
                // Closing an unchanged window asks nothing; DoEvents lets the close run, and no
                // Settings.xml is written.
                w.Form.Close();
                Application.DoEvents();
                Assert.Equal(0, Window.Answered);
                Assert.False(File.Exists(Settings.SettingsFile));
            }

            using (Window w = new Window())
            {
                // A change makes closing ask; Cancel answers the question, and still no file is
                // written.
                w.Click("customCheckBoxEventMemPrio3");
                using (Window.Answer("Cancel"))
                {
                    w.Form.Close();
                }
                Assert.Equal(1, Window.Answered);
                Assert.False(File.Exists(Settings.SettingsFile));
            }

            // After Fresh again, the Exit button answered with OK writes the tree, and
            // XmlSerializer writes the flag as <Prio3>true</Prio3>.
            Window.Fresh();
            using (Window w = new Window())
            {
                w.Click("customCheckBoxEventMemPrio3");
                using (Window.Answer("OK"))
                {
                    w.Get<Button>("ButtonExit").PerformClick();
                }
                Assert.Contains("<Prio3>true</Prio3>", File.ReadAllText(Settings.SettingsFile));
            }
        }

        [Fact]
        public void HelpButtons_ShowTheirPages_MissingRequestPageOpensNothing()
        {
            Window.Fresh();
            using (Window w = new Window())
            {
                // The help button opens the browser on Settings_EN.htm, EN being the help language
                // of a fresh tree; the browser's first control holds the page text.
                w.Get<Button>("ButtonHelp").PerformClick();
                Form browser = w.Get<Form>("MyBrowser");
                Assert.EndsWith("Settings_EN.htm", browser.Text);
                Assert.Contains("<h1>Settings</h1>", browser.Controls[0].Text);

                // The code request button opens Code_Request_EN.htm; the form is disposed so it
                // does not outlive the test.
                w.Click("buttonReuqestCode");
                Assert.EndsWith("Code_Request_EN.htm", w.Get<Form>("MyBrowser").Text);
                w.Get<Form>("MyBrowser").Dispose();
            }

            // With PathDescFiles pointed at an empty folder, the request page is missing, and the
            // browser is expected never to be created.
            Window.Fresh().PathsAndFilesSets.PathDescFiles = Window.TempDir();
            using (Window w = new Window())
            {
                w.Click("buttonReuqestCode");
                Assert.Null(w.Get<Form>("MyBrowser"));
            }
        }
    }
}
