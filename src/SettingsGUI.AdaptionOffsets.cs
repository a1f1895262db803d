/*
 * Copies the adaption offset values from the settings form's NumericUpDown controls into
 * objAdaption and hands the result to the application settings. Each ValueChanged handler here
 * ignores its arguments and calls AdaOffsetsHaveChanged. There is one handler per control: ten
 * groups of eight (M0 to M7) and one brake group of seven (M1 to M7). AdaOffsetsHaveChanged
 * rereads all 87 controls, not only the one that changed. It does nothing while
 * bAdaOffsetIsBusyWait is true; otherwise it writes every value, stores objAdaption into
 * objSettings.AllSettings.DIWAAdaptionSets, and then calls SettingsHaveChanged.
 */
using System;
using System.Windows.Forms;

namespace VALLAREX.GaldeRel
{
    partial class SettingsGUI
    {
        #region Adaption Settings


        /// <summary>
        /// Rebuilds the whole offset set from the form instead of patching one field, so after a
        /// run objAdaption holds every spinner's current value, whichever control fired. The cost
        /// is 87 reads and 87 property writes per change, plus the store and SettingsHaveChanged.
        /// Each assignment pairs a control with the property of matching name, for example
        /// numericUpDownPA3_4M5 feeds OffsetWarningShift_PA_3_4_M_5. A spinner added to the form
        /// without its own line here never reaches objAdaption, even when other controls change.
        /// </summary>
        private void AdaOffsetsHaveChanged()
        {
            // When bAdaOffsetIsBusyWait is true the method returns without touching objAdaption,
            // the settings or SettingsHaveChanged. A NumericUpDown raises ValueChanged when its
            // Value is set from code as well as by the user. Code that fills many spinners in a
            // row can set this flag first; otherwise each single assignment triggers a full copy
            // in which the not-yet-filled controls still hold their old values. The flag must be
            // false again before user edits can reach objAdaption.
            if (!bAdaOffsetIsBusyWait) 
            {
                // NumericUpDown.Value is a decimal and the properties take double, so each line
                // uses an explicit conversion. It cannot overflow, because every decimal lies
                // inside the double range, but it rounds to the nearest double: a spinner showing
                // 0.1 stores the double closest to 0.1, not exactly one tenth.
                this.objAdaption.OffsetWarningShift_PA_1_2_M_0 = (double)numericUpDownPA1_2M0.Value;
                this.objAdaption.OffsetWarningShift_PA_1_2_M_1 = (double)numericUpDownPA1_2M1.Value;
                this.objAdaption.OffsetWarningShift_PA_1_2_M_2 = (double)numericUpDownPA1_2M2.Value;
                this.objAdaption.OffsetWarningShift_PA_1_2_M_3 = (double)numericUpDownPA1_2M3.Value;
                this.objAdaption.OffsetWarningShift_PA_1_2_M_4 = (double)numericUpDownPA1_2M4.Value;
                this.objAdaption.OffsetWarningShift_PA_1_2_M_5 = (double)numericUpDownPA1_2M5.Value;
                this.objAdaption.OffsetWarningShift_PA_1_2_M_6 = (double)numericUpDownPA1_2M6.Value;
                this.objAdaption.OffsetWarningShift_PA_1_2_M_7 = (double)numericUpDownPA1_2M7.Value;

                // Second PA group: controls PA2_3M0 to PA2_3M7 feed OffsetWarningShift_PA_2_3_M_0
                // to _M_7 in the same index order. The compiler accepts any pairing, so a
                // mismatched digit here would move a value into another slot without any error.
                this.objAdaption.OffsetWarningShift_PA_2_3_M_0 = (double)numericUpDownPA2_3M0.Value;
                this.objAdaption.OffsetWarningShift_PA_2_3_M_1 = (double)numericUpDownPA2_3M1.Value;
                this.objAdaption.OffsetWarningShift_PA_2_3_M_2 = (double)numericUpDownPA2_3M2.Value;
                this.objAdaption.OffsetWarningShift_PA_2_3_M_3 = (double)numericUpDownPA2_3M3.Value;
                this.objAdaption.OffsetWarningShift_PA_2_3_M_4 = (double)numericUpDownPA2_3M4.Value;
                this.objAdaption.OffsetWarningShift_PA_2_3_M_5 = (double)numericUpDownPA2_3M5.Value;
                this.objAdaption.OffsetWarningShift_PA_2_3_M_6 = (double)numericUpDownPA2_3M6.Value;
                this.objAdaption.OffsetWarningShift_PA_2_3_M_7 = (double)numericUpDownPA2_3M7.Value;

                // PA3_2 is its own set of eight controls and properties, separate from PA2_3
                // above. The digit order in the name selects the slot, so numericUpDownPA3_2M4
                // goes to OffsetWarningShift_PA_3_2_M_4 and never to the PA_2_3 property.
                this.objAdaption.OffsetWarningShift_PA_3_2_M_0 = (double)numericUpDownPA3_2M0.Value;
                this.objAdaption.OffsetWarningShift_PA_3_2_M_1 = (double)numericUpDownPA3_2M1.Value;
                this.objAdaption.OffsetWarningShift_PA_3_2_M_2 = (double)numericUpDownPA3_2M2.Value;
                this.objAdaption.OffsetWarningShift_PA_3_2_M_3 = (double)numericUpDownPA3_2M3.Value;
                this.objAdaption.OffsetWarningShift_PA_3_2_M_4 = (double)numericUpDownPA3_2M4.Value;
                this.objAdaption.OffsetWarningShift_PA_3_2_M_5 = (double)numericUpDownPA3_2M5.Value;
                this.objAdaption.OffsetWarningShift_PA_3_2_M_6 = (double)numericUpDownPA3_2M6.Value;
                this.objAdaption.OffsetWarningShift_PA_3_2_M_7 = (double)numericUpDownPA3_2M7.Value;

                // Fourth of the five PA groups; at eight values each, the PA block writes 40
                // properties in all.
                this.objAdaption.OffsetWarningShift_PA_3_4_M_0 = (double)numericUpDownPA3_4M0.Value;
                this.objAdaption.OffsetWarningShift_PA_3_4_M_1 = (double)numericUpDownPA3_4M1.Value;
                this.objAdaption.OffsetWarningShift_PA_3_4_M_2 = (double)numericUpDownPA3_4M2.Value;
                this.objAdaption.OffsetWarningShift_PA_3_4_M_3 = (double)numericUpDownPA3_4M3.Value;
                this.objAdaption.OffsetWarningShift_PA_3_4_M_4 = (double)numericUpDownPA3_4M4.Value;
                this.objAdaption.OffsetWarningShift_PA_3_4_M_5 = (double)numericUpDownPA3_4M5.Value;
                this.objAdaption.OffsetWarningShift_PA_3_4_M_6 = (double)numericUpDownPA3_4M6.Value;
                this.objAdaption.OffsetWarningShift_PA_3_4_M_7 = (double)numericUpDownPA3_4M7.Value;

                // Last PA group. After these eight lines all 40 PA properties are set, and the PR
                // block follows with the same five index pairs: 1_2, 2_3, 3_2, 3_4 and 4_3.
                this.objAdaption.OffsetWarningShift_PA_4_3_M_0 = (double)numericUpDownPA4_3M0.Value;
                this.objAdaption.OffsetWarningShift_PA_4_3_M_1 = (double)numericUpDownPA4_3M1.Value;
                this.objAdaption.OffsetWarningShift_PA_4_3_M_2 = (double)numericUpDownPA4_3M2.Value;
                this.objAdaption.OffsetWarningShift_PA_4_3_M_3 = (double)numericUpDownPA4_3M3.Value;
                this.objAdaption.OffsetWarningShift_PA_4_3_M_4 = (double)numericUpDownPA4_3M4.Value;
                this.objAdaption.OffsetWarningShift_PA_4_3_M_5 = (double)numericUpDownPA4_3M5.Value;
                this.objAdaption.OffsetWarningShift_PA_4_3_M_6 = (double)numericUpDownPA4_3M6.Value;
                this.objAdaption.OffsetWarningShift_PA_4_3_M_7 = (double)numericUpDownPA4_3M7.Value;

                // The PR block mirrors the PA block exactly: same five index pairs and same M0 to
                // M7 range, with controls numericUpDownPR... feeding properties
                // OffsetWarningShift_PR_.... For example, numericUpDownPR1_2M3 feeds
                // OffsetWarningShift_PR_1_2_M_3.
                this.objAdaption.OffsetWarningShift_PR_1_2_M_0 = (double)numericUpDownPR1_2M0.Value;
                this.objAdaption.OffsetWarningShift_PR_1_2_M_1 = (double)numericUpDownPR1_2M1.Value;
                this.objAdaption.OffsetWarningShift_PR_1_2_M_2 = (double)numericUpDownPR1_2M2.Value;
                this.objAdaption.OffsetWarningShift_PR_1_2_M_3 = (double)numericUpDownPR1_2M3.Value;
                this.objAdaption.OffsetWarningShift_PR_1_2_M_4 = (double)numericUpDownPR1_2M4.Value;
                this.objAdaption.OffsetWarningShift_PR_1_2_M_5 = (double)numericUpDownPR1_2M5.Value;
                this.objAdaption.OffsetWarningShift_PR_1_2_M_6 = (double)numericUpDownPR1_2M6.Value;
                this.objAdaption.OffsetWarningShift_PR_1_2_M_7 = (double)numericUpDownPR1_2M7.Value;

                // PR2_3 group, values 49 to 56 of the 87 copied per call, counted in the order
                // written.
                this.objAdaption.OffsetWarningShift_PR_2_3_M_0 = (double)numericUpDownPR2_3M0.Value;
                this.objAdaption.OffsetWarningShift_PR_2_3_M_1 = (double)numericUpDownPR2_3M1.Value;
                this.objAdaption.OffsetWarningShift_PR_2_3_M_2 = (double)numericUpDownPR2_3M2.Value;
                this.objAdaption.OffsetWarningShift_PR_2_3_M_3 = (double)numericUpDownPR2_3M3.Value;
                this.objAdaption.OffsetWarningShift_PR_2_3_M_4 = (double)numericUpDownPR2_3M4.Value;
                this.objAdaption.OffsetWarningShift_PR_2_3_M_5 = (double)numericUpDownPR2_3M5.Value;
                this.objAdaption.OffsetWarningShift_PR_2_3_M_6 = (double)numericUpDownPR2_3M6.Value;
                this.objAdaption.OffsetWarningShift_PR_2_3_M_7 = (double)numericUpDownPR2_3M7.Value;

                // PR3_2 group, values 57 to 64; it is distinct from the PR2_3 group just above.
                this.objAdaption.OffsetWarningShift_PR_3_2_M_0 = (double)numericUpDownPR3_2M0.Value;
                this.objAdaption.OffsetWarningShift_PR_3_2_M_1 = (double)numericUpDownPR3_2M1.Value;
                this.objAdaption.OffsetWarningShift_PR_3_2_M_2 = (double)numericUpDownPR3_2M2.Value;
                this.objAdaption.OffsetWarningShift_PR_3_2_M_3 = (double)numericUpDownPR3_2M3.Value;
                this.objAdaption.OffsetWarningShift_PR_3_2_M_4 = (double)numericUpDownPR3_2M4.Value;
                this.objAdaption.OffsetWarningShift_PR_3_2_M_5 = (double)numericUpDownPR3_2M5.Value;
                this.objAdaption.OffsetWarningShift_PR_3_2_M_6 = (double)numericUpDownPR3_2M6.Value;
                this.objAdaption.OffsetWarningShift_PR_3_2_M_7 = (double)numericUpDownPR3_2M7.Value;

                // PR3_4 group, values 65 to 72 of the copy.
                this.objAdaption.OffsetWarningShift_PR_3_4_M_0 = (double)numericUpDownPR3_4M0.Value;
                this.objAdaption.OffsetWarningShift_PR_3_4_M_1 = (double)numericUpDownPR3_4M1.Value;
                this.objAdaption.OffsetWarningShift_PR_3_4_M_2 = (double)numericUpDownPR3_4M2.Value;
                this.objAdaption.OffsetWarningShift_PR_3_4_M_3 = (double)numericUpDownPR3_4M3.Value;
                this.objAdaption.OffsetWarningShift_PR_3_4_M_4 = (double)numericUpDownPR3_4M4.Value;
                this.objAdaption.OffsetWarningShift_PR_3_4_M_5 = (double)numericUpDownPR3_4M5.Value;
                this.objAdaption.OffsetWarningShift_PR_3_4_M_6 = (double)numericUpDownPR3_4M6.Value;
                this.objAdaption.OffsetWarningShift_PR_3_4_M_7 = (double)numericUpDownPR3_4M7.Value;

                // PR4_3 group, values 73 to 80, which completes the 80 shift offsets.
                this.objAdaption.OffsetWarningShift_PR_4_3_M_0 = (double)numericUpDownPR4_3M0.Value;
                this.objAdaption.OffsetWarningShift_PR_4_3_M_1 = (double)numericUpDownPR4_3M1.Value;
                this.objAdaption.OffsetWarningShift_PR_4_3_M_2 = (double)numericUpDownPR4_3M2.Value;
                this.objAdaption.OffsetWarningShift_PR_4_3_M_3 = (double)numericUpDownPR4_3M3.Value;
                this.objAdaption.OffsetWarningShift_PR_4_3_M_4 = (double)numericUpDownPR4_3M4.Value;
                this.objAdaption.OffsetWarningShift_PR_4_3_M_5 = (double)numericUpDownPR4_3M5.Value;
                this.objAdaption.OffsetWarningShift_PR_4_3_M_6 = (double)numericUpDownPR4_3M6.Value;
                this.objAdaption.OffsetWarningShift_PR_4_3_M_7 = (double)numericUpDownPR4_3M7.Value;

                // Brake offsets exist here only for the PR prefix and only for M_1 to M_7. This
                // method has no numericUpDownPR_BRM0 and no OffsetWarningBrake_PR_M_0, so these
                // seven lines bring the total to 87.
                this.objAdaption.OffsetWarningBrake_PR_M_1 = (double)numericUpDownPR_BRM1.Value;
                this.objAdaption.OffsetWarningBrake_PR_M_2 = (double)numericUpDownPR_BRM2.Value;
                this.objAdaption.OffsetWarningBrake_PR_M_3 = (double)numericUpDownPR_BRM3.Value;
                this.objAdaption.OffsetWarningBrake_PR_M_4 = (double)numericUpDownPR_BRM4.Value;
                this.objAdaption.OffsetWarningBrake_PR_M_5 = (double)numericUpDownPR_BRM5.Value;
                this.objAdaption.OffsetWarningBrake_PR_M_6 = (double)numericUpDownPR_BRM6.Value;
                this.objAdaption.OffsetWarningBrake_PR_M_7 = (double)numericUpDownPR_BRM7.Value;

                // Stores objAdaption into the settings only after all 87 properties have been
                // written, so this method never hands the settings a half-copied set. The same
                // objAdaption field is assigned on every call.
                this.objSettings.AllSettings.DIWAAdaptionSets = this.objAdaption;
                // Called last, after the store, so anything SettingsHaveChanged reads from
                // objSettings.AllSettings.DIWAAdaptionSets already reflects the current spinner
                // values.
                this.SettingsHaveChanged();
            }
        }

        #region PA_1_2
         /// <summary>
        /// Handles the ValueChanged event of the numericUpDownPA1_2M0 control. / Behandelt die Wertänderung 1_2 M0
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void numericUpDownPA1_2M0_ValueChanged(object sender, EventArgs e)
        {
            // Neither sender nor e is used. The handler only forwards to the full refresh, so
            // changing this spinner re-copies all 87 values, not just PA1_2M0.
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA1_2M1_ValueChanged(object sender, EventArgs e)
        {
             // The busy flag is checked inside AdaOffsetsHaveChanged, not here. This handler
             // therefore still runs while the flag is set; it simply has no effect.
             AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA1_2M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA1_2M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA1_2M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA1_2M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA1_2M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA1_2M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        #endregion PA_1_2

        #region PA_2_3

        /// <summary>
        /// Handles the ValueChanged event of the numericUpDownPA2_3M0 control. / Behandelt die Wertänderung 2_3 M0
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void numericUpDownPA2_3M0_ValueChanged(object sender, EventArgs e)
        {
            // Example: raising PA2_3M0 from 1.0 to 1.5 sets OffsetWarningShift_PA_2_3_M_0 to 1.5
            // and rewrites the other 86 properties with the values they already had. The net
            // change is that one property, followed by the store and SettingsHaveChanged.
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_3M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_3M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_3M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_3M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_3M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_3M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_3M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }
        #endregion PA_2_3

        #region PA_3_2

         /// <summary>
        /// Handles the ValueChanged event of the numericUpDownPA3_2M0 control. / Behandelt die Wertänderung 3_2 M0
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void numericUpDownPA3_2M0_ValueChanged(object sender, EventArgs e)
        {
            // AdaOffsetsHaveChanged sets no control's Value itself, so this handler causes no
            // further ValueChanged events from within that method.
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_2M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_2M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_2M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_2M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_2M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_2M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_2M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        #endregion PA_3_2

        #region PA_3_4

        /// <summary>
        /// Handles the ValueChanged event of the numericUpDownPA3_4M0 control. / Behandelt die Wertänderung 3_4 M0
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void numericUpDownPA3_4M0_ValueChanged(object sender, EventArgs e)
        {
            // Setting numericUpDownPA3_4M0.Value from code also lands here. With
            // bAdaOffsetIsBusyWait false, that triggers a full copy and SettingsHaveChanged, just
            // as a user edit would.
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_4M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_4M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_4M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_4M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_4M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_4M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_4M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        #endregion PA_3_4

        #region PA_4_3

        /// <summary>
        /// Handles the ValueChanged event of the numericUpDownPA4_3M0 control. / Behandelt die Wertänderung 4_3 M0
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void numericUpDownPA4_3M0_ValueChanged(object sender, EventArgs e)
        {
            // If code sets a Value outside the spinner's Minimum and Maximum, NumericUpDown throws
            // before ValueChanged is raised. This handler therefore only sees values within the
            // control's range.
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA4_3M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA4_3M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA4_3M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA4_3M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA4_3M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA4_3M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA4_3M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        #endregion PA_4_3

        #region PR_1_2
        /// <summary>
        /// Handles the ValueChanged event of the numericUpDownPR1_2M0 control. / Behandelt die Wertänderung 1_2 M0
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void numericUpDownPR1_2M0_ValueChanged(object sender, EventArgs e)
        {
            // First PR handler. Its body is the same as every PA handler, so a PR edit also
            // re-copies all the PA values.
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR1_2M1_ValueChanged(object sender, EventArgs e)
        {
             AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR1_2M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR1_2M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR1_2M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR1_2M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR1_2M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR1_2M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        #endregion PR_1_2

        #region PR_2_3

        /// <summary>
        /// Handles the ValueChanged event of the numericUpDownPR2_3M0 control. / Behandelt die Wertänderung 2_3 M0
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void numericUpDownPR2_3M0_ValueChanged(object sender, EventArgs e)
        {
            // Holding an arrow button on this spinner raises ValueChanged once per step. Each step
            // runs the full 87-value copy and SettingsHaveChanged.
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_3M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_3M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_3M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_3M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_3M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_3M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_3M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }
        #endregion PR_2_3

        #region PR_3_2

         /// <summary>
        /// Handles the ValueChanged event of the numericUpDownPR3_2M0 control. / Behandelt die Wertänderung 3_2 M0
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void numericUpDownPR3_2M0_ValueChanged(object sender, EventArgs e)
        {
            // PR3_2M0 and PR2_3M0 are different controls with different handlers, but both end in
            // the same call. Only the assignment lines in AdaOffsetsHaveChanged decide which
            // property each one feeds.
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_2M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_2M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_2M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_2M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_2M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_2M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_2M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        #endregion PR_3_2

        #region PR_3_4

        /// <summary>
        /// Handles the ValueChanged event of the numericUpDownPR3_4M0 control. / Behandelt die Wertänderung 3_4 M0
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void numericUpDownPR3_4M0_ValueChanged(object sender, EventArgs e)
        {
            // Every handler reaches the same method, so attaching a control to the wrong handler
            // here would not change the values copied. The slot a value lands in depends only on
            // the control name used in AdaOffsetsHaveChanged.
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_4M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_4M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_4M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_4M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_4M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_4M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_4M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }
        #endregion PR_3_4

        #region PR_4_3

        /// <summary>
        /// Handles the ValueChanged event of the numericUpDownPR4_3M0 control. / Behandelt die Wertänderung 4_3 M0
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void numericUpDownPR4_3M0_ValueChanged(object sender, EventArgs e)
        {
            // Last of the PR shift handlers; only the seven brake spinners remain after this
            // region.
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR4_3M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR4_3M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR4_3M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR4_3M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR4_3M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR4_3M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR4_3M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }
        #endregion PR_4_3

        #region PR_BR_
        /// <summary>
        /// Handles the ValueChanged event of the numericUpDownPR_BRM1 control. / Behandelt die Wertänderung BR M1
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void numericUpDownPR_BRM1_ValueChanged(object sender, EventArgs e)
        {
            // Brake handlers start at M1, matching the seven brake assignments in
            // AdaOffsetsHaveChanged, which have no M0 entry.
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR_BRM2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR_BRM3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR_BRM4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR_BRM5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR_BRM6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR_BRM7_ValueChanged(object sender, EventArgs e)
        {
            // Last handler in the file. A new offset spinner needs both a handler like this one
            // and its own assignment line in AdaOffsetsHaveChanged. The handler alone would
            // trigger the copy but leave the new spinner's value out of objAdaption.
            AdaOffsetsHaveChanged();
        }
        #endregion PR_BR_

        #endregion Adaption Settings
    }
}
