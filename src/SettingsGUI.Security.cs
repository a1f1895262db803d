using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

using VALLAREX.BasisApplicationLayer.Security;
using VALLAREX.ZenririxBrowser;
using GaldeRel;
#region Security Stuff

namespace VALLAREX.GaldeRel
{
    partial class SettingsGUI
    {

        #region Update Actual Security Setup
        /// <summary>
        /// Shows the user rights.
        /// </summary>
        private void ShowUserRights()
        {
            // Refreshes the controls from the cached fields only. Unlike UserRightsHaveChanged,
            // this method does not write anything back to objSecurity.
            this.textBoxEmail.Text = this.EMail;
            this.textBoxSecCode.Text = this.SecCode;
            // The label text is rebuilt from scratch each time, so the " One " suffix below is
            // only appended once per refresh.
            this.customLabelLevel.Text = this.TextStrCurrentLevel + "  " + this.ActualUserLevel.ToString() + this.TextStrWhiteSpace;
            if (this.objSecurity.AllSecurity.OneDayAccess)
            {
                // Marks the level as granted by the one-day code rather than by e-mail and
                // security code.
                this.customLabelLevel.Text = this.customLabelLevel.Text + " One ";
            }
            // Levels other than these four leave the previous background image in place.
            switch (this.ActualUserLevel)
            {
                case UserLevel.Customer:
                    this.panelLevel.BackgroundImage = ResourceSettings.LevelCustomer;
                    break;
                case UserLevel.Service:
                    this.panelLevel.BackgroundImage = ResourceSettings.LevelService;
                    break;
                case UserLevel.Expert:
                    this.panelLevel.BackgroundImage = ResourceSettings.LevelExpert;
                    break;
                case UserLevel.Developer:
                    this.panelLevel.BackgroundImage = ResourceSettings.LevelDeveloper;
                    break;
            }
        }
        #endregion Update Actual Security Setup

        #region Security changed
        /// <summary>
        /// Pushes the typed e-mail and code into the security object, then reads the user level
        /// back from it. The level shown is therefore whatever objSecurity derives from the pair at
        /// that moment. A partially typed value usually yields a lower level until the entry is
        /// complete.
        /// </summary>
        private void UserRightsHaveChanged()
        {
            // Any exception from the security object or the UI update is swallowed. The fields
            // already assigned before the failure keep their new values, and SettingsHaveChanged
            // is skipped.
            try
            {
                this.EMail = this.textBoxEmail.Text;
                this.SecCode = this.textBoxSecCode.Text;
                this.objSecurity.AllSecurity.UserMailAdr = this.EMail;
                this.objSecurity.AllSecurity.UserSecurityCode = this.SecCode;
                // This must run after both assignments above, so the level reflects the current
                // e-mail and code together.
                this.ActualUserLevel = this.objSecurity.AllSecurity.UserLevel;
                this.customLabelLevel.Text = this.TextStrCurrentLevel + "  " + this.ActualUserLevel.ToString() + this.TextStrWhiteSpace;
                switch (this.ActualUserLevel)
                {
                    case UserLevel.Customer:
                        this.panelLevel.BackgroundImage = ResourceSettings.LevelCustomer;
                        break;
                    case UserLevel.Service:
                        this.panelLevel.BackgroundImage = ResourceSettings.LevelService;
                        break;
                    case UserLevel.Expert:
                        this.panelLevel.BackgroundImage = ResourceSettings.LevelExpert;
                        break;
                    case UserLevel.Developer:
                        this.panelLevel.BackgroundImage = ResourceSettings.LevelDeveloper;
                        break;
                }
                // A credential change counts as a settings change, so closing the dialog will
                // prompt to save.
                this.SettingsHaveChanged();
            }
            catch (Exception)
            {
            }
        }
        #endregion Security changed

        #region Handle User Settings

        /// <summary>
        /// Handles the KeyUp event of the maskedTextBoxSpecialKEy control. / Behandelt das der Masked Text BOx "keyUP" Ereignis auf.
        /// </summary>
        /// <param name="sender">The source of the event. / Die Quelle des Ereignisses.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data. / Die entsprechenden Eventdaten.</param>
        private void maskedTextBoxSpecialKEy_KeyUp(object sender, KeyEventArgs e)
        {
            // Assigned on every key release, so the one-day code is checked against each partial
            // entry. The level only changes once OneDayAccess becomes true.
            this.objSecurity.AllSecurity.UserOneDaySecurityCode = this.maskedTextBoxSpecialKEy.Text;
            if (this.objSecurity.AllSecurity.OneDayAccess)
            {
                // The level is only refreshed on success. A wrong or incomplete one-day code
                // leaves the current level unchanged.
                this.ActualUserLevel = this.objSecurity.AllSecurity.UserLevel;
                this.ShowUserRights();
            }
        }

        /// <summary>
        /// Handles the KeyUp event of the textBoxSecCode control. / Behandelt das der Text Sicherungscode BOx "keyUP" Ereignis auf.
        /// </summary>
        /// <param name="sender">The source of the event. / Die Quelle des Ereignisses.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data. / Die entsprechenden Eventdaten.</param>
        private void textBoxSecCode_KeyUp(object sender, KeyEventArgs e)
        {
            this.UserRightsHaveChanged();
        }

        /// <summary>
        /// Handles the KeyUp event of the textBoxEmail control. / Behandelt das der Text Email BOx "keyUP" Ereignis auf.
        /// </summary>
        /// <param name="sender">The source of the event. / Die Quelle des Ereignisses.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data. / Die entsprechenden Eventdaten.</param>
        private void textBoxEmail_KeyUp(object sender, KeyEventArgs e)
        {
            this.UserRightsHaveChanged();
        }
        #endregion Handle User Settings

        /// <summary>
        /// Fills the user contact boxes from the cached fields without marking anything as changed.
        /// </summary>
        private void ShowUserData()
        {
            this.TBUserFullName.Text = this.UserFullName;
            this.TBUserPhone.Text = this.UserPhoneNr;
            this.TBUserVG.Text = this.UserVG;
        }

        /// <summary>
        /// Writes all three contact fields at once, whichever box was edited. Exceptions are
        /// swallowed, which skips SettingsHaveChanged.
        /// </summary>
        private void UserDataHaveChanged()
        {
            try
            {
                this.UserVG = this.TBUserVG.Text;
                this.UserFullName = this.TBUserFullName.Text;
                this.UserPhoneNr = this.TBUserPhone.Text;
                this.objSettings.AllSettings.ApplicationSets.UserFullName = this.UserFullName;
                this.objSettings.AllSettings.ApplicationSets.UserPhone = this.UserPhoneNr;
                this.objSettings.AllSettings.ApplicationSets.UserVG = this.UserVG;
                this.SettingsHaveChanged();
            }
            catch (Exception)
            {
            }
        }

        private void TBUserVG_KeyUp(object sender, KeyEventArgs e)
        {
            this.UserDataHaveChanged();
        }

        private void TBUserPhone_KeyUp(object sender, KeyEventArgs e)
        {
            this.UserDataHaveChanged();
        }

        private void TBUserFullName_KeyUp(object sender, KeyEventArgs e)
        {
            this.UserDataHaveChanged();
        }

        /// <summary>
        /// Does nothing, and leaves DialogResult untouched, when no change was flagged. When a
        /// change was flagged, OK saves and closes with OK, and Cancel closes with Ignore without
        /// saving.
        /// </summary>
        private void SaveSettings()
        {
            if (SwitchSettingsHaveChanged)
            {
                // The empty third argument is passed as it stands.
                VALLAREXMessageBoxWindow mbw = new VALLAREXMessageBoxWindow(this.TextStrSaveSettingsMSG, this.TextStrSaveSettings, "", VALLAREXMessageBoxButtons.OkCancel, VALLAREXMessageBoxIcons.Info);
                if (mbw.ShowDialog() == DialogResult.OK)
                {
                    this.objSettings.SaveSettings();
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.Ignore;
                }
            }
        }
        #region Buttons
        #region Code Request

        /// <summary>
        /// Handles the Click event of the buttonReuqestCode control. / Behandelt das der Buttton ReuqestCode "Click" Ereignis auf.
        /// </summary>
        /// <param name="sender">The source of the event. / Die Quelle des Ereignisses.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data. / Die entsprechenden Eventdaten.</param>
        private void buttonReuqestCode_Click(object sender, EventArgs e)
        {
            // The help page path has the form
            // <PathDescFiles>\<lang>\ProgHelp\Code_Request_<lang>.htm. For example, with language
            // "EN" it is ...\EN\ProgHelp\Code_Request_EN.htm.
            string SearchPath = this.objSettings.AllSettings.PathsAndFilesSets.PathDescFiles;
            string FullPathToHelpFile = Path.Combine(SearchPath, this.ActualLanguageHelpDesc + "\\ProgHelp\\Code_Request_" + this.ActualLanguageHelpDesc + ".htm");
            // When the page is missing, the click does nothing and gives no message.
            if (File.Exists(FullPathToHelpFile))
            {
                try
                {
                    // The first attempt reuses the existing browser window. If it has been
                    // disposed or is null, the catch creates a new one.
                    this.MyBrowser.SetURL(FullPathToHelpFile);
                    this.MyBrowser.Show();
                    // Places the browser to the right of the dialog, at the same top edge.
                    this.MyBrowser.Location = new Point(this.Location.X + this.Size.Width, this.Location.Y);
                    this.MyBrowser.Show();
                }
                catch
                {
                    try
                    {
                        // Replaces MyBrowser, so later clicks reuse this new instance.
                        MyBrowser = new ZenririxBrowser.ZenririxBrowser();
                        MyBrowser.SetURL(FullPathToHelpFile);
                        MyBrowser.Size = this.Size;
                        MyBrowser.Location = new Point(Location.X + Size.Width, Location.Y);
                        MyBrowser.Show();
                    }
                    catch
                    {
                        try
                        {
                            // The last fallback hands the .htm file to the shell's default program
                            // through the "open" verb. A failure here is ignored, so no help
                            // appears.
                            Process process = new Process();
                            process.StartInfo.UseShellExecute = true;
                            process.StartInfo.FileName = FullPathToHelpFile;
                            process.StartInfo.CreateNoWindow = true;
                            process.StartInfo.Verb = "open";
                            process.Start();
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
        #endregion Code Request

        #region Help Button
        /// <summary>
        /// Handles the Click event of the ButtonHelp control. / Behandelt das das ButtonHelp "Click" Ereignis auf.
        /// </summary>
        /// <param name="sender">The source of the event. / Die Quelle des Ereignisses.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data. / Die entsprechenden Eventdaten.</param>
        private void ButtonHelp_Click(object sender, EventArgs e)
        {
            string SearchPath = this.objSettings.AllSettings.PathsAndFilesSets.PathDescFiles;
            // Same path scheme as the code request page, with "Settings_" as the file prefix.
            // Unlike the code request button, there is no File.Exists check, so a missing file
            // falls to the browser or the shell.
            string FullPathToHelpFile = Path.Combine(SearchPath, this.ActualLanguageHelpDesc + "\\ProgHelp\\Settings_" + this.ActualLanguageHelpDesc + ".htm");
            try
            {
                this.MyBrowser.SetURL(FullPathToHelpFile);
                this.MyBrowser.Show();
                this.MyBrowser.Location = new Point(this.Location.X + this.Size.Width, this.Location.Y);
                this.MyBrowser.Show();
            }
            catch
            {
                try
                {
                    MyBrowser = new ZenririxBrowser.ZenririxBrowser();
                    MyBrowser.SetURL(FullPathToHelpFile);
                    MyBrowser.Size = this.Size;
                    MyBrowser.Location = new Point(Location.X + Size.Width, Location.Y);
                    MyBrowser.Show();
                }
                catch
                {
                    try
                    {
                        Process process = new Process();
                        process.StartInfo.UseShellExecute = true;
                        process.StartInfo.FileName = FullPathToHelpFile;
                        process.StartInfo.CreateNoWindow = true;
                        process.StartInfo.Verb = "open";
                        process.Start();
                    }
                    catch
                    {
                    }
                }
            }
        }
        #endregion Help buttin

        #region MenuStrip Eventhandling
        #region Refresh Custom Tab Control

        /// <summary>
        /// Handles the MenuDeactivate event of the menuStrip1 control. / Behandelt das der Application Menu Strip "MenuDeactivate" Ereignis auf.
        /// </summary>
        /// <param name="sender">The source of the event. / Die Quelle des Ereignisses.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data. / Die entsprechenden Eventdaten.</param>
        private void menuStrip1_MenuDeactivate(object sender, EventArgs e)
        {
            // The custom tab control is repainted after menu interaction, so areas covered by the
            // menu strip are redrawn.
            this.customTabControl1.Invalidate();
        }

        /// <summary>
        /// Handles the MouseLeave event of the menuStrip1 control. / Behandelt das der Application Menu Strip "MouseLeave" Ereignis auf.
        /// </summary>
        /// <param name="sender">The source of the event. / Die Quelle des Ereignisses.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data. / Die entsprechenden Eventdaten.</param>
        private void menuStrip1_MouseLeave(object sender, EventArgs e)
        {
            this.customTabControl1.Invalidate();
        }

        /// <summary>
        /// Handles the Leave event of the menuStrip1 control. / Behandelt das der Application Menu Strip "Leave" Ereignis auf.
        /// </summary>
        /// <param name="sender">The source of the event. / Die Quelle des Ereignisses.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data. / Die entsprechenden Eventdaten.</param>
        private void menuStrip1_Leave(object sender, EventArgs e)
        {
            this.customTabControl1.Invalidate();
        }

        /// <summary>
        /// Handles the MouseMove event of the menuStrip1 control. / Behandelt das der Application Menu Strip "MouseMove" Ereignis auf.
        /// </summary>
        /// <param name="sender">The source of the event. / Die Quelle des Ereignisses.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data. / Die entsprechenden Eventdaten.</param>
        private void menuStrip1_MouseMove(object sender, MouseEventArgs e)
        {
            this.customTabControl1.Invalidate();
        }

        /// <summary>
        /// Handles the ClientSizeChanged event of the menuStrip1 control. / Behandelt das der Application Menu Strip "ClientSizeChanged" Ereignis auf.
        /// </summary>
        /// <param name="sender">The source of the event. / Die Quelle des Ereignisses.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data. / Die entsprechenden Eventdaten.</param>
        private void menuStrip1_ClientSizeChanged(object sender, EventArgs e)
        {
            this.customTabControl1.Invalidate();
        }
        #endregion Refresh Custom Tab Control
        #endregion MenuStrip Eventhandling
        #endregion Buttons
    }
}
#endregion Security Stuff
