namespace Talmerex.VisualGuard.Common.UI.ADFinder
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.Security.Membership;

    using UI = Talmerex.VisualGuard.Common.UI;
    using SR = Talmerex.VisualGuard.Common.UI.SR;
    

    /// <summary>
    /// frm add window user.
    /// </summary>
    public partial class frmAddWindowUser : Form
    {
        /// <summary>
        /// Gets or sets adhelper.
        /// </summary>
        ActiveDirectoryHelper.VGCommonADHelper ADHelper { get; set; }
        
        /// <summary>
        /// Gets or sets common ui.
        /// </summary>
        CommonUIHelper CommonUI { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAddWindowUser"/> class.
        /// </summary>
        /// <param name="runtime">
        /// The runtime.
        /// </param>
        /// <param name="repository">
        /// The data source.
        /// </param>
        /// <param name="IsAllowedMultipleUserSelection">
        /// is allowed multiple user selection 
        /// Default true. Gets displayed value for option Select Multiple Users on the same form when "Active Directory User" in VisualGuard is chosen for "Windows Users Type". 
        /// </param>
        public frmAddWindowUser(VGSecurityRuntime runtime, VGRepository repository, bool IsAllowedMultipleUserSelection)
        {
            // CommonUI wraps this same ADHelper, so a location chosen in any child form is seen by
            // both.
            ADHelper = new ActiveDirectoryHelper.VGCommonADHelper(runtime, repository);
            CommonUI = new CommonUIHelper(ADHelper);
            
            // The controls must exist before EnableDisableControls and the image list assignment
            // below use them.
            InitializeComponent();
            // The box starts empty, so OK and Check Names start disabled.
            EnableDisableControls();
            isAllowedMultipleUserSelection = IsAllowedMultipleUserSelection;
            // The image list is static, so every CommonUIHelper user draws icons from this form's
            // list.
            CommonUIHelper.imgList = imglst;
            
            // The default selection must be set before its display string is read on the next
            // line.
            this.CommonUI.SetDefaultObjectSelection();
            txtObjectType.Text = CommonUIHelper.SelectedObjectString;
            _repository = repository;
            txtLocation.Text = ADHelper.SelectedADLocationName;
        }
        /// <summary>
        /// For check name
        /// if (true) it indicates successfull otherwise it indicates it fails.
        /// </summary>
        /// <remarks>
        /// If true, this field acts as a re-validator of the string in the check name console when it is clicked again in the check name console.
        /// </remarks>        
        /// 
        public bool flag = true;
        /// <summary>
        /// Set in KeyDown and read in KeyPress to swallow the Backspace character after a whole
        /// entry was removed.
        /// </summary>
        private bool KeyEventHandled;
       

        /// <summary>
        /// Dictionary adusers.
        /// </summary>
        public Dictionary<string, ADEntityUI> DictionaryADUsers = new Dictionary<string, ADEntityUI>();

        // Showing multiple user selection for adding local users into local roles upon selection of "Local Users" for "Users Type".
        private bool isAllowedMultipleUserSelection = true;
        private VGRepository _repository;

        /// <summary>
        /// Handles the Click event of the btnObjectTypes control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnObjectTypes_Click(object sender, EventArgs e)
        {
            try
            {
                frmObjectTypes objectTypeForm = new frmObjectTypes(CommonUI);
                // The object type choice is kept in CommonUIHelper, so only the text box needs
                // refreshing after OK.
                if (objectTypeForm.ShowDialog() == DialogResult.OK)
                {
                    this.FillObjectTypeControls();
                }
                
                objectTypeForm.Close();
                objectTypeForm.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        ///  Handles the Click event of the btnLocations control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnLocations_Click(object sender, EventArgs e)
        {
            try
            {
                frmLocation frmLoaction = new frmLocation(ADHelper, _repository);
                if(frmLoaction.ShowDialog() == DialogResult.OK)
                {
                    this.FillLocationControls();
                }

                frmLoaction.Close();
                frmLoaction.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnAdvanced control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            try
            {
                frmAdvancedFind frmadvancedfind = new frmAdvancedFind(CommonUI, _repository);
                if(frmadvancedfind.ShowDialog() == DialogResult.OK)
                {
                    if (txtSearchObjectNames.Text.Trim() != string.Empty)
                    {
                        txtSearchObjectNames.AppendText(";");
                        txtSearchObjectNames.AppendText(Environment.NewLine);
                    }

                    List<ADEntityUI> lstadusers = frmadvancedfind.lstADUsers;
                    // Picks from Advanced are already resolved, so OK accepts them without running
                    // Check Names.
                    flag = true;
                    FillADUsersForDictionary(lstadusers);
                    FillTextBoxFromListOfUsers();
                }
                // The advanced form works on the same helpers and may change object type and
                // location, so both boxes are refreshed even when it is cancelled.
                this.FillObjectTypeControls();
                this.FillLocationControls();
                
                frmadvancedfind.Close();
                frmadvancedfind.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnCheckNames control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnCheckNames_Click(object sender, EventArgs e)
        {
            try
            {
                // The dictionary holds only what this pass resolves. Names added earlier through
                // Advanced are resolved again from the text.
                DictionaryADUsers.Clear();
                bool blnWinLocMachine;

                if (ADHelper.SelectedADLocationFullPath.ToLower() == Environment.MachineName.ToLower())
                {
                    blnWinLocMachine = true;
                }
                else
                {
                    blnWinLocMachine = false;
                }
                // An empty box leaves flag false, so OK then does nothing until names are checked
                // again.
                if (txtSearchObjectNames.Text.Trim() == string.Empty)
                {  
                    // It indicates that the string has failed in the last iteration so  the flag has to be set to false during each unsuccessful iteration.
                    // Otherwise,if all the strings has been removed from the filled search text and validated further the strings in the search console will be sent while the users are being added
                    flag = false;
                    return;
                }
                // Empty pieces are skipped, so "a;;b" gives two entries.
                string[] arrstrInput =
                    txtSearchObjectNames.Text.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string strInput in arrstrInput)
                {
                    // Only the stripped name is looked up. The original entry is what appears in
                    // the picker and in the no-match message.
                    string strInputWithoutLocationName = ExtractUserName(strInput);

                    // Tries to load the AD entity/entities based upon the user entered value
                    List<ADEntityUI> lstADEntity = ADHelper.LoadADEntities(CommonUIHelper.SelectedObject, true, strInputWithoutLocationName);

                    // Contain the selected ADuser from the user
                    List<ADEntityUI> lstADUsers = new List<ADEntityUI>();

                    // Several matches open a picker. Cancelling it sets flag false, but later
                    // entries can set it back to true, so flag reflects the last entry processed.
                    if (lstADEntity.Count > 1)
                    {
                        // For multiple match, displays the multiple result form for selection of user
                        frmMultipleUserNames multipleUserForm = new frmMultipleUserNames(CommonUI, strInput, lstADEntity, blnWinLocMachine);
                        if (multipleUserForm.ShowDialog() == DialogResult.OK)
                        {
                            lstADUsers = multipleUserForm.lstADUsers;
                            flag = true;
                        }
                        else
                        {
                            flag = false;
                        }
                        multipleUserForm.Close();
                        multipleUserForm.Dispose();
                    }
                    else if(lstADEntity.Count == 1)
                    {
                        lstADUsers = lstADEntity;
                        flag = true;
                    }
                    else
                    {
                        // A miss stops the pass before the box is rewritten. Entries already
                        // resolved stay in the dictionary, but the typed text is left as it was.
                        MessageBox.Show(SR.NoMatchFound(strInput));
                        flag = false;
                        return;
                    }

                    // Fills the dictionary with ADUI item
                    FillADUsersForDictionary(lstADUsers);
                }
                
                // Filled the search box from the Dictionary.
                FillTextBoxFromListOfUsers();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnOk control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // While flag is false, OK neither closes the dialog nor shows a message.
                if (flag == true)
                {
                    if (DictionaryADUsers.Count > 0)
                    {
                        // In single-selection mode, two or more resolved accounts are refused
                        // here, and the dialog stays open so the user can narrow the choice.
                        if (!isAllowedMultipleUserSelection && DictionaryADUsers.Count > 1)
                        {
                            MessageBox.Show(SR.SelectSingleAccountOnly);
                            return;
                        }

                        // Setting DialogResult closes the modal dialog. The caller then reads
                        // DictionaryADUsers.
                        DialogResult = DialogResult.OK;
                        this.CommonUI.ClearValues();
                    }
                    else
                    {
                        MessageBox.Show(SR.NoMatchFound(txtSearchObjectNames.Text));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.Cancel;
                this.CommonUI.ClearValues();

                var noGuid = new Guid();
                // A default Guid is all zeros, so the cache entry is only removed for a repository
                // that has a real id.
                if (this._repository != null && this._repository.Id != noGuid)
                {
                    // The cached directory entities for this repository are removed so the next
                    // lookup reads them again.
                    this.ADHelper.Runtime.Cache.ActiveDirectoryEntity.Remove(this._repository.Id);
                }

            }
            catch (Exception)
            {
                throw;
            }

            this.Close();
        }

        /// <summary>
        /// Enables the disable controls.
        /// </summary>
        private void EnableDisableControls()
        {
            if (txtSearchObjectNames.Text.Trim() == string.Empty)
            {
                this.btnOk.Enabled = false;
                this.btnCheckNames.Enabled = false;
            }
            else
            {
                this.btnOk.Enabled = true;
                this.btnCheckNames.Enabled = true;
            }
        }


        /// <summary>
        /// Fills the object type controls.
        /// </summary>
        private void FillObjectTypeControls()
        {
            this.txtObjectType.Text = CommonUIHelper.SelectedObjectString;

        }

        /// <summary>
        /// Fills the location controls.
        /// </summary>
        private void FillLocationControls()
        {
            this.txtLocation.Text = ADHelper.SelectedADLocationName;
        }

        /// <summary>
        /// Sets the visibility for controls if local machine.
        /// </summary>
        private void SetVisibilityForControlsIfLocalMachine()
        {
            // Local machine accounts are only looked up as users, so the object type is forced to
            // User.
            if (ADHelper.SelectedADLocationName.ToLower() == Environment.MachineName.ToLower())
            {
                CommonUIHelper.SelectedObject = ADHelperEnums.SelectedObjectOption.User;
                this.FillObjectTypeControls();
                this.FillLocationControls();
            }
        }

        /// <summary>
        /// Fills the text box from list of users.
        /// </summary>
        private void FillTextBoxFromListOfUsers()
        {
            bool blnWinLocMachine;

            // The location counts as the local machine when its full path equals the machine name,
            // ignoring case. In that case the names are shown without a domain.
            if (ADHelper.SelectedADLocationFullPath.ToLower() == Environment.MachineName.ToLower())
            {
                blnWinLocMachine = true;
            }
            else
            {
                blnWinLocMachine = false;
            }
            List<ADEntityUI> lstADUser = new List<ADEntityUI>();
            
            foreach(ADEntityUI ui in this.DictionaryADUsers.Values)
            {
                lstADUser.Add(ui);
            }

            // The whole box is rewritten from the dictionary, with the caret moved to the end and
            // focus given back to the box.
            txtSearchObjectNames.Text = this.CommonUI.GetSelectedUsersFromList(lstADUser, blnWinLocMachine);
            txtSearchObjectNames.SelectionStart = txtSearchObjectNames.Text.Length;
            txtSearchObjectNames.Select();

        }

        /// <summary>
        /// Fills the aduser collection from the adentityuicollection.
        /// </summary>
        /// <param name="lstSelectedADUser">
        /// The selected aduser from advance find
        /// </param>
        private void FillADUsersForDictionary(List<ADEntityUI> lstSelectedADUser)
        {
            // list of selected AD Enity from Advanced Filter form
            foreach (ADEntityUI selectedADEntity in lstSelectedADUser)
            {
                // Entries are keyed by UserName. A duplicate keeps the first entry and is
                // otherwise ignored.
                if (!this.DictionaryADUsers.ContainsKey(selectedADEntity.UserName))
                {
                    DictionaryADUsers.Add(selectedADEntity.UserName, selectedADEntity);
                }
            }
        }
        private void txtSearchObjectNames_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// To remove a name from the dictionary while hitting the Delete/Backspace key on the search console
        /// </summary>
        private void txtSearchObjectNames_KeyDown(object sender, KeyEventArgs e)
        {
            // This is reset on every key so that an earlier removal cannot swallow an unrelated
            // later keystroke in KeyPress.
            KeyEventHandled = false;

            // While using the Backspace Key
            if (e.KeyCode == Keys.Back)
            {
                // Take Substring of the existing text in text box upto where the caret currently points
                string strComplete;
                // This takes the text before the caret. With the caret at 0 the string is empty,
                // LastIndexOf returns -1, and the lookup below finds no key.
                strComplete = txtSearchObjectNames.Text.Substring(0, txtSearchObjectNames.SelectionStart);
                
                // To know the last character position of  ";"
                int intFirstIndex = strComplete.LastIndexOf(";");

                // If last occurence of  ";" is found
                if (intFirstIndex > 0)
                {
                    // The piece runs from the last ";" up to the caret and still starts with that
                    // ";". For example, ";" + NewLine + "bob" becomes "bob" after the newline and
                    // ";" are stripped. A ";" at index 0 matches neither branch, so the key then
                    // edits the text normally.
                    string substring = strComplete.Substring(intFirstIndex, strComplete.Length - intFirstIndex);

                    // To hold  only domain\username
                    substring = ExtractUserName(substring);
                    substring = substring.Replace(Environment.NewLine, "");
                    
                    // VGE-225 to support name + ; +name + ; + name in search console; endless loop if all name are selected; queue
                    substring = substring.Replace(";", "");
                    
                    // if it contains values after (; + User Name)
                    if ((substring != ";")&&(substring!="")&&this.DictionaryADUsers.ContainsKey(substring))
                    {
                        // The whole entry is dropped rather than one character, and the box is
                        // rebuilt from what remains in the dictionary.
                        this.DictionaryADUsers.Remove(substring);
                        this.KeyEventHandled = true;
                        this.FillTextBoxFromListOfUsers();
                    }
                }
                else if (intFirstIndex < 0)
                {
                    string substring = strComplete.Substring(0, strComplete.Length);
                    substring = this.ExtractUserName(substring);
                    substring = substring.Replace(Environment.NewLine, "");
                    
                    // VGE-225 to support name + ; +name + ; + name in search console; endless loop if all name are selected; queue
                    substring = substring.Replace(";", "");

                    if ((substring != ";") && this.DictionaryADUsers.ContainsKey(substring))
                    {
                        this.DictionaryADUsers.Remove(substring);
                        this.KeyEventHandled = true;
                        this.FillTextBoxFromListOfUsers();
                    }
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Take the Substring of the existing text in text box from where the caret currently points
                string outputString = this.txtSearchObjectNames.Text.Substring(txtSearchObjectNames.SelectionStart, txtSearchObjectNames.Text.Length - txtSearchObjectNames.SelectionStart);

                // To know the  first character position of  ";" 
                int intFirstIndex = outputString.IndexOf(";");
                if (intFirstIndex > 0)
                {
                    // With the caret at the start of "bob;" + NewLine + "carol", this gives "bob",
                    // the name up to but not including the next ";".
                    string substring = outputString.Substring(0, intFirstIndex);

                    // To hold only domain\username
                    substring = this.ExtractUserName(substring);
                    substring = substring.Replace(Environment.NewLine, "");
                    
                    // VGE-225 to support name + ; +name + ; + name in search console; endless loop if all name are selected; queue
                    substring = substring.Replace(";", "");

                    // If it contains values before ( User Name + ;)
                    if ((substring != ";") && (this.DictionaryADUsers.ContainsKey(substring)))
                    {
                        this.DictionaryADUsers.Remove(substring);
                        // Delete produces no KeyPress character, so marking KeyDown handled is
                        // enough to stop the text box from deleting a character of the rebuilt
                        // text.
                        e.Handled = true;
                        this.FillTextBoxFromListOfUsers();
                    }
                }
                else if (intFirstIndex < 0)
                {
                    // With no ";" after the caret, the rest of the text is taken as the last name.
                    string substring = outputString.Substring(0, outputString.Length);
                    substring = this.ExtractUserName(substring);
                    substring = substring.Replace(Environment.NewLine, "");
                    
                    // VGE-225 to support name + ; +name + ; + name in search console; endless loop if all name are selected; queue
                    substring = substring.Replace(";", "");
                  
          
                    if (substring != ";" && this.DictionaryADUsers.ContainsKey(substring))
                    {
                        this.DictionaryADUsers.Remove(substring);
                        e.Handled = true;
                        this.FillTextBoxFromListOfUsers();
                    }
                }
            }
        }

        /// <summary>
        /// Extracts the name of the user.
        /// </summary>
        /// <param name="strFullName">
        /// The Full Name
        /// </param>
        /// <returns>
        /// returns an extracted string
        /// </returns>
        private string ExtractUserName(string strFullName)
        {
            bool blnWinLocMachine = false;

            if (ADHelper.SelectedADLocationFullPath.ToLower() == Environment.MachineName.ToLower())
            {
                blnWinLocMachine = true;
            }
            else
            {
                blnWinLocMachine = false;
            }

            string str = strFullName.Trim();
            str = str.Replace(Environment.NewLine, "");
            
            string strUserNameAfterExtraction = string.Empty;

            if (blnWinLocMachine)
            {
                // For the local machine, the machine name and every backslash are removed, so
                // "PC1\alice" becomes "alice".
                str = Regex.Replace(str, Regex.Escape(Environment.MachineName), "", RegexOptions.IgnoreCase);
                str = str.Replace("\\", "");
                strUserNameAfterExtraction = str;
            }
            else
            {
                // Otherwise only the text before the first "(" is kept. A "(" at index 0 keeps the
                // whole string, so the result is never empty because of it.
                int index = str.IndexOf("(");
                if (index > 0)
                {
                    strUserNameAfterExtraction = str.Substring(0, index);    
                }
                else
                {
                    strUserNameAfterExtraction = str;
                }
            }
            return strUserNameAfterExtraction;
        }

        private void txtSearchObjectNames_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace removes text through the character message that follows KeyDown, so this
            // is where it is swallowed. When KeyDown has just removed a whole entry and rebuilt
            // the text, handling the key here stops it from also deleting a character of the new
            // text.
            e.Handled = this.KeyEventHandled;
        }

    
        /// <summary>
        /// To enable and disable the controls when the text in the search console gets updated dynamically.
        /// </summary>
        private void txtSearchObjectNames_TextChanged(object sender, EventArgs e)
        {
            // This also runs when the box is rewritten in code, so the buttons follow programmatic
            // changes too.
            EnableDisableControls();
        }
    }
}
