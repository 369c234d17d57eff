/*
 * Builds a fixed catalogue of seventeen profile attributes for Windows accounts and exposes it
 * through one static list. Seventeen static readonly GUID fields are set up first. The static
 * constructor then wraps each GUID in a VGIdentityModuleProfileAttribute, together with an
 * internal name, a display name, the String data type, a flag, a description, an information type
 * and the VG attribute kind. Callers only read LstWindowIdentityModuleProfileAttributes, and the
 * first such read triggers the constructor, so no setup call is needed. The list order comes from
 * the Add calls at the end of the constructor, not from the order in which the attributes are
 * built.
 */
using Talmerex.VisualGuard.Security.UserProfile;
using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity.WindowIdentityAttributes
{
    /// <summary>
    /// Being static, the class cannot be instantiated; its only state is the GUID fields and the
    /// list property, and both are filled before any caller can read the list.
    /// </summary>
    internal static class WindowIdentityModuleProfileAttributesHelper
    {
        #region Windows module profile Attributes GUID

        /// <summary>
        /// C# runs these static field initialisers before the static constructor body, which is why
        /// the constructor can read every GUID here. Each of the seventeen GUIDs is passed to
        /// exactly one attribute and no two are equal, so the GUID alone tells the attributes in
        /// the list apart. Editing a value changes the identifier that one attribute is built with.
        /// </summary>
        private static readonly Guid _FirstnameAttribute_GUID = new Guid("CCF9E6D8-DFE8-4110-BB1B-EB9A2D55063B");
        private static readonly Guid _LastnameAttribute_GUID = new Guid("5F09F570-4978-4B59-982E-C74DD741B846");
        /// <summary>
        /// Supplies the identifier for the MiddleName attribute.
        /// </summary>
        private static readonly Guid _MidllenameAttribute_GUID = new Guid("0803F1A1-D88F-40D6-BCBF-0C2DBB3122F9");
        /// <summary>
        /// Identifier of the JobTitle attribute, the one attribute whose information type is None.
        /// </summary>
        private static readonly Guid _JobTitle_GUID = new Guid("8C5C82B4-88CB-4635-9660-0907D7074D7E");
        private static readonly Guid _CountryAttribute_GUID = new Guid("9D496DA8-690F-4E92-B94E-41FC9A000353");
        private static readonly Guid _CityAttribute_GUID = new Guid("E9BA7FED-6523-4C6D-A40C-D65B0889FB28");
        private static readonly Guid _CompanyAttribute_GUID = new Guid("1902F9DA-0D3B-417C-AC22-9D2BF5A192A0");
        private static readonly Guid _DepartmentAttribute_GUID = new Guid("0BDC1077-D54F-45D0-A078-81FAE4159270");
        private static readonly Guid _ManagerAttribute_GUID = new Guid("91322636-4A6B-4C88-A1CF-3452A465EA4F");
        private static readonly Guid _MobileAttribute_GUID = new Guid("4784723F-29DA-42C3-9269-35AC3884A786");
        private static readonly Guid _FaxAttribute_GUID = new Guid("6498BFA3-BB85-465A-A36F-3059023CE42F");
        private static readonly Guid _HomePhoneAttribute_GUID = new Guid("1067E36B-68BB-4C25-8482-19833A32A16D");
        private static readonly Guid _PostalZipCodeAttribute_GUID = new Guid("F2912F40-B120-4AF6-88F2-D325AEA98CA2");
        /// <summary>
        /// Identifier of the Name attribute, the only one built with its boolean argument set to
        /// true.
        /// </summary>
        private static readonly Guid _NameAttribute_GUID = new Guid("25FAFD47-D9CF-46F1-BFF6-265224C83821");
        private static readonly Guid _DescriptionAttribute_GUID = new Guid("35063C1B-5832-4A05-B3E1-A5E92F502356");
        private static readonly Guid _EmailAddressAttribute_GUID = new Guid("E7EC8578-6CAB-4EB7-9D8D-62F605896B87");
        private static readonly Guid _DisplayNameAttribute_GUID = new Guid("0274DF90-D648-48D8-940D-FBBD81ADE303");

        #endregion Windows identity profile Attributes GUID

        #region Properties

        /// <summary>
        /// The setter is private, so only the static constructor assigns this reference. Every
        /// reader gets that same List instance, so an Add or Remove made through it is seen by all
        /// later readers of the property.
        /// </summary>
        internal static System.Collections.Generic.List<VGIdentityModuleProfileAttribute> LstWindowIdentityModuleProfileAttributes { get; private set; }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// The runtime runs this once, before the first access to a static member of the class, so
        /// the list is complete by the time the property returns it. If any call here throws, the
        /// type fails to initialise and later accesses raise TypeInitializationException.
        /// </summary>
        static WindowIdentityModuleProfileAttributesHelper()
        {
            // Assigned before anything else because the Add calls at the end of the method write
            // into this instance; moving the assignment below them would make those calls
            // dereference null.
            LstWindowIdentityModuleProfileAttributes = new System.Collections.Generic.List<VGIdentityModuleProfileAttribute>();

            //Initialize windows identity profile attributes
            VGIdentityModuleProfileAttribute winFirstNameVGAttribute = new VGIdentityModuleProfileAttribute(
                                                               WindowIdentityModuleProfileAttributesHelper._FirstnameAttribute_GUID,
                                                               "FirstName", "First name", VGProfileDataType.String, false,
                                                               "It represents First name for window account",
                                                               VGAttribute_InformationType.Firstname,
                                                               ProfileAttributeType.VG);

            // Every call passes its arguments in the same order: GUID, internal name, display
            // name, data type, boolean flag, description, information type and attribute kind.
            // Here LastName pairs with the Lastname information type.
            VGIdentityModuleProfileAttribute winLastNameVGAttribute = new VGIdentityModuleProfileAttribute(
                                                                WindowIdentityModuleProfileAttributesHelper._LastnameAttribute_GUID,
                                                                "LastName", "Last Name", VGProfileDataType.String, false,
                                                                "It represents Last name for window account",
                                                                VGAttribute_InformationType.Lastname,
                                                                ProfileAttributeType.VG);

            // MiddleName follows the same pattern, with the flag false and the Middlename
            // information type.
            VGIdentityModuleProfileAttribute winMiddleNameVGAttribute = new VGIdentityModuleProfileAttribute(
                                                                WindowIdentityModuleProfileAttributesHelper._MidllenameAttribute_GUID,
                                                                "MiddleName", "Middle Name", VGProfileDataType.String, false,
                                                                "It represents Middle name for window account",
                                                                VGAttribute_InformationType.Middlename,
                                                                ProfileAttributeType.VG);
            // Name is the only attribute whose boolean argument is true; the other sixteen pass
            // false, so any code that filters on that flag finds this attribute alone. Its
            // internal name and its display name are both the plain word Name.
            VGIdentityModuleProfileAttribute winNameVGAttribute = new VGIdentityModuleProfileAttribute(
                                                                WindowIdentityModuleProfileAttributesHelper._NameAttribute_GUID,
                                                                "Name", "Name", VGProfileDataType.String, true,
                                                                "It represents name for window account",
                                                                VGAttribute_InformationType.Name,
                                                                ProfileAttributeType.VG);

            // DisplayName is separate from Name: it has its own GUID, the DisplayName information
            // type and a false flag.
            VGIdentityModuleProfileAttribute winDisplayNameVGAttribute = new VGIdentityModuleProfileAttribute(
                                                                       WindowIdentityModuleProfileAttributesHelper._DisplayNameAttribute_GUID,
                                                                       "DisplayName", "Display Name", VGProfileDataType.String, false,
                                                                       "It represents Display name for window account",
                                                                       VGAttribute_InformationType.DisplayName,
                                                                       ProfileAttributeType.VG);

            // JobTitle is the only attribute mapped to VGAttribute_InformationType.None; each of
            // the other sixteen carries an information type that matches its own name.
            VGIdentityModuleProfileAttribute winJobTitleVGAttribute = new VGIdentityModuleProfileAttribute(
                                                                WindowIdentityModuleProfileAttributesHelper._JobTitle_GUID,
                                                                "JobTitle", "Job Title", VGProfileDataType.String, false,
                                                                "It represents job Title for window account",
                                                                VGAttribute_InformationType.None,
                                                                ProfileAttributeType.VG);

            // Built after JobTitle but added to the list before it, so EmailAddress ends up at
            // index 5 and JobTitle at index 6.
            VGIdentityModuleProfileAttribute winEmailAddressVGAttribute = new VGIdentityModuleProfileAttribute(
                                                                WindowIdentityModuleProfileAttributesHelper._EmailAddressAttribute_GUID,
                                                                "EmailAddress", "Email Address", VGProfileDataType.String, false,
                                                                "It represents Email Address for window account",
                                                                VGAttribute_InformationType.EmailAddress,
                                                                ProfileAttributeType.VG);

            // Department is built before Company, but the Add order reverses the two, leaving
            // Company at index 7 and Department at index 8.
            VGIdentityModuleProfileAttribute winDepartmentVGAttribute = new VGIdentityModuleProfileAttribute(
                                                                WindowIdentityModuleProfileAttributesHelper._DepartmentAttribute_GUID,
                                                                "Department", "Department", VGProfileDataType.String, false,
                                                                "It represents Department for window account",
                                                                VGAttribute_InformationType.Department,
                                                                ProfileAttributeType.VG);

            // Company takes the Company information type, and its internal and display names are
            // identical.
            VGIdentityModuleProfileAttribute winCompanyVGAttribute = new VGIdentityModuleProfileAttribute(
                                                                WindowIdentityModuleProfileAttributesHelper._CompanyAttribute_GUID,
                                                                "Company", "Company", VGProfileDataType.String, false,
                                                                "It represents Company name for window account",
                                                                VGAttribute_InformationType.Company,
                                                                ProfileAttributeType.VG);

            // Manager is stored as a plain String attribute like every other entry here.
            VGIdentityModuleProfileAttribute winManagerVGAttribute = new VGIdentityModuleProfileAttribute(
                                                                WindowIdentityModuleProfileAttributesHelper._ManagerAttribute_GUID,
                                                                "Manager", "Manager", VGProfileDataType.String, false,
                                                                "It represents Manager for window account",
                                                                VGAttribute_InformationType.Manager,
                                                                ProfileAttributeType.VG);

            // The display name here is the same unspaced text as the internal name, MobileNumber,
            // unlike entries such as First name or Job Title.
            VGIdentityModuleProfileAttribute winMobileNumberVGAttribute = new VGIdentityModuleProfileAttribute(
                                                                WindowIdentityModuleProfileAttributesHelper._MobileAttribute_GUID,
                                                                "MobileNumber", "MobileNumber", VGProfileDataType.String, false,
                                                                "It represents Mobile Number for window account",
                                                                VGAttribute_InformationType.MobileNumber,
                                                                ProfileAttributeType.VG);

            // Fax pairs with the Fax information type and uses the same text for its internal and
            // display names.
            VGIdentityModuleProfileAttribute winFaxNumberVGAttribute = new VGIdentityModuleProfileAttribute(
                                                                WindowIdentityModuleProfileAttributesHelper._FaxAttribute_GUID,
                                                                "Fax", "Fax", VGProfileDataType.String, false,
                                                                "It represents Fax for window account",
                                                                VGAttribute_InformationType.Fax,
                                                                ProfileAttributeType.VG);

            // HomePhoneNumber also uses one unspaced string for both its internal name and its
            // display name.
            VGIdentityModuleProfileAttribute winHomePhoneVGAttribute = new VGIdentityModuleProfileAttribute(
                                                                WindowIdentityModuleProfileAttributesHelper._HomePhoneAttribute_GUID,
                                                                "HomePhoneNumber", "HomePhoneNumber", VGProfileDataType.String, false,
                                                                "It represents HomePhone for window account",
                                                                VGAttribute_InformationType.HomePhoneNumber,
                                                                ProfileAttributeType.VG);

            // The internal name is PostalCode, while the display name and the information type
            // both use PostalZipCode. Code that matches by internal name must use PostalCode.
            VGIdentityModuleProfileAttribute winPostalZipCodeVGAttribute = new VGIdentityModuleProfileAttribute(
                                                                WindowIdentityModuleProfileAttributesHelper._PostalZipCodeAttribute_GUID,
                                                                "PostalCode", "PostalZipCode", VGProfileDataType.String, false,
                                                                "It represents PostalCode for window account",
                                                                VGAttribute_InformationType.PostalZipCode,
                                                                ProfileAttributeType.VG);

            // Country is built before City, and the Add calls keep that order: Country at index
            // 14, City at index 15.
            VGIdentityModuleProfileAttribute winCountryVGAttribute = new VGIdentityModuleProfileAttribute(
                                                                WindowIdentityModuleProfileAttributesHelper._CountryAttribute_GUID,
                                                                "Country", "Country", VGProfileDataType.String, false,
                                                                "It represents Country for window account",
                                                                VGAttribute_InformationType.Country,
                                                                ProfileAttributeType.VG);

            // City uses the City information type and a false flag, like most entries.
            VGIdentityModuleProfileAttribute winCityVGAttribute = new VGIdentityModuleProfileAttribute(
                                                                WindowIdentityModuleProfileAttributesHelper._CityAttribute_GUID,
                                                                "City", "City", VGProfileDataType.String, false,
                                                                "It represents City for window account",
                                                                VGAttribute_InformationType.City,
                                                                ProfileAttributeType.VG);

            // Description is the last attribute built and the last one added.
            VGIdentityModuleProfileAttribute winDescriptionVGAttribute = new VGIdentityModuleProfileAttribute(
                                                                WindowIdentityModuleProfileAttributesHelper._DescriptionAttribute_GUID,
                                                                "Description", "Description", VGProfileDataType.String, false,
                                                                "It represents Description for window account",
                                                                VGAttribute_InformationType.Description,
                                                                ProfileAttributeType.VG);

            // The Add order fixes the indexes: FirstName 0, LastName 1, MiddleName 2, Name 3,
            // DisplayName 4, EmailAddress 5, JobTitle 6, Company 7, Department 8, Manager 9,
            // MobileNumber 10, Fax 11, HomePhoneNumber 12, PostalCode 13, Country 14, City 15 and
            // Description 16. That gives a Count of 17.
            LstWindowIdentityModuleProfileAttributes.Add(winFirstNameVGAttribute);
            LstWindowIdentityModuleProfileAttributes.Add(winLastNameVGAttribute);
            LstWindowIdentityModuleProfileAttributes.Add(winMiddleNameVGAttribute);
            LstWindowIdentityModuleProfileAttributes.Add(winNameVGAttribute);
            LstWindowIdentityModuleProfileAttributes.Add(winDisplayNameVGAttribute);
            // EmailAddress goes in ahead of JobTitle, although JobTitle was built first above.
            LstWindowIdentityModuleProfileAttributes.Add(winEmailAddressVGAttribute);
            LstWindowIdentityModuleProfileAttributes.Add(winJobTitleVGAttribute);
            // Company goes in ahead of Department, the reverse of their build order.
            LstWindowIdentityModuleProfileAttributes.Add(winCompanyVGAttribute);
            LstWindowIdentityModuleProfileAttributes.Add(winDepartmentVGAttribute);
            LstWindowIdentityModuleProfileAttributes.Add(winManagerVGAttribute);
            LstWindowIdentityModuleProfileAttributes.Add(winMobileNumberVGAttribute);
            LstWindowIdentityModuleProfileAttributes.Add(winFaxNumberVGAttribute);
            LstWindowIdentityModuleProfileAttributes.Add(winHomePhoneVGAttribute);
            LstWindowIdentityModuleProfileAttributes.Add(winPostalZipCodeVGAttribute);
            LstWindowIdentityModuleProfileAttributes.Add(winCountryVGAttribute);
            LstWindowIdentityModuleProfileAttributes.Add(winCityVGAttribute);
            // Each of the seventeen locals is added once, so the finished list holds seventeen
            // distinct GUIDs. List.Add does not check for duplicates, so a new entry that reuses
            // an existing GUID would be stored a second time.
            LstWindowIdentityModuleProfileAttributes.Add(winDescriptionVGAttribute);
        }

        #endregion Constructor
    }
}
