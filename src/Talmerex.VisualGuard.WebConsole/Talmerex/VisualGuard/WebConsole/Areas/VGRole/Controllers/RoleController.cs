/*
 * Serves the role search screen of the VGRole area. Index renders the page for one application,
 * and a child action renders the search list. A GET returns the input control that fits the chosen
 * criterion, and a POST turns the user's choice and typed values into a criteria string. Both
 * search methods branch the same way: a non-attribute choice is parsed as a RoleSearchListEnum
 * name, while an attribute choice is parsed as a profile attribute Guid that must exist and allow
 * searching. The attribute's data type picks the input control in one method and the value parsing
 * in the other, so the two switches must be kept in step.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.WebConsole.Areas.VGRole.Models;
using Talmerex.VisualGuard.WebConsole.App_Helpers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGRole.Controllers
{
    /// <summary>
    /// GetAllApplications, FormatSearchTextByType and FormatAttributeFilter are called as instance
    /// members but not declared here, so they come from the base class chain.
    /// </summary>
    public class RoleController : RoleControllerBase
    {
        /// <summary>
        /// Displays the Role view, that shows the grid of searchable roles.
        /// </summary>
        /// <param name="appId">The application id using the query string parameter</param>.
        /// <param name="roleId">The role id using the query string parameter</param>.
        public ActionResult Index(string appId, string roleId)
        {
            // A null appId is rejected here; malformed Guid text makes the constructor below throw
            // a FormatException, which this action does not catch.
            VGArgumentValidation.CheckForNullReference(appId, "appId");

            // IsSharedRole false marks this as the per-application role search, as opposed to the
            // shared-role search.
            var model = new GridSearchModel
            {
                IsSharedRole = false,
                ApplicationId = new Guid(appId)
            };

            return View(model);
        }

        /// <summary>
        /// Gets the search list partial view.
        /// </summary>
        /// <param name="model">The model.</param>
        [ChildActionOnly]
        public PartialViewResult GetSearchListPartialView(GridSearchModel model)
        {
            // ChildActionOnly means this is reachable only when a view renders it as a child
            // action, never by a direct URL.
            return PartialView("~/Areas/VGRole/Views/Shared/_RoleActionSearchListPartial.cshtml", model);
        }

        /// <summary>
        /// Gets the search criteria partial view.
        /// </summary>
        /// <param name="selectedValue">The selected value.</param>
        /// <param name="isAttribute">if set to <c>true</c> [is attribute].</param>
        /// <param name="isSharedRole">if set to <c>true</c> [is shared role].</param>
        [HttpGet]
        public PartialViewResult GetSearchCriteriaPartialView(string selectedValue, bool isAttribute, bool isSharedRole)
        {
            // Any failure, including argument validation, is traced and the method falls through
            // to return null instead of an error response.
            try
            {
                VGArgumentValidation.CheckForEmptyString(selectedValue, "selectedValue");

                if (!isAttribute)
                {
                    // Enum.TryParse writes the default enum value to the out variable when it
                    // fails, overwriting this initial value, so the fallback must be assigned
                    // again below.
                    RoleSearchListEnum searchType = isSharedRole ? RoleSearchListEnum.AllSharedRoles : RoleSearchListEnum.Application;
                    // Numeric text such as "7" also parses, and may yield a value that no case
                    // below handles.
                    if (!Enum.TryParse(selectedValue, out searchType))
                    {
                        searchType = isSharedRole ? RoleSearchListEnum.AllSharedRoles : RoleSearchListEnum.Application;
                    }

                    // Only RoleName and Application produce a view; AllSharedRoles, AllAppRoles or
                    // any other value leave the switch and the method returns null, e.g.
                    // isSharedRole true with selectedValue "xyz" ends as AllSharedRoles and
                    // returns null.
                    switch (searchType)
                    {
                        case RoleSearchListEnum.RoleName:
                            return PartialView("~/Views/Shared/_VGSearchTextBox.cshtml");

                        case RoleSearchListEnum.Application:
                            var applications = GetAllApplications();
                            return PartialView("~/Views/Shared/_VGSearchDropDown.cshtml", applications);
                    }
                }
                else
                {
                    Guid attributeId = Guid.Empty;
                    // In the attribute branch selectedValue is the profile attribute's Guid,
                    // checked in order: parses, exists, allows search.
                    if (!Guid.TryParse(selectedValue, out attributeId))
                    {
                        throw new VGInvalidOperationException($"Could not parse attribute id: {selectedValue}");
                    }

                    var oProfileAttribute = VGWebConsoleManager.Runtime.RoleProfile.GetProfileAttributeById(attributeId);
                    if (oProfileAttribute == null)
                    {
                        throw new VGInvalidOperationException($"Could not find attribute by id: {selectedValue}");
                    }

                    if (!oProfileAttribute.AllowSearch)
                    {
                        throw new VGInvalidOperationException($"Attribute '{oProfileAttribute.PropertyName}' not allowed for search.");
                    }

                    switch (oProfileAttribute.DataTypeEnum)
                    {
                        case Security.CommonProfileAttribute.VGCommonProfileDataType.String:
                            return PartialView("~/Views/Shared/_VGSearchTextBox.cshtml");

                        case Security.CommonProfileAttribute.VGCommonProfileDataType.Integer:
                        case Security.CommonProfileAttribute.VGCommonProfileDataType.Double:
                        case Security.CommonProfileAttribute.VGCommonProfileDataType.DateTime:
                            // Integer, Double and DateTime share the equal/between control; the
                            // data type is passed as the model so the one view can serve all
                            // three.
                            return PartialView("~/Views/Shared/_VGSearchEqualBetween.cshtml",
                                oProfileAttribute.DataTypeEnum);

                        case Security.CommonProfileAttribute.VGCommonProfileDataType.Boolean:
                            // Option values are lowercase "true"/"false" while the display text is
                            // capitalized.
                            var trueFalseList = new List<SelectListItem>
                            {
                                new SelectListItem {Text = "True", Value = "true"},
                                new SelectListItem {Text = "False", Value = "false"}
                            };

                            return PartialView("~/Views/Shared/_VGSearchDropDown.cshtml", trueFalseList);

                        case Security.CommonProfileAttribute.VGCommonProfileDataType.List:
                            var list = new List<SelectListItem>();

                            // The cast assumes a List attribute carries a dropdown definition; any
                            // other definition type throws InvalidCastException, which is caught
                            // and yields null; each item serves as both text and value.
                            foreach (string item in ((Security.CommonProfileAttribute.VGProfileAttributeDefinitionDropDownList)oProfileAttribute.ProfileAttributeDefinition).Items)
                            {
                                list.Add(new SelectListItem {Text = item, Value = item});
                            }

                            return PartialView("~/Views/Shared/_VGSearchDropDown.cshtml", list);

                        default:
                            // Any data type not listed is reported as unsupported, which also ends
                            // in null after tracing.
                            throw new VGInvalidOperationException("Attribute type not found or not supported.");
                    }
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            // Reached after a caught exception or when the non-attribute switch matched no case.
            return null;
        }

        /// <summary>
        /// Gets the search criteria.
        /// </summary>
        /// <param name="selectedValue">The selected value.</param>
        /// <param name="isAttribute">if set to <c>true</c> [is attribute].</param>
        /// <param name="selectedSearchValue">The selected search value.</param>
        /// <param name="equalBetweenValue">The equal between value.</param>
        /// <param name="selectedSearchValue2">The selected search value2.</param>
        /// <param name="isSharedRole">if set to <c>true</c> [is shared role].</param>
        /// <param name="selectedSearchTextTypeValue">Type of the selected search text value.</param>
        [HttpPost]
        public JsonResult GetSearchCriteria(string selectedValue, bool isAttribute, string selectedSearchValue, string equalBetweenValue, string selectedSearchValue2, bool isSharedRole, int selectedSearchTextTypeValue)
        {
            // Either returns Successful with the criteria string or, for any exception,
            // ErrorOccured carrying the exception message.
            try
            {
                // Stays empty when no case matches, so an unhandled search type or attribute data
                // type still returns a successful, empty criteria.
                var searchCriteria = string.Empty;

                if (!isAttribute)
                {
                    // Same parse-and-fallback as GetSearchCriteriaPartialView, so an unknown
                    // selectedValue falls back to AllSharedRoles or Application.
                    RoleSearchListEnum searchType = isSharedRole ? RoleSearchListEnum.AllSharedRoles : RoleSearchListEnum.Application;
                    if (!Enum.TryParse(selectedValue, out searchType))
                    {
                        searchType = isSharedRole ? RoleSearchListEnum.AllSharedRoles : RoleSearchListEnum.Application;
                    }

                    switch (searchType)
                    {
                        case RoleSearchListEnum.AllSharedRoles:
                            // The shared-role value is wrapped as posted, without text-type
                            // formatting.
                            searchCriteria = GetSearchFilter(RoleSearchListEnum.AllSharedRoles, selectedSearchValue);
                            break;
                        case RoleSearchListEnum.RoleName:
                            // Typed role-name text is reshaped by selectedSearchTextTypeValue
                            // before wrapping, then labelled RoleName.
                            selectedSearchValue = FormatSearchTextByType(selectedSearchValue, selectedSearchTextTypeValue);
                            searchCriteria = GetSearchFilter(RoleSearchListEnum.RoleName, selectedSearchValue);
                            break;

                        case RoleSearchListEnum.Application:
                        // AllAppRoles is reported under the Application key, e.g. AllAppRoles with
                        // value v gives "{Application:v}".
                        case RoleSearchListEnum.AllAppRoles:
                            searchCriteria = GetSearchFilter(RoleSearchListEnum.Application, selectedSearchValue);
                            break;
                    }
                }
                else
                {
                    Guid attributeId = Guid.Empty;
                    if (!Guid.TryParse(selectedValue, out attributeId))
                    {
                        throw new VGInvalidOperationException($"Could not parse attribute id: {selectedValue}");
                    }

                    var oProfileAttribute = VGWebConsoleManager.Runtime.RoleProfile.GetProfileAttributeById(attributeId);
                    if (oProfileAttribute == null)
                    {
                        throw new VGInvalidOperationException($"Could not find attribute by id: {selectedValue}");
                    }

                    if (!oProfileAttribute.AllowSearch)
                    {
                        throw new VGInvalidOperationException($"Attribute '{oProfileAttribute.PropertyName}' not allowed for search.");
                    }

                    // The comparison mode stays None when the field is blank or does not parse,
                    // and is passed on as its enum name text.
                    VGSearchEqualBetween searchType = VGSearchEqualBetween.None;
                    if (!string.IsNullOrEmpty(equalBetweenValue))
                    {
                        if (!Enum.TryParse(equalBetweenValue, out searchType)) searchType = VGSearchEqualBetween.None;
                    }

                    switch (oProfileAttribute.DataTypeEnum)
                    {
                        case Security.CommonProfileAttribute.VGCommonProfileDataType.String:
                            selectedSearchValue = FormatSearchTextByType(selectedSearchValue, selectedSearchTextTypeValue);
                            // String attributes get the same text-type formatting as role names
                            // and carry no second value.
                            searchCriteria = GetSearchFilter(RoleSearchListEnum.ProfileAttribute, FormatAttributeFilter(oProfileAttribute.Id, selectedSearchValue, searchType.ToString(), null));
                            break;

                        case Security.CommonProfileAttribute.VGCommonProfileDataType.Integer:
                            // Blank bounds default to 0 and int.MaxValue, e.g. "5" with a blank
                            // second value yields the pair "5" and "2147483647".
                            object integerValue1 = 0;
                            object integerValue2 = int.MaxValue;

                            if (!string.IsNullOrEmpty(selectedSearchValue))
                            {
                                // A non-blank value that does not parse throws, and the message
                                // reaches the client through ErrorOccured.
                                if (!CommonShared.ParseObject<int>(selectedSearchValue, out integerValue1)) throw new VGInvalidOperationException("Invalid Integer value.");
                            }

                            if (!string.IsNullOrEmpty(selectedSearchValue2))
                            {
                                if (!CommonShared.ParseObject<int>(selectedSearchValue2, out integerValue2)) throw new VGInvalidOperationException("Invalid Integer value2.");
                            }

                            searchCriteria = GetSearchFilter(RoleSearchListEnum.ProfileAttribute, FormatAttributeFilter(oProfileAttribute.Id, integerValue1.ToString(), searchType.ToString(), integerValue2.ToString()));
                            break;

                        case Security.CommonProfileAttribute.VGCommonProfileDataType.Double:
                            // Same pattern as Integer, with 0.0 and double.MaxValue as the blank
                            // defaults.
                            object doubleValue1 = 0.0;
                            object doubleValue2 = double.MaxValue;

                            if (!string.IsNullOrEmpty(selectedSearchValue))
                            {
                                if (!CommonShared.ParseObject<double>(selectedSearchValue, out doubleValue1)) throw new VGInvalidOperationException("Invalid double value.");
                            }

                            if (!string.IsNullOrEmpty(selectedSearchValue2))
                            {
                                if (!CommonShared.ParseObject<double>(selectedSearchValue2, out doubleValue2)) throw new VGInvalidOperationException("Invalid double value2.");
                            }

                            // Invariant culture keeps "." as the decimal separator whatever the
                            // server culture, e.g. 2.5 becomes "2.5".
                            searchCriteria = GetSearchFilter(RoleSearchListEnum.ProfileAttribute, FormatAttributeFilter(oProfileAttribute.Id, Convert.ToString(doubleValue1, System.Globalization.CultureInfo.InvariantCulture), searchType.ToString(), Convert.ToString(doubleValue2, System.Globalization.CultureInfo.InvariantCulture)));
                            break;

                        case Security.CommonProfileAttribute.VGCommonProfileDataType.DateTime:
                            // Blank dates default to DateTime.MinValue and DateTime.MaxValue
                            // before CommonShared.ConvertDateTimeToString formats them.
                            object dateTimeValue1 = DateTime.MinValue;
                            object dateTimeValue2 = DateTime.MaxValue;

                            if (!string.IsNullOrEmpty(selectedSearchValue))
                            {
                                if (!CommonShared.ParseObject<DateTime>(selectedSearchValue, out dateTimeValue1)) throw new VGInvalidOperationException("Invalid Datetime value1.");
                            }

                            if (!string.IsNullOrEmpty(selectedSearchValue2))
                            {
                                if (!CommonShared.ParseObject<DateTime>(selectedSearchValue2, out dateTimeValue2)) throw new VGInvalidOperationException("Invalid Datetime value2.");
                            }

                            searchCriteria = GetSearchFilter(RoleSearchListEnum.ProfileAttribute, FormatAttributeFilter(oProfileAttribute.Id, CommonShared.ConvertDateTimeToString((DateTime)dateTimeValue1), searchType.ToString(), CommonShared.ConvertDateTimeToString((DateTime)dateTimeValue2)));
                            break;

                        case Security.CommonProfileAttribute.VGCommonProfileDataType.Boolean:
                            // A blank value means false, whose ToString text is "False".
                            object boolValue1 = false;

                            if (!string.IsNullOrEmpty(selectedSearchValue))
                            {
                                if (!CommonShared.ParseObject<bool>(selectedSearchValue, out boolValue1)) throw new VGInvalidOperationException("Invalid bool value1.");
                            }

                            searchCriteria = GetSearchFilter(RoleSearchListEnum.ProfileAttribute, FormatAttributeFilter(oProfileAttribute.Id, boolValue1.ToString(), searchType.ToString(), null));
                            break;

                        case Security.CommonProfileAttribute.VGCommonProfileDataType.List:
                            // A list value is passed exactly as chosen, with no parsing or
                            // formatting.
                            searchCriteria = GetSearchFilter(RoleSearchListEnum.ProfileAttribute, FormatAttributeFilter(oProfileAttribute.Id, selectedSearchValue, searchType.ToString(), null));
                            break;
                    }
                }

                return Successful(searchCriteria);
            }
            catch (Exception ex)
            {
                return ErrorOccured(ex.Message, ex);
            }
        }

        #region Helper Methods

        /// <summary>
        /// The doubled braces are literal braces, e.g. RoleName with "adm" gives "{RoleName:adm}";
        /// searchValue is inserted without escaping.
        /// </summary>
        private string GetSearchFilter(RoleSearchListEnum searchFor, string searchValue)
        {
            return $"{{{searchFor}:{searchValue}}}";
        }
        #endregion
    }
}
