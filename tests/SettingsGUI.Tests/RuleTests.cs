/*
 * Each test resets the stored settings with Window.Fresh, sets the values it cares about on the
 * returned tree, opens the settings window through Window and then checks private controls or the
 * settings and security layers. The tests rely on changes made to that tree before the window
 * opens being what the window reads.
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
    /// The rules that the jobs rest on
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void Opening_WritesNoHalfFilledLimitsOrOffsetsBack()
        {
            // These limits and offsets are set to values that differ from one another, so a
            // swapped or reset field shows up in the comparison below.
            DIWAAdaptionSettings stored = Window.Fresh().DIWAAdaptionSets;
            stored.LimitBrakePRError = 1.1;
            stored.LimitBrakePRWarning = 1.2;
            stored.LimitShiftPAError = 2.1;
            stored.LimitShiftPRWarning = 3.2;
            stored.OffsetWarningShift_PA_1_2_M_0 = -0.5;
            stored.OffsetWarningShift_PR_4_3_M_7 = 0.75;
            stored.OffsetWarningBrake_PR_M_7 = 1.5;
            using (Window w = new Window())
            using (Window.Answer("Cancel"))
            {
                // A new Settings instance reads what the layer holds after opening, so any value
                // the window wrote back on load would show here.
                DIWAAdaptionSettings shown = new Settings().AllSettings.DIWAAdaptionSets;
                Assert.Equal(new[] { 1.1, 1.2, 2.1, 3.2 }, new[] { shown.LimitBrakePRError, shown.LimitBrakePRWarning, shown.LimitShiftPAError, shown.LimitShiftPRWarning });
                Assert.Equal(new[] { -0.5, 0.75, 1.5 }, new[] { shown.OffsetWarningShift_PA_1_2_M_0, shown.OffsetWarningShift_PR_4_3_M_7, shown.OffsetWarningBrake_PR_M_7 });
                // The control shows the stored brake warning limit of 1.2 as a decimal.
                Assert.Equal(1.2m, w.Get<NumericUpDown>("numericUpDownBR_Y").Value);

                w.Form.Close();
                // Closing the untouched window must not have opened any dialog for the armed
                // Cancel to press.
                Assert.Equal(0, Window.Answered);
            }
        }

        [Fact]
        public void MissingLanguageFile_EachPriorityKeepsItsOwnCaption()
        {
            // The empty temporary folder holds no language file, so every caption must fall back
            // to its default text.
            string dir = Window.TempDir();
            Window.Fresh().PathsAndFilesSets.PathLanguageFiles = dir;
            using (Window w = new Window())
            {
                // The fallback text carries five trailing spaces, and the Prio8 box must not take
                // the Prio1 caption.
                Assert.Equal("?_Prio1     ", w.Box("customCheckBoxEventMemPrio1").Text);
                Assert.Equal("?_Prio8     ", w.Box("customCheckBoxEventMemPrio8").Text);
                Assert.Equal("???", w.Get<ToolTip>("toolTipSettings").GetToolTip(w.Box("customCheckBoxEventMemPrio8")));
            }
        }

        [Fact]
        public void InstalledLanguage_StaysOfferedAndChosen()
        {
            string dir = Window.TempDir();
            // An empty general_fr.ini is the only language file present, so French counts as
            // installed.
            File.WriteAllText(Path.Combine(dir, "general_fr.ini"), "");
            AllSettingsSet sets = Window.Fresh();
            sets.PathsAndFilesSets.PathLanguageFiles = dir;
            sets.ApplicationSets.ActualControlLanguage = LanguageCodesControl.language_FR;
            using (Window w = new Window())
            {
                // French is offered and carries an image because it is the chosen language;
                // Italian has no file and stays disabled.
                Assert.True(w.Get<ToolStripMenuItem>("toolStripMenuItemSpracheFR").Enabled);
                Assert.NotNull(w.Get<ToolStripMenuItem>("toolStripMenuItemSpracheFR").Image);
                Assert.False(w.Get<ToolStripMenuItem>("toolStripMenuItemSpracheIT").Enabled);
            }
        }

        [Fact]
        public void RequestNumber_HasFourDigitsAndIsHandedToTheSecurityLayer()
        {
            Window.Fresh();
            using (Window w = new Window())
            {
                int number = int.Parse(w.Get<TextBox>("textBoxRandomNumber").Text);
                // Four digits bounded by 1001 and 9998 inclusive.
                Assert.InRange(number, 1001, 9998);
                // The security layer holds the same number as a string.
                Assert.Equal(number.ToString(), new Security().AllSecurity.UserOneDaySecurityMail);
            }
        }

        [Fact]
        public void Description_BarBecomesALineBreak()
        {
            Window.Fresh();
            using (Window w = new Window())
            {
                // The expected text is "access code", sixteen spaces, a CRLF, then "set the user
                // level.".
                Assert.Contains("access code" + new string(' ', 16) + "\r\nset the user level.", w.Get<Label>("customLabelDescriptionRights").Text);
            }
        }
    }
}
