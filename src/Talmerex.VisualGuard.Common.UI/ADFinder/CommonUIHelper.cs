using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Talmerex.VisualGuard.Common.UI.ADFinder.ActiveDirectoryHelper;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Text;
using DevExpress.XtraEditors.Controls;

namespace Talmerex.VisualGuard.Common.UI.ADFinder
{
    /// <summary>
    /// This class used basically as a common utility class for various helper functions.
    /// STATIC Functions are exposed so that it can be consumed without instantiating the class.
    /// </summary>
    public class CommonUIHelper
    {
        #region Constants

        /// <summary>
        /// Read from SR once, when the type is initialized, so a later change of UI culture does
        /// not update these texts.
        /// </summary>
        public static string GROUP_ITEM = SR.Groups;
        public static string USER_ITEM = SR.Users;

        #endregion

        #region ImageList
        /// <summary>
        /// Must be set before GetImage or any ADEntityUI is created. A key missing from the list
        /// yields a null image.
        /// </summary>
        public static ImageList imgList { get; set; }
        #endregion

        #region Image Helper Methods

        /// <summary>
        /// Get the coressponding image
        /// </summary>
        /// <param name="IsForUser">A boolean indicating user or group</param>
        /// <returns>Image</returns>
        public static Image GetImage(bool IsForUser)
        {
            if (IsForUser)
            {
                return imgList.Images["WindowsAccount"];
            }
            else
            {
                return imgList.Images["GroupsNode"];
            }
        }
        #endregion

        #region Usermanagement

        #region Objectselection        

        /// <summary>
        /// 1. Flag decides User may be Group,Both. This can be used to help in making the view clean.(e.g. Hiding the Export Buttons to Export the AD Groups while assigning the Users to a Role )
        /// 2. Also used to filter the user/groups. 
        /// </summary>
        public static ADHelperEnums.SelectedObjectOption SelectedObject{get;set;}

        /// <summary>
        /// Gets the Selected Object String based on the Value of "SelectedObject" property
        /// </summary>
        public static string SelectedObjectString
        {
            get
            {
                string SearchoptionText = string.Empty;
                // Any value other than User or Group, including Both, shows the users-or-groups
                // text.
                switch (SelectedObject)
                {
                    case ADHelperEnums.SelectedObjectOption.Both:
                        SearchoptionText = SR.UsersOrGroups;
                        break;
                    case ADHelperEnums.SelectedObjectOption.Group:
                        SearchoptionText = SR.Groups;
                        break;
                    case ADHelperEnums.SelectedObjectOption.User:
                        SearchoptionText = SR.Users;
                        break;
                    default:
                        SearchoptionText = SR.UsersOrGroups;
                        break;
                }
                return SearchoptionText;
            }
        }

        #endregion

        /// <summary>
        /// Gets the active directory 
        /// </summary>
        public VGCommonADHelper ADHelper { get; private set; }

        /// <summary>
        /// Gets a boolean indicating whether the Windows users are allowed in the licence or not.
        /// If the user license is not allowed to use the module, we need to make the property false.
        /// </summary>
        public bool IsAllowedWindowsUsers { get; private set; }

        /// <summary>
        /// Gets a boolean indicating whether the Windows groups are allowed in the licence or not.
        /// If the group license is not allowed to use the module, we need to make the property false.
        /// </summary>
        public bool IsAllowedWindowsGroups { get; private set; }       
        

        #region Constructors

        /// <summary>
        /// adHelper must not be null. The licence flags are read once here and do not follow later
        /// licence changes.
        /// </summary>
        public CommonUIHelper(VGCommonADHelper adHelper)
        {
            //Set Values            
            ADHelper = adHelper;

            //Set the licence check variables
            IsAllowedWindowsUsers = ADHelper.Runtime.Licence.AllowsWindowsAccounts;
            IsAllowedWindowsGroups = ADHelper.Runtime.Licence.AllowsWindowsGroups;
        }

        #endregion      

        #region Public Methods

        /// <summary>
        /// Sets the Default Object Selection
        /// </summary>
        public void SetDefaultObjectSelection()
        {
            // SelectedObject is static, so this changes the selection for every CommonUIHelper. If
            // groups are allowed without users, or neither is allowed, the current value is left
            // as it is.
            if (IsAllowedWindowsGroups && IsAllowedWindowsUsers)
            {
                //Set the ObjectSelection Property with default DEBoth value.
                SelectedObject = ADHelperEnums.SelectedObjectOption.Both;
            }
            else if(!IsAllowedWindowsGroups &&  IsAllowedWindowsUsers)
            {
                //Set the ObjectSelection Property with default User value.
                SelectedObject = ADHelperEnums.SelectedObjectOption.User;
            }
        }        

        /// <summary>
        /// Clears the Values in the Local properties and CommonADHelper properties.
        /// </summary>
        public void ClearValues()
        {
            ADHelper.SelectedADLocationName = string.Empty;
        }

        /// <summary>
        /// Fills the object types
        /// </summary>
        /// <param name="chklstObjectTypes"></param>
        public void FillObjectTypes(CheckedListBox chklstObjectTypes)
        {
            //Clears the Items in the Search Option Control.
            chklstObjectTypes.Items.Clear();

            //User has got Windows Users and Groups License
            if (IsAllowedWindowsGroups && IsAllowedWindowsUsers)
            {
                // Groups always come first, then users, and SelectedObject decides which are
                // checked. Without the users licence nothing is added and the list stays empty.
                switch (SelectedObject)
                {
                    case ADHelperEnums.SelectedObjectOption.Both:
                        chklstObjectTypes.Items.Add(GROUP_ITEM, true); 
                        chklstObjectTypes.Items.Add(USER_ITEM, true);                        
                        break;

                    case ADHelperEnums.SelectedObjectOption.Group:
                        chklstObjectTypes.Items.Add(GROUP_ITEM, true);
                        chklstObjectTypes.Items.Add(USER_ITEM, false);                       
                        break;
                    case ADHelperEnums.SelectedObjectOption.User: 
                        chklstObjectTypes.Items.Add(GROUP_ITEM, false);
                        chklstObjectTypes.Items.Add(USER_ITEM, true);
                        break;
                    // An undefined SelectedObject also leaves the list empty.
                    default:
                        break;
                }
            }
            else if (!IsAllowedWindowsGroups && IsAllowedWindowsUsers)
            {
                //User has got only Windows Users, Hide the Groups Option
                chklstObjectTypes.Items.Add(USER_ITEM, true);
            }
        }

        /// <summary>
        /// Gets the Selected users from the passed Gridview.
        /// </summary>
        /// <param name="gridview"></param>
        /// <returns></returns>
        public string GetSelectedUsersFromGridView(GridView gridview, bool IsLocalMachine)
        {
            List<ADEntityUI> SelectedADUsers = GetSelectedADUsersFromGridView(gridview);
            return GetSelectedUsersFromList(SelectedADUsers, IsLocalMachine);
        }

        /// <summary>
        /// Gets the Selected users from the passed list.
        /// </summary>
        /// <param name="lstADUser"></param>
        /// <returns></returns>
        public string GetSelectedUsersFromList(List<ADEntityUI> lstADUser, bool IsLocalMachine)
        {
            StringBuilder UserNames = new StringBuilder();
            string domain = string.Empty;
            // The domain is used only for names outside the local machine; otherwise it stays
            // empty.
            if (!IsLocalMachine)
            {
                domain = ADHelper.SelectedADLocationName;                
            }
            
            for (int i = 0; i < lstADUser.Count; i++)
            {
                // Entries with an empty UserName are skipped.
                if (!string.IsNullOrEmpty(lstADUser[i].UserName))
                {
                    string UserName = lstADUser[i].UserName;
                    if (IsLocalMachine)
                    {                        
                        // Compared case-insensitively through ToLower. Only users get the machine
                        // prefix; groups keep their bare name. Example: user svc on machine PC1
                        // gives PC1\svc.
                        if (lstADUser[i].ObjectCategory.ToLower() == "user")
                        {
                            UserName = Environment.MachineName + @"\" + UserName;
                        }                        
                    }
                    else
                    {
                        // Example: name Sales Admin, login sadmin, domain corp gives "Sales
                        // Admin(sadmin@corp)". Users without a login name, and all groups, keep
                        // their plain name.
                        if (lstADUser[i].ObjectCategory.ToLower() == "user" && !string.IsNullOrEmpty(lstADUser[i].LoginName))
                        {
                            UserName = UserName + "(" + lstADUser[i].LoginName + "@" + domain + ")";
                        }                          
                    }

                    // A ";" and a line break go between entries, so none follows the last
                    // appended entry.
                    if (UserNames.Length > 0)
                    {
                        UserNames.Append(";");
                        UserNames.AppendLine();
                    }

                    UserNames.Append(UserName);
                }
            }
            return UserNames.ToString();
        }

        /// <summary>
        /// Get the Collection of Entities which had been Selected
        /// </summary>
        /// <param name="dgNames">The Grid Control</param>
        /// <returns>The collection of AD Users</returns>
        public static List<ADEntityUI> GetSelectedADUsersFromGridView(GridView dgNames)
        {
            List<ADEntityUI> ret = new List<ADEntityUI>();
            // Rows whose data is null are skipped. The cast requires every grid row to be an
            // ADEntityUI.
            foreach (int RowIndex in dgNames.GetSelectedRows())
            {               
                ADEntityUI SelectedADEntity = (ADEntityUI)dgNames.GetRow(RowIndex);
                if (SelectedADEntity != null)
                {
                    ret.Add(SelectedADEntity);
                }
            }            
            return ret;
        }

        #endregion
        #endregion

        #region Common UI Helper

        /// <summary>
        /// Applies the cosmetic changes for the recturning gridcontrol
        /// </summary>
        /// <param name="gridcontrol">The GridControl</param>
        public static void ApplyGridControlCosmeticChanges(GridControl gridcontrol)
        {
            // UseDefaultLookAndFeel must be false, or the grid ignores SkinName.
            gridcontrol.LookAndFeel.SkinName = "VS2010";
            gridcontrol.LookAndFeel.UseDefaultLookAndFeel = false;
            // DefaultView must be a GridView; any other view makes the cast yield null, and the
            // next line throws.
            GridView view = gridcontrol.DefaultView as GridView;
            view.OptionsMenu.EnableColumnMenu = false;
            view.Appearance.GroupRow.Options.UseBackColor = true;
            view.Appearance.GroupRow.BackColor = Color.FromArgb(238, 240, 244);
            view.Appearance.GroupRow.ForeColor = Color.FromArgb(110, 110, 110);            
            view.Appearance.FocusedRow.BackColor = Color.AliceBlue;
            view.Appearance.FocusedRow.ForeColor = Color.FromArgb(31, 95, 177);            
            view.Appearance.FocusedRow.Options.UseBackColor = true;
            view.Appearance.HideSelectionRow.Options.UseBackColor = true;
            view.Appearance.HideSelectionRow.BackColor = Color.AliceBlue;
            view.Appearance.SelectedRow.BackColor = Color.AliceBlue;
            view.OptionsView.EnableAppearanceEvenRow = false;
            view.OptionsView.EnableAppearanceOddRow = false;         
            view.BorderStyle = BorderStyles.Office2003;
        }
        #endregion

        #region Helper

        /// <summary>
        /// This is the common method used by all controls to display exceptions in the message box.
        /// 
        /// </summary>
        /// <param name="ex">The exception which needs to be shown to the user</param>
        public static void ShowException(Exception ex)
        {
            // Every caller gets the same caption.
            MessageBox.Show(ex.Message, "Select Users or Groups");
        }

        /// <summary>
        /// This is the common method used by all controls to display exceptions in the message box.
        /// 
        /// </summary>
        /// <param name="ex">The exception which needs to be shown to the user</param>
        public static void ShowException(string ex)
        {
            MessageBox.Show(ex, "Select Users or Groups");
        }


        /// <summary>
        /// A null cell value becomes an empty string.
        /// </summary>
        private static string GetPropertyValue(object cellValue)
        {           
            if (cellValue != null)
            {
                return cellValue.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        #endregion
    }    
}
