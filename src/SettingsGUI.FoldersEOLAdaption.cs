/*
 * Keeps three groups of settings in step between the controls of this form and the shared settings
 * object: six folder paths, ten EOL column flags, and the adaption limits and offsets. Each group
 * has a Show method that copies stored values into the controls and, for folders, EOL columns and
 * limits, a HaveChanged method that copies values back into objSettings.AllSettings and then calls
 * SettingsHaveChanged. Folder buttons share one folderBrowserDialog1 and route the picked path
 * through FolderSettingsHaveChanged. Checkbox clicks go through EOLColsHaveChanged, and numeric
 * ValueChanged events go through AdaLimitsHaveChanged. Busy flags raised around ShowAdaLimits and
 * ShowAdaOffsets mark the time when controls are being filled from stored values.
 */
using System;
using System.Windows.Forms;

namespace VALLAREX.GaldeRel
{
    public partial class SettingsGUI : Form
    {




        /// <summary>
        /// Writes all six folder fields into PathsAndFilesSets, not only the one a button just
        /// changed, so after any button the settings object matches every field. The paths are
        /// stored before SettingsHaveChanged runs, so that call already sees the new path.
        /// ShowFolderSettings then redraws the folder display from the fields.
        /// </summary>
        private void FolderSettingsHaveChanged()
        {
            objSettings.AllSettings.PathsAndFilesSets.PathUploads = FolderUploads;
            objSettings.AllSettings.PathsAndFilesSets.PathDownloads = FolderDownloads;
            objSettings.AllSettings.PathsAndFilesSets.PathServiceTemplates = FolderServiceTemplates;
            objSettings.AllSettings.PathsAndFilesSets.PathRecordings = FolderRecordings;
            objSettings.AllSettings.PathsAndFilesSets.PathECUClone = FolderClones;
            objSettings.AllSettings.PathsAndFilesSets.PathTemp = FolderTemp;
            
            SettingsHaveChanged();
            ShowFolderSettings();
        }

        /// <summary>
        /// Does the same as glassButtonFolderUploads_Click: a confirmed pick replaces FolderUploads
        /// and rewrites all folder settings.
        /// </summary>
        private void glassButtonFolderUploads_Click_1(object sender, EventArgs e)
        {
            menuStrip1.Focus();
            // Only OK changes anything; after Cancel the field and the settings stay as they were.
            // Every folder button uses this one dialog, so SelectedPath still holds the last
            // folder picked, which may be the folder chosen for a different setting.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // The field is set first because FolderSettingsHaveChanged reads the fields, not
                // the dialog.
                FolderUploads = folderBrowserDialog1.SelectedPath;

                FolderSettingsHaveChanged();

            }
        }

        private void glassButtonFolderUploads_Click(object sender, EventArgs e)
        {
            menuStrip1.Focus();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // For example, picking a folder sets FolderUploads to that path, and
                // FolderSettingsHaveChanged then copies it to PathUploads along with the other
                // five unchanged paths.
                FolderUploads = folderBrowserDialog1.SelectedPath;

                FolderSettingsHaveChanged();
                
            }
        }

        private void glassButtonFolderDownloads_Click(object sender, EventArgs e)
        {
            menuStrip1.Focus();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only FolderDownloads changes here. The shared call below stores it as
                // PathDownloads.
                FolderDownloads = folderBrowserDialog1.SelectedPath;
                
                FolderSettingsHaveChanged();
            }
        }

        private void glassButtonFolderServiceTemplates_Click(object sender, EventArgs e)
        {
            menuStrip1.Focus();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Stored as PathServiceTemplates when FolderSettingsHaveChanged copies the fields.
                FolderServiceTemplates = folderBrowserDialog1.SelectedPath;

                FolderSettingsHaveChanged();

            }
        }

        private void glassButtonFolderRecordings_Click(object sender, EventArgs e)
        {
            menuStrip1.Focus();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Stored as PathRecordings when FolderSettingsHaveChanged copies the fields.
                FolderRecordings = folderBrowserDialog1.SelectedPath;

                FolderSettingsHaveChanged();

            }
        }

        private void glassButtonFolderClones_Click(object sender, EventArgs e)
        {
            menuStrip1.Focus();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // FolderClones is written to PathECUClone, a different name from the field's.
                FolderClones = folderBrowserDialog1.SelectedPath;

                FolderSettingsHaveChanged();
            }
        }

        private void glassButtonFolderTemp_Click(object sender, EventArgs e)
        {
            menuStrip1.Focus();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Stored as PathTemp when FolderSettingsHaveChanged copies the fields.
                FolderTemp = folderBrowserDialog1.SelectedPath;

                FolderSettingsHaveChanged();
            }
        }

       
        /// <summary>
        /// Sets the ten EOL checkboxes from the ten EOLShow fields. EOLIgnoreEditDataset has no
        /// checkbox here.
        /// </summary>
        private void ShowEOLCols()
        {
            // All boxes are cleared first, and the lines below check only those whose flag is
            // true. Together the two passes leave each box equal to its flag. For example, with
            // only EOLShowBit true, every box ends unchecked except customCheckBoxTransEOLBit.
            customCheckBoxTransEOLByte.Checked = false;
            customCheckBoxTransEOLByteStart.Checked = false;
            customCheckBoxTransEOLByteLength.Checked = false;
            customCheckBoxTransEOLBit.Checked = false;
            customCheckBoxTransEOLBitLength.Checked = false;
            customCheckBoxTransEOLBitStart.Checked = false;
            customCheckBoxTransEOLParaChanged.Checked = false;
            customCheckBoxTransEOLReadOnly.Checked = false;
            customCheckBoxTransEOLState.Checked = false;
            customCheckBoxTransEOLHexValue.Checked = false;


            if (EOLShowByte) { customCheckBoxTransEOLByte.Checked = true; }
            if (EOLShowByteStart) { customCheckBoxTransEOLByteStart.Checked = true; }
            if (EOLShowByteLength) { customCheckBoxTransEOLByteLength.Checked = true; }
            if (EOLShowBit) { customCheckBoxTransEOLBit.Checked = true; }
            if (EOLShowBitLength) { customCheckBoxTransEOLBitLength.Checked = true; }
            if (EOLShowBitStart) { customCheckBoxTransEOLBitStart.Checked = true; }
            if (EOLShowParameterChanged) { customCheckBoxTransEOLParaChanged.Checked = true; }
            if (EOLShowReadOnlyValue) { customCheckBoxTransEOLReadOnly.Checked = true; }
            if (EOLShowValueState) { customCheckBoxTransEOLState.Checked = true; }
            if (EOLShowValueHex) { customCheckBoxTransEOLHexValue.Checked = true; }
        }

        /// <summary>
        /// Reads all ten checkboxes on every call, not only the one clicked. A single handler can
        /// therefore serve every box, and the fields always match the whole panel.
        /// </summary>
        private void EOLColsHaveChanged()
        {
            // Each if/else sets the flag to the box's Checked value. EOLShowBit becomes true
            // exactly when customCheckBoxTransEOLBit is checked.
            if (customCheckBoxTransEOLBit.Checked) { EOLShowBit = true; } else { EOLShowBit = false; }
            if (customCheckBoxTransEOLBitStart.Checked) { EOLShowBitStart = true; } else { EOLShowBitStart = false; }
            if (customCheckBoxTransEOLBitLength.Checked) { EOLShowBitLength = true; } else { EOLShowBitLength = false; }
            if (customCheckBoxTransEOLByte.Checked) { EOLShowByte = true; } else { EOLShowByte = false; }
            if (customCheckBoxTransEOLByteStart.Checked) { EOLShowByteStart = true; } else { EOLShowByteStart = false; }
            if (customCheckBoxTransEOLByteLength.Checked) { EOLShowByteLength = true; } else { EOLShowByteLength = false; }
            if (customCheckBoxTransEOLParaChanged.Checked) { EOLShowParameterChanged = true; } else { EOLShowParameterChanged = false; }
            if (customCheckBoxTransEOLReadOnly.Checked) { EOLShowReadOnlyValue = true; } else { EOLShowReadOnlyValue = false; }
            if (customCheckBoxTransEOLState.Checked) { EOLShowValueState = true; } else { EOLShowValueState = false; }
            if (customCheckBoxTransEOLHexValue.Checked) { EOLShowValueHex = true; } else { EOLShowValueHex = false; }



            // Fields are copied into EOLSets only after all ten have been read, so the settings
            // object never holds a mix of old and new flags.
            objSettings.AllSettings.EOLSets.EOLShowBit = EOLShowBit;
            objSettings.AllSettings.EOLSets.EOLShowBitStart = EOLShowBitStart;
            objSettings.AllSettings.EOLSets.EOLShowBitLength = EOLShowBitLength;
            objSettings.AllSettings.EOLSets.EOLShowByte = EOLShowByte;
            objSettings.AllSettings.EOLSets.EOLShowByteStart = EOLShowByteStart;
            objSettings.AllSettings.EOLSets.EOLShowByteLength = EOLShowByteLength;
            objSettings.AllSettings.EOLSets.EOLShowReadOnlyValue = EOLShowReadOnlyValue;
            objSettings.AllSettings.EOLSets.EOLShowValueState = EOLShowValueState;
            objSettings.AllSettings.EOLSets.EOLShowParameterChanged = EOLShowParameterChanged;
            objSettings.AllSettings.EOLSets.EOLShowValueHex = EOLShowValueHex;
            // EOLIgnoreEditDataset is not read from any checkbox in this method. It is copied from
            // its field as is, so it keeps whatever value that field already holds.
            objSettings.AllSettings.EOLSets.EOLIgnoreEditDataset = EOLIgnoreEditDataset;


            // The EOLSets values are stored before SettingsHaveChanged is called. ShowEOLCols then
            // writes back the flags just read from the boxes, so the checkboxes end as the user
            // left them.
            SettingsHaveChanged();
            ShowEOLCols();




        }

        /// <summary>
        /// These handlers use Click rather than CheckedChanged. ShowEOLCols sets Checked itself, so
        /// with CheckedChanged it would start EOLColsHaveChanged again while that method is still
        /// running.
        /// </summary>
        private void customCheckBoxTransEOLByte_Click(object sender, EventArgs e)
        {
            // Every EOL checkbox handler below makes this same call, so they differ only in which
            // control raised the click.
            EOLColsHaveChanged();
        }

        private void customCheckBoxTransEOLByteStart_Click(object sender, EventArgs e)
        {
            EOLColsHaveChanged();
        }

        private void customCheckBoxTransEOLByteLength_Click(object sender, EventArgs e)
        {
            EOLColsHaveChanged();
        }

        private void customCheckBoxTransEOLBit_Click(object sender, EventArgs e)
        {
            EOLColsHaveChanged();
        }

        private void customCheckBoxTransEOLBitStart_Click(object sender, EventArgs e)
        {
            EOLColsHaveChanged();
        }

        private void customCheckBoxTransEOLBitLength_Click(object sender, EventArgs e)
        {
            EOLColsHaveChanged();
        }

        private void customCheckBoxTransEOLParaChanged_Click(object sender, EventArgs e)
        {
            EOLColsHaveChanged();
        }

        private void customCheckBoxTransEOLReadOnly_Click(object sender, EventArgs e)
        {
            EOLColsHaveChanged();
        }

        private void customCheckBoxTransEOLState_Click(object sender, EventArgs e)
        {
            EOLColsHaveChanged();
        }

        private void customCheckBoxTransEOLHexValue_Click(object sender, EventArgs e)
        {
            EOLColsHaveChanged();
        }


        /// <summary>
        /// Copies six adaption limits, stored as double, into numeric controls, which take decimal.
        /// NumericUpDown.Value throws ArgumentOutOfRangeException when a value lies outside the
        /// control's Minimum and Maximum, so stored limits must fit the designer ranges.
        /// </summary>
        private void ShowAdaLimits()
        {
            // Each Value assignment below raises ValueChanged, which calls AdaLimitsHaveChanged.
            // While this flag is true that method does nothing, so the first control set does not
            // write the five still-old values back over objAdaption.
            bAdaptionSetIsBusy = true;
            numericUpDownBR_R.Value = (decimal)objAdaption.LimitBrakePRError;
            numericUpDownBR_Y.Value = (decimal)objAdaption.LimitBrakePRWarning;
            numericUpDownPA_R.Value = (decimal)objAdaption.LimitShiftPAError;
            numericUpDownPA_Y.Value = (decimal)objAdaption.LimitShiftPAWarning;
            numericUpDownPR_R.Value = (decimal)objAdaption.LimitShiftPRError;
            numericUpDownPR_Y.Value = (decimal)objAdaption.LimitShiftPRWarning;
            // Lowered only after all six controls hold stored values, so a later user edit writes
            // back a consistent set.
            bAdaptionSetIsBusy = false;

        }

        /// <summary>
        /// Copies the six numeric controls back into objAdaption and then stores objAdaption as
        /// DIWAAdaptionSets. Controls ending in _R feed the Error limits, and controls ending in _Y
        /// feed the Warning limits. For example, setting numericUpDownBR_R to 5 makes
        /// LimitBrakePRError 5.0.
        /// </summary>
        private void AdaLimitsHaveChanged()
        {
            // Skipped while ShowAdaLimits is filling the controls; see bAdaptionSetIsBusy there.
            if (!bAdaptionSetIsBusy)
            {
                // The decimal to double casts are the reverse of those in ShowAdaLimits.
                objAdaption.LimitBrakePRError = (double)numericUpDownBR_R.Value;
                objAdaption.LimitBrakePRWarning = (double)numericUpDownBR_Y.Value;
                objAdaption.LimitShiftPAError = (double)numericUpDownPA_R.Value;
                objAdaption.LimitShiftPAWarning = (double)numericUpDownPA_Y.Value;
                objAdaption.LimitShiftPRError = (double)numericUpDownPR_R.Value;
                objAdaption.LimitShiftPRWarning = (double)numericUpDownPR_Y.Value;
                // The same objAdaption instance that ShowAdaLimits and ShowAdaOffsets read from is
                // placed into the settings before SettingsHaveChanged is called.
                objSettings.AllSettings.DIWAAdaptionSets = objAdaption;
                SettingsHaveChanged();
            }

        }

        /// <summary>
        /// Each of the six limit controls calls AdaLimitsHaveChanged on every ValueChanged, so
        /// every step of the spinner stores all six limits again.
        /// </summary>
        private void numericUpDownPA_Y_ValueChanged(object sender, EventArgs e)
        {
            AdaLimitsHaveChanged();
        }

        private void numericUpDownPA_R_ValueChanged(object sender, EventArgs e)
        {
            AdaLimitsHaveChanged();
        }

        private void numericUpDownPR_Y_ValueChanged(object sender, EventArgs e)
        {
            AdaLimitsHaveChanged();
        }

        private void numericUpDownPR_R_ValueChanged(object sender, EventArgs e)
        {
            AdaLimitsHaveChanged();
        }

        private void numericUpDownBR_Y_ValueChanged(object sender, EventArgs e)
        {
            AdaLimitsHaveChanged();
        }

        private void numericUpDownBR_R_ValueChanged(object sender, EventArgs e)
        {
            AdaLimitsHaveChanged();
        }

        /// <summary>
        /// Loads the adaption offsets into their numeric controls. There are ten shift groups, PA
        /// and PR each with 1_2, 2_3, 3_2, 3_4 and 4_3, and each group has eight values, _M_0
        /// through _M_7. Seven brake offsets follow, _M_1 through _M_7, giving 87 controls in all.
        /// Each double is cast to decimal, so each value must also lie within its control's Minimum
        /// and Maximum.
        /// </summary>
        private void ShowAdaOffsets()
        {
            // Raised for the whole load and lowered only after the last brake control, in the same
            // way as bAdaptionSetIsBusy in ShowAdaLimits.
            bAdaOffsetIsBusyWait = true;


            numericUpDownPA1_2M0.Value = (decimal)objAdaption.OffsetWarningShift_PA_1_2_M_0;
            numericUpDownPA1_2M1.Value = (decimal)objAdaption.OffsetWarningShift_PA_1_2_M_1;
            numericUpDownPA1_2M2.Value = (decimal)objAdaption.OffsetWarningShift_PA_1_2_M_2;
            numericUpDownPA1_2M3.Value = (decimal)objAdaption.OffsetWarningShift_PA_1_2_M_3;
            numericUpDownPA1_2M4.Value = (decimal)objAdaption.OffsetWarningShift_PA_1_2_M_4;
            numericUpDownPA1_2M5.Value = (decimal)objAdaption.OffsetWarningShift_PA_1_2_M_5;
            numericUpDownPA1_2M6.Value = (decimal)objAdaption.OffsetWarningShift_PA_1_2_M_6;
            numericUpDownPA1_2M7.Value = (decimal)objAdaption.OffsetWarningShift_PA_1_2_M_7;

            numericUpDownPA2_3M0.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_3_M_0;
            numericUpDownPA2_3M1.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_3_M_1;
            numericUpDownPA2_3M2.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_3_M_2;
            numericUpDownPA2_3M3.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_3_M_3;
            numericUpDownPA2_3M4.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_3_M_4;
            numericUpDownPA2_3M5.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_3_M_5;
            numericUpDownPA2_3M6.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_3_M_6;
            numericUpDownPA2_3M7.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_3_M_7;

            numericUpDownPA3_2M0.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_2_M_0;
            numericUpDownPA3_2M1.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_2_M_1;
            numericUpDownPA3_2M2.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_2_M_2;
            numericUpDownPA3_2M3.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_2_M_3;
            numericUpDownPA3_2M4.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_2_M_4;
            numericUpDownPA3_2M5.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_2_M_5;
            numericUpDownPA3_2M6.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_2_M_6;
            numericUpDownPA3_2M7.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_2_M_7;

            numericUpDownPA3_4M0.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_4_M_0;
            numericUpDownPA3_4M1.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_4_M_1;
            numericUpDownPA3_4M2.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_4_M_2;
            numericUpDownPA3_4M3.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_4_M_3;
            numericUpDownPA3_4M4.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_4_M_4;
            numericUpDownPA3_4M5.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_4_M_5;
            numericUpDownPA3_4M6.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_4_M_6;
            numericUpDownPA3_4M7.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_4_M_7;

            numericUpDownPA4_3M0.Value = (decimal)objAdaption.OffsetWarningShift_PA_4_3_M_0;
            numericUpDownPA4_3M1.Value = (decimal)objAdaption.OffsetWarningShift_PA_4_3_M_1;
            numericUpDownPA4_3M2.Value = (decimal)objAdaption.OffsetWarningShift_PA_4_3_M_2;
            numericUpDownPA4_3M3.Value = (decimal)objAdaption.OffsetWarningShift_PA_4_3_M_3;
            numericUpDownPA4_3M4.Value = (decimal)objAdaption.OffsetWarningShift_PA_4_3_M_4;
            numericUpDownPA4_3M5.Value = (decimal)objAdaption.OffsetWarningShift_PA_4_3_M_5;
            numericUpDownPA4_3M6.Value = (decimal)objAdaption.OffsetWarningShift_PA_4_3_M_6;
            numericUpDownPA4_3M7.Value = (decimal)objAdaption.OffsetWarningShift_PA_4_3_M_7;


            // The PR rows repeat the PA layout: the same five gear pairs, each with _M_0 through
            // _M_7.
            numericUpDownPR1_2M0.Value = (decimal)objAdaption.OffsetWarningShift_PR_1_2_M_0;
            numericUpDownPR1_2M1.Value = (decimal)objAdaption.OffsetWarningShift_PR_1_2_M_1;
            numericUpDownPR1_2M2.Value = (decimal)objAdaption.OffsetWarningShift_PR_1_2_M_2;
            numericUpDownPR1_2M3.Value = (decimal)objAdaption.OffsetWarningShift_PR_1_2_M_3;
            numericUpDownPR1_2M4.Value = (decimal)objAdaption.OffsetWarningShift_PR_1_2_M_4;
            numericUpDownPR1_2M5.Value = (decimal)objAdaption.OffsetWarningShift_PR_1_2_M_5;
            numericUpDownPR1_2M6.Value = (decimal)objAdaption.OffsetWarningShift_PR_1_2_M_6;
            numericUpDownPR1_2M7.Value = (decimal)objAdaption.OffsetWarningShift_PR_1_2_M_7;

            numericUpDownPR2_3M0.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_3_M_0;
            numericUpDownPR2_3M1.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_3_M_1;
            numericUpDownPR2_3M2.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_3_M_2;
            numericUpDownPR2_3M3.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_3_M_3;
            numericUpDownPR2_3M4.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_3_M_4;
            numericUpDownPR2_3M5.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_3_M_5;
            numericUpDownPR2_3M6.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_3_M_6;
            numericUpDownPR2_3M7.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_3_M_7;

            numericUpDownPR3_2M0.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_2_M_0;
            numericUpDownPR3_2M1.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_2_M_1;
            numericUpDownPR3_2M2.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_2_M_2;
            numericUpDownPR3_2M3.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_2_M_3;
            numericUpDownPR3_2M4.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_2_M_4;
            numericUpDownPR3_2M5.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_2_M_5;
            numericUpDownPR3_2M6.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_2_M_6;
            numericUpDownPR3_2M7.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_2_M_7;

            numericUpDownPR3_4M0.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_4_M_0;
            numericUpDownPR3_4M1.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_4_M_1;
            numericUpDownPR3_4M2.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_4_M_2;
            numericUpDownPR3_4M3.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_4_M_3;
            numericUpDownPR3_4M4.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_4_M_4;
            numericUpDownPR3_4M5.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_4_M_5;
            numericUpDownPR3_4M6.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_4_M_6;
            numericUpDownPR3_4M7.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_4_M_7;

            numericUpDownPR4_3M0.Value = (decimal)objAdaption.OffsetWarningShift_PR_4_3_M_0;
            numericUpDownPR4_3M1.Value = (decimal)objAdaption.OffsetWarningShift_PR_4_3_M_1;
            numericUpDownPR4_3M2.Value = (decimal)objAdaption.OffsetWarningShift_PR_4_3_M_2;
            numericUpDownPR4_3M3.Value = (decimal)objAdaption.OffsetWarningShift_PR_4_3_M_3;
            numericUpDownPR4_3M4.Value = (decimal)objAdaption.OffsetWarningShift_PR_4_3_M_4;
            numericUpDownPR4_3M5.Value = (decimal)objAdaption.OffsetWarningShift_PR_4_3_M_5;
            numericUpDownPR4_3M6.Value = (decimal)objAdaption.OffsetWarningShift_PR_4_3_M_6;
            numericUpDownPR4_3M7.Value = (decimal)objAdaption.OffsetWarningShift_PR_4_3_M_7;

            // The brake group starts at _M_1, unlike the shift groups, which start at _M_0.
            numericUpDownPR_BRM1.Value = (decimal)objAdaption.OffsetWarningBrake_PR_M_1;
            numericUpDownPR_BRM2.Value = (decimal)objAdaption.OffsetWarningBrake_PR_M_2;
            numericUpDownPR_BRM3.Value = (decimal)objAdaption.OffsetWarningBrake_PR_M_3;
            numericUpDownPR_BRM4.Value = (decimal)objAdaption.OffsetWarningBrake_PR_M_4;
            numericUpDownPR_BRM5.Value = (decimal)objAdaption.OffsetWarningBrake_PR_M_5;
            numericUpDownPR_BRM6.Value = (decimal)objAdaption.OffsetWarningBrake_PR_M_6;
            numericUpDownPR_BRM7.Value = (decimal)objAdaption.OffsetWarningBrake_PR_M_7;

            // Lowered only after all 87 controls hold stored values.
            bAdaOffsetIsBusyWait = false;
        }

      }


}
