/*
 * A plain holder for one directory object's profile values, filled by
 * WindowIdentityADFunctions.GetWindowIdentityDetail and partly written back by
 * SetWindowIdentityDetail. Each string field starts as an empty string, so a value that was never
 * set reads as empty rather than null.
 */
using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity.WindowIdentityAttributes
{
    class WindowIdentityADInformation
    {
        private String mstrUserName = String.Empty;
        private String mstrDisplayName = String.Empty;
        private String mstrEmailAddress = String.Empty;
        private String mstrObjectCategory = String.Empty;
        private String mstrInFolder = String.Empty;
        private String mstrDescription = String.Empty;
        private String mstrLoginName = String.Empty;
        private String mstrContainerName = String.Empty;
        private String mstrCity = String.Empty;
        private String mstrCountry = String.Empty;
        private String mstrCompany = String.Empty;
        private String mstrName = String.Empty;
        private String mstrFax = String.Empty;
        private String mstrMobile = String.Empty;
        private String mstrDepartment = String.Empty;
        private String mstrFirstname = String.Empty;
        private String mstrLastname = String.Empty;
        private String mstrMiddlename = String.Empty;
        private String mstrManager = String.Empty;
        private String mstrTitle = String.Empty;
        private String mstrHomePhone = String.Empty;
        private String mstrZipPostalCode = String.Empty;
        
        /// <summary>
        /// The only field without an initializer, so it stays null until a caller assigns it.
        /// GetWindowIdentityDetail does not fill it.
        /// </summary>
        private Byte[] mbytesObjectSID;

        /// <summary>
        /// Filled from the name attribute. Name below reads the attribute spelled Name, which is
        /// the same one because LDAP attribute names ignore case.
        /// </summary>
        public String UserName
        {
            get
            {
                return mstrUserName;
            }
            set
            {
                mstrUserName = value;
            }
        }
        public String DisplayName
        {
            get
            {
                return mstrDisplayName;
            }
            set
            {
                mstrDisplayName = value;
            }
        }
        public String EmailAddress
        {
            get
            {
                return mstrEmailAddress;
            }
            set
            {
                mstrEmailAddress = value;
            }
        }
        /// <summary>
        /// Holds the entry's SchemaClassName, for example user or group, rather than an attribute
        /// value.
        /// </summary>
        public String ObjectCategory
        {
            get
            {
                return mstrObjectCategory;
            }
            set
            {
                mstrObjectCategory = value;
            }
        }
        /// <summary>
        /// Not filled by GetWindowIdentityDetail, so it keeps its initial empty string unless a
        /// caller sets it.
        /// </summary>
        public String InFolder
        {
            get
            {
                return mstrInFolder;
            }
            set
            {
                mstrInFolder = value;
            }
        }
        public String Description
        {
            get
            {
                return mstrDescription;
            }
            set
            {
                mstrDescription = value;
            }
        }

        /// <summary>
        /// Filled from sAMAccountName, the same attribute GetEntry matches the user name against.
        /// </summary>
        public String LoginName
        {
            get
            {
                return mstrLoginName;
            }
            set
            {
                mstrLoginName = value;
            }
        }

        /// <summary>
        /// Filled from the cn attribute.
        /// </summary>
        public String ContainerName
        {
            get
            {
                return mstrContainerName;
            }
            set
            {
                mstrContainerName = value;
            }
        }
        public Byte[] bytesObjectSID
        {
            get
            {
                return mbytesObjectSID;
            }
            set
            {
                mbytesObjectSID = value;
            }
        }

        public String Name
        {
            get
            {
                return mstrName;
            }
            set
            {
                mstrName = value;
            }
        }
        
        /// <summary>
        /// Filled from the l attribute.
        /// </summary>
        public String City
        {
            get
            {
                return mstrCity;
            }
            set
            {
                mstrCity = value;
            }
        }
        
        /// <summary>
        /// Filled from co, the text form of the country, not the two-letter c or the numeric
        /// countrycode.
        /// </summary>
        public String Country
        {
            get
            {
                return mstrCountry;
            }
            set
            {
                mstrCountry = value;
            }
        }

        public String Company
        {
            get
            {
                return mstrCompany;
            }
            set
            {
                mstrCompany = value;
            }
        }
        
        /// <summary>
        /// Department, Company and Manager are read from the directory but never written back by
        /// SetWindowIdentityDetail.
        /// </summary>
        public String Department
        {
            get
            {
                return mstrDepartment;
            }
            set
            {
                mstrDepartment = value;
            }
        }

        public String Fax
        {
            get
            {
                return mstrFax;
            }
            set
            {
                mstrFax = value;
            }
        }
        
        public String Mobile
        {
            get
            {
                return mstrMobile;
            }
            set
            {
                mstrMobile = value;
            }
        }

        public String HomePhone
        {
            get
            {
                return mstrHomePhone;
            }
            set
            {
                mstrHomePhone = value;
            }
        }
        
        /// <summary>
        /// FirstName, MiddleName, LastName and Title are the only values SetWindowIdentityDetail
        /// writes back. An empty string here clears the attribute, because SetPropertyValue turns
        /// it into null.
        /// </summary>
        public String FirstName
        {
            get
            {
                return mstrFirstname;
            }
            set
            {
                mstrFirstname = value;
            }
        }

        public String LastName
        {
            get
            {
                return mstrLastname;
            }
            set
            {
                mstrLastname = value;
            }
        }

        public String MiddleName
        {
            get
            {
                return mstrMiddlename;
            }
            set
            {
                mstrMiddlename = value;
            }
        }
        public String Title 
        {
            get 
            {
                return mstrTitle;
            }
            set 
            {
                mstrTitle = value;
            }
        }
        public String Manager
        {
            get
            {
                return mstrManager;
            }
            set
            {
                mstrManager = value;
            }
        }
        /// <summary>
        /// Filled from the postalCode attribute.
        /// </summary>
        public String ZipCode
        {
            get
            {
                return mstrZipPostalCode;
            }
            set
            {
                mstrZipPostalCode = value;
            }
        }
}
}
