/*
 * Base MVC controller, protected by VGWebAuthorize, that the console's controllers derive from. It
 * wraps results in a Success/Message or Success/Data JSON envelope, builds indented group
 * drop-down lists, turns group and role profile attributes into typed value models, shapes search
 * text and attribute filters into strings, and sets the request thread's culture before each
 * action runs. GetProfileValueModel calls GetModelObject for each attribute and then the
 * overridable SetProfileValue, which does nothing here, so a derived controller has to fill in the
 * values. GetGroups and GetChildGroups pass the current tree depth between them through a ref
 * counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.CraftSystem.security;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.App_Helpers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Models.Common.Profile;
using Talmerex.VisualGuard.WebConsole.Models.Group;

namespace Talmerex.VisualGuard.WebConsole.Controllers
{
    /// <summary>
    /// VGWebConsole base controller
    /// </summary>
    [VGWebAuthorize]
    public class VGWebConsoleControllerBase : Controller
    {
        #region Json Response

        /// <summary>
        /// Error occured.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="ex">The Exception</param>
        /// <returns></returns>
        public JsonResult ErrorOccured(string errorMessage, Exception ex)
        {
            // With an exception, the exception is traced and the message may be replaced; without
            // one, only the given message is logged as a warning.
            if (ex != null)
            {
                VGTrace.TraceException(ex);

                // For these two exception types the caller's message is dropped and the client
                // sees "UnAuthorized Access. " followed by the exception's own message.
                if ((ex is VGAdministrationException) || (ex is UnauthorizedAccessException))
                {
                    errorMessage = "UnAuthorized Access. " + ex.Message;
                }
            }
            else
            {
                VGTrace.WriteWarning(errorMessage);
            }

            // AllowGet lets GET actions return this envelope as well as POST actions.
            return Json(new { Success = false, Message = errorMessage }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Process Successful.
        /// </summary>
        /// <param name="data">The result data.</param>
        /// <returns></returns>
        public JsonResult Successful(object data)
        {
            return Json(new { Success = true, Data = data }, JsonRequestBehavior.AllowGet);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Format Attribute Filter in format: AttributeId|AttributeValue1|EqualBetween|AttributeValue2.
        /// EqualBetween can be: 0ForEqual, 1ForBetween .. 4ForEndsWith
        /// </summary>
        /// <param name="attributeId"></param>
        /// <param name="attributeValue1"></param>
        /// <param name="equalBetween"></param>
        /// <param name="attributeValue2"></param>
        /// <returns></returns>
        protected string FormatAttributeFilter(Guid attributeId, string attributeValue1, string equalBetween, string attributeValue2)
        {
            // Null or empty parts become empty strings and an empty comparison code becomes "0".
            // For example an attribute id G, value "abc" and nulls elsewhere give "G|abc|0|", so
            // the result always has four pipe-separated fields.
            if (string.IsNullOrEmpty(attributeValue1))
            {
                attributeValue1 = string.Empty;
            }

            if (string.IsNullOrEmpty(equalBetween))
            {
                //Default is Equal
                equalBetween = 0.ToString();
            }

            if (string.IsNullOrEmpty(attributeValue2))
            {
                attributeValue2 = string.Empty;
            }

            return string.Format("{0}|{1}|{2}|{3}", attributeId.ToString(), attributeValue1, equalBetween, attributeValue2);
        }

        #region GET GROUPS

        /// <summary>
        /// Get Groups.
        /// </summary>
        /// <returns></returns>
        protected List<SelectListItem> GetGroups()
        {
            var lstGroups = new List<SelectListItem>();

            int totalRecords;
            // Loads every group in one page (start 0, size int.MaxValue) sorted by name, so the
            // list that follows keeps name order among siblings.
            var groups = VGWebConsoleManager.Runtime.Group.GetAllGroups(0, int.MaxValue, VGSortOrderType.Ascending, VGGroupSortByColumnType.Name, out totalRecords);

            if (groups.Count == 0)
            {
                return lstGroups;
            }

            // A group counts as a root when its ParentId matches none of the loaded ids, which
            // includes groups whose parent is not in the loaded set.
            var groupIds = groups.Select(x => x.Id).ToList();
            //Get Root Groups only
            var rootGroups = groups.FindAll(x => groupIds.Contains(x.ParentId) == false);

            int count = 0;
            foreach (var group in rootGroups)
            {
                lstGroups.Add(new SelectListItem() { Text = group.DisplayName, Value = group.Id.ToString() });
                // Children are added directly after their root, depth first, so each subtree
                // appears under its parent in the list.
                GetChildGroups(groups, group, ref lstGroups, ref count);
                // Resetting the depth before the next root keeps indentation from carrying over
                // between trees.
                count = 0;
            }
            return lstGroups;
        }

        /// <summary>
        /// Get Child Groups.
        /// </summary>
        /// <param name="allGroups">All Groups.</param>
        /// <param name="parentGroup">The Parent Group.</param>
        /// <param name="lstGroups">The Group list.</param>
        /// <param name="count">The count.</param>
        protected void GetChildGroups(List<GroupModel> allGroups, GroupModel parentGroup, ref List<SelectListItem> lstGroups, ref int count)
        {
            // Children are matched by ParentId against the full list, so the walk follows whatever
            // parent links the loaded groups have.
            var childs = allGroups.Where(x => x.ParentId == parentGroup.Id).ToList();

            if (childs.Count <= 0)
            {
                return;
            }

            // Depth rises by one only when the parent has children. For root A with child B, and B
            // with child C, B is shown as " -| B" at depth 1 and C as " - -| C" at depth 2.
            count = count + 1;
            var strDelimiter = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                strDelimiter.Append(" -");
            }

            for (int i = 0; i < childs.Count; i++)
            {
                var group = childs[i];
                var item = new SelectListItem() { Text = string.Format("{0}| {1}", strDelimiter.ToString(), group.DisplayName), Value = group.Id.ToString() };
                lstGroups.Add(item);

                // The recursion shares the same count, so a grandchild level raises it and must
                // bring it back down before the next sibling here is formatted.
                GetChildGroups(allGroups, group, ref lstGroups, ref count);
                ///Substration children
                if (i == childs.Count - 1)
                {
                    // After the last child, the depth drops by one, undoing the increment made on
                    // entry. In the A, B, C example the count goes back from 2 to 1 after C, then
                    // from 1 to 0 after B.
                    count = count - 1;
                }
            }
        }

        /// <summary>
        /// Gets the groups to assign.
        /// </summary>
        /// <returns></returns>
        public virtual JsonResult GetGroupsToAssign()
        {
            try
            {
                var groups = VGWebConsoleManager.Runtime.Group.GetListToAssignRemoveGroups();
                return Successful(groups);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region GET COMMON PROFILE ATTRIBUTES, COMMON PROFILE DATA MODEL
        /// <summary>
        /// Gets the ordered profile attributes.
        /// </summary>
        /// <param name="groupKey">The group key.</param>
        /// <returns></returns>
        private IEnumerable<VGCommonProfileAttribute> GetOrderedProfileAttributes(IGrouping<string, VGCommonProfileAttribute> groupKey)
        {
            var attrs = groupKey.OrderBy(x => x.ViewOrder);
            // The whole group of attributes is skipped only when none is visible. If even one is
            // visible, all of them, hidden ones included, are returned in ViewOrder.
            if (attrs.Any(x => x.IsVisible) == false)
            {
                return Enumerable.Empty<VGCommonProfileAttribute>();
            }

            return attrs;
        }
        /// <summary>
        /// Sets the profile value.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="vgObject">The VG object.</param>
        /// <param name="attribute">The attribute.</param>
        protected virtual void SetProfileValue(CommonProfileValueModel model, VGIMembershipObject vgObject, VGCommonProfileAttribute attribute)
        {

        }

        /// <summary>
        /// Gets the profile value model.
        /// </summary>
        /// <param name="tEntity">The Entity.</param>
        /// <returns></returns>
        protected List<CommonProfileValueModel> GetProfileValueModel(VGIMembershipObject tEntity)
        {
            var result = new List<CommonProfileValueModel>();
            CommonProfileValueModel model = null;
            List<VGCommonProfileAttribute> attributes = null;
            bool canUpdate = false;

            if (tEntity is VGGroup)
            {
                var entity = tEntity as VGGroup;
                // The attribute set and the update right depend on whether the object is a group
                // or a role, each using its own profile service and its own Administration check.
                attributes = VGWebConsoleManager.Runtime.GroupProfile.GetAllProfileAttributes().Cast<VGCommonProfileAttribute>().ToList();
                canUpdate = VGWebConsoleManager.Runtime.Administration.CanUpdateGroup(entity);
            }
            else if (tEntity is VGRole)
            {
                var entity = tEntity as VGRole;
                attributes = VGWebConsoleManager.Runtime.RoleProfile.GetAllProfileAttributes().Cast<VGCommonProfileAttribute>().ToList();
                canUpdate = VGWebConsoleManager.Runtime.Administration.CanUpdateRole(entity);
            }

            // Attribute groups are visited in GroupName order and attributes within a group in
            // ViewOrder, which sets the order of the returned list.
            foreach (var grp in attributes.GroupBy(x => x.GroupName).OrderBy(x => x.Key))
            {
                var lstGroupBy = GetOrderedProfileAttributes(grp);
                // An empty sequence here means the group had no visible attribute and is left out
                // entirely.
                if (lstGroupBy.Count() == 0)
                {
                    continue;
                }

                foreach (var item in lstGroupBy)
                {
                    model = GetModelObject(item);

                    if (model == null)
                    {
                        // Attributes whose data type has no model in GetModelObject are silently
                        // left out of the result.
                        continue;
                    }

                    model.DisplayName = item.DisplayName;
                    model.GroupName = item.GroupName;
                    model.IsRequired = item.IsRequired;
                    model.IsVisible = item.IsVisible;
                    // The entity's Id is a string and is parsed as a Guid here, so an Id that is
                    // not in Guid format throws.
                    model.EntityId = new Guid(tEntity.Id);
                    model.IsReadOnly = !canUpdate;

                    // A read-only flag on the attribute can only make the field read-only; it
                    // never makes it editable when the user lacks update rights.
                    if (item.IsReadOnlyForUI)
                    {
                        model.IsReadOnly = item.IsReadOnlyForUI;
                    }

                    // Runs last, after the common fields are set, so an override receives a model
                    // that is already filled in apart from its value.
                    SetProfileValue(model, tEntity, item);
                    result.Add(model);
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the model object.
        /// </summary>
        /// <param name="attribute">The attribute.</param>
        /// <returns></returns>
        protected CommonProfileValueModel GetModelObject(VGCommonProfileAttribute attribute)
        {
            // Maps each profile data type to its value model, with Choice shown as a drop-down
            // list. Any other type returns null, which the caller skips.
            switch (attribute.DataTypeEnum)
            {
                case VGCommonProfileDataType.String:
                    return new CommonProfileValueStringModel(attribute);

                case VGCommonProfileDataType.Integer:
                    return new CommonProfileValueIntegerModel(attribute);

                case VGCommonProfileDataType.Double:
                    return new CommonProfileValueDoubleModel(attribute);

                case VGCommonProfileDataType.DateTime:
                    return new CommonProfileValueDateTimeModel(attribute);

                case VGCommonProfileDataType.Boolean:
                    return new CommonProfileValueBooleanModel(attribute);

                case VGCommonProfileDataType.Choice:
                    return new CommonProfileValueDropDownListModel(attribute);

                default:
                    return null;
            }
        }
        #endregion

        /// <summary>
        /// Gets the type of the search text.
        /// </summary>
        /// <param name="selectedSearchTextTypeValue">The selected search text type value.</param>
        /// <returns></returns>
        protected VGSearchTextType GetSearchTextType(int selectedSearchTextTypeValue)
        {
            VGSearchTextType searchTextType = VGSearchTextType.Equal;

            // Enum.TryParse accepts any numeric string, so an integer that matches no named value
            // still parses to that number rather than falling back to Equal.
            if (!Enum.TryParse(selectedSearchTextTypeValue.ToString(), out searchTextType))
            {
                searchTextType = VGSearchTextType.Equal;
            }

            return searchTextType;
        }

        /// <summary>
        /// Format search text by type.
        /// </summary>
        /// <param name="searchText">The search text.</param>
        /// <param name="selectedSearchTextTypeValue">The selected search text type value.</param>
        /// <returns></returns>
        protected virtual string FormatSearchTextByType(string searchText, int selectedSearchTextTypeValue)
        {
            // Null, empty or whitespace-only search text always becomes an empty string, whatever
            // the type.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return string.Empty;
            }

            var searchTextType = GetSearchTextType(selectedSearchTextTypeValue);

            switch (searchTextType)
            {
                case VGSearchTextType.EndsWith:
                    searchText = string.Format("{0}%", searchText);
                    break;

                case VGSearchTextType.StartsWith:
                    searchText = string.Format("%{0}", searchText);
                    break;

                case VGSearchTextType.Contains:
                    // Contains wraps the text in % on both sides, for example "ab" becomes "%ab%".
                    // Equal and any unmatched type leave the text as given.
                    searchText = string.Format("%{0}%", searchText);
                    break;

                default:
                    break;
            }

            return searchText;
        }

        #endregion

        #region Culture management
        /// <summary>
        /// Begin to exécute the controller.
        /// </summary>        
        protected override IAsyncResult BeginExecuteCore(AsyncCallback callback, object state)
        {
            // The culture comes from the VGWebConsoleCulture cookie when it is set; otherwise it
            // comes from the browser's first preferred language.
            string cultureName = CommonShared.GetCookie(this.ControllerContext.HttpContext, "VGWebConsoleCulture");       

            if (string.IsNullOrEmpty(cultureName))
            {
                // With no Accept-Language list, null is passed on, and CultureHelper decides which
                // implemented culture to use.
                cultureName = Request.UserLanguages != null && Request.UserLanguages.Length > 0 ? Request.UserLanguages[0] : null;
                cultureName = CultureHelper.GetImplementedCulture(cultureName);
            }
            else
            {
                // The cookie holds the culture name in encrypted form, so it has to be decrypted
                // before it is used as a culture name.
                cultureName = CommonShared.DecryptString(cultureName);
            }

            // CultureInfo throws when the name is not a known culture. The thread culture has to
            // be set before base.BeginExecuteCore so that the action and its view format and
            // localize text with it.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(cultureName);
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture;

            return base.BeginExecuteCore(callback, state);
        }

        #endregion
    }
}
