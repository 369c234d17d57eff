/*
 * Holds the contact and repository details a user submits when asking for a new license, together
 * with the request's progress. The internal constructor fills every field except RequestId and
 * ReturnedData and creates a fresh PBRequestId. Setting RequestId later marks the request as
 * Requested, and the Status setter replaces PBRequestId whenever the status moves away from
 * Requested. GetObjectData writes every field except PBRequestId, storing the country as its LCID
 * and the user count as a plain integer, and the private constructor rebuilds the object from
 * those keys. The nested RequestedNumberOfUser pairs a requested user count with the kind of
 * request it stands for.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Text;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.License
{
    /// <summary>
    /// Contains the information send by the user to request a new license
    /// </summary>
    [Serializable]
    public sealed class VGLicenseRequestInfo : ISerializable
    {
        /// <summary>
        /// Progress of the request; NotSended is explicitly 0 and is the starting value of every
        /// new instance.
        /// </summary>
        internal enum RequestStatus { NotSended = 0, Requested, Received, Refused }

        /// <summary>
        /// Kind of user count asked for; RequestedNumberOfUser maps kinds to counts, and only the
        /// integer count is serialized.
        /// </summary>
        internal enum RequestedNumberType { Unlimited, MaximumUserAvailable, LimitedTo, CommunityEdition, ExpressEdition }

        #region Private object fields
        
        /// <summary>
        /// Changed only by the Status setter and by the deserialization constructor.
        /// </summary>
        private RequestStatus requestStatus = RequestStatus.NotSended;
        private string currentLicense;
        private string returnedData;

        /// <summary>
        /// A Guid in "P" format, enclosed in parentheses; it is not part of the serialized data.
        /// </summary>
        private string pbRequestId;
        private string requestId;
        private Guid repositoryId;
        private string email;
        private string name;
        private string lastname;
        private string company;
        private string phoneNumber;
        private CultureInfo country;
        private string state;
        private string additionalInfo;
        private string repositoryName;
        private RequestedNumberOfUser numberOfUser;

        /// <summary>
        /// Keeps PBRequestId in step with status changes, so always assign through this property
        /// rather than the field.
        /// </summary>
        internal RequestStatus Status
        {
            get
            {
                return requestStatus;
            }
            set
            {
                // Assigning the current value returns here, so setting Requested twice keeps the
                // same PBRequestId.
                if (value == requestStatus)
                    return;

                // Tests the old status before it is overwritten: leaving Requested for any other
                // status, e.g. Requested to Received, gives the request a new PBRequestId, while
                // entering Requested never does.
                if (requestStatus == RequestStatus.Requested)
                {
                    pbRequestId = Guid.NewGuid().ToString("P");
                }

                requestStatus = value;
            }
        }

        /// <summary>
        /// The current license of the solution
        /// </summary>
        public string CurrentLicense
        {
            get { return currentLicense; }
        }

        /// <summary>
        /// Used to store any user defined information useful to the user
        /// when processing the request data. This field is not used by 
        /// Visual guard
        /// </summary>
        public string ReturnedData
        {
            get { return returnedData;}
            set { returnedData = value; }
        }

        /// <summary>
        /// The Visual Guard provided Id for this request
        /// </summary>
        public string RequestId
        {
            get { return requestId; }
            // Storing an id always moves Status to Requested; since the old status is then either
            // already Requested (early return) or not Requested, this never regenerates
            // PBRequestId.
            set 
            { 
                requestId = value;
                Status = RequestStatus.Requested;
            }
        }

        internal string PBRequestId
        {
            get { return pbRequestId;}
        }
        /// <summary>
        /// The ID of the repository
        /// </summary>
        public Guid RepositoryId
        {
            get { return repositoryId;}
        }

        /// <summary>
        /// Gets/Sets the repository name
        /// </summary>
        public string RepositoryName
        {
            // Values longer than 38 characters are cut on read, e.g. a 50-character name returns
            // its first 38; the field keeps and serializes the full value.
            get { return repositoryName.Length > 38 ? repositoryName.Substring(0, 38) : repositoryName; }
            set { repositoryName = value; }
        }

        /// <summary>
        /// Gets/Sets the Email of the user
        /// </summary>
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        /// <summary>
        /// Gets/Sets the name of the user
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets/Sets the lastname of the user
        /// </summary>
        public string LastName
        {
            get { return lastname; }
            set { lastname = value; }
        }

        /// <summary>
        /// Gets/Sets the company name of the user
        /// </summary>
        public string Company
        {
            get { return company; }
            set { company = value; }
        }

        /// <summary>
        /// Gets/Sets the phone number of the user
        /// </summary>
        public string PhoneNumber
        {
            get { return phoneNumber; }
            set { phoneNumber = value; }
        }

        /// <summary>
        /// Gets/sets the country culture
        /// </summary>
        public CultureInfo Country
        {
            get { return country; }
            set { country = value; }
        }

        /// <summary>
        /// Gets/sets the state
        /// </summary>
        public string State
        {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// Gets/Sets any additionnal information
        /// </summary>
        public string AdditionalInfo
        {
            get { return additionalInfo; }
            set { additionalInfo = value; }
        }

        internal RequestedNumberOfUser NumberOfUser
        {
            get { return numberOfUser; }
            set { numberOfUser = value; }
        }
        #endregion

        #region constructors
        /// <summary>
        /// RequestId and ReturnedData stay null and Status stays NotSended until set later.
        /// </summary>
        internal VGLicenseRequestInfo(Guid repositoryId, string email, string name, string lastname,
            string company, string phoneNumber, CultureInfo country, string state,
            string additionalInfo, RequestedNumberOfUser numberOfUser, string currentLicense,
            string repositoryName)
        {
            // Each new request gets its own id, independent of the RequestId assigned afterwards.
            pbRequestId = Guid.NewGuid().ToString("P");

            this.repositoryId = repositoryId;
            this.email = email;
            this.name = name;
            this.lastname = lastname;
            this.company = company;
            this.phoneNumber = phoneNumber;
            this.country = country;
            this.state = state;
            this.numberOfUser = numberOfUser;
            this.currentLicense = currentLicense;
            this.additionalInfo = additionalInfo;
            this.repositoryName = repositoryName;
        }

        /// <summary>
        /// Called by the formatter during deserialization; every key read here must match one
        /// written by GetObjectData.
        /// </summary>
        private VGLicenseRequestInfo(SerializationInfo info, StreamingContext context)
        {
            // PBRequestId is not in the stream, so it stays null here until the Status setter
            // generates one.
            requestId = info.GetString("requestId");

            repositoryId = (Guid)info.GetValue("repositoryId", typeof(Guid));
            email = info.GetString("email");
            name = info.GetString("name");
            lastname = info.GetString("lastname");
            company = info.GetString("company");
            phoneNumber = info.GetString("phoneNumber");

            // Any failure, such as a missing key or an unknown lcid, falls back to the current UI
            // culture instead of failing deserialization.
            try
            {
                country = CultureInfo.GetCultureInfo(info.GetInt32("lcid"));	
            }
            catch
            {
                country = CultureInfo.CurrentUICulture;
            }
            
            state = info.GetString("state");
            additionalInfo = info.GetString("additionalInfo");
            currentLicense = info.GetString("currentLicense");
            // The count goes back through the integer constructor, so the kind is derived again: a
            // CommunityEdition request (16000000) comes back as Unlimited and an ExpressEdition
            // one (1) as LimitedTo.
            numberOfUser = new RequestedNumberOfUser(info.GetInt32("requestedNumberOfUser"));
            returnedData = info.GetString("returnedData");
            // Assigns the field directly, bypassing the Status setter, so no new PBRequestId is
            // produced.
            requestStatus = (RequestStatus)info.GetValue("requestStatus", typeof(RequestStatus));
            repositoryName = info.GetString("repositoryName");
        }

        #endregion

        #region ISerializable Members 
        
        /// <summary>
        /// Demands serialization-formatter permission from callers before exposing the field
        /// values.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("requestId", requestId);
            info.AddValue("repositoryId", repositoryId);
            info.AddValue("email", email);
			info.AddValue("name", name);
			info.AddValue("lastname", lastname);
            info.AddValue("company", company);
            info.AddValue("phoneNumber", phoneNumber);
            info.AddValue("state", state);
            // Stored as the LCID and resolved again with CultureInfo.GetCultureInfo on load.
            info.AddValue("lcid", country.LCID);
            info.AddValue("additionalInfo", additionalInfo);
            // Only the integer count is written; the RequestedNumberType is rebuilt from it on
            // load.
            info.AddValue("requestedNumberOfUser", numberOfUser.NumberOfUser);
            info.AddValue("currentLicense", currentLicense);
            info.AddValue("returnedData", returnedData);
            info.AddValue("requestStatus", requestStatus);
            info.AddValue("repositoryName", repositoryName);
        }
        #endregion

        #region RequestedNumberOfUser
        /// <summary>
        /// Pairs a requested user count with its kind; both values are set once in a constructor
        /// and are read-only afterwards.
        /// </summary>
        internal sealed class RequestedNumberOfUser
        {
            private RequestedNumberType type;
            private int numberOfUser;
            internal RequestedNumberType Type
            {
                get { return type; }
            }
            
            internal int NumberOfUser
            {
                get { return numberOfUser; }
            }

            internal RequestedNumberOfUser(int numberOfUser)
            {
                // Accepts 0 to 16777215 inclusive; anything outside throws
                // ArgumentOutOfRangeException.
                if(numberOfUser < 0 || numberOfUser > 16777215)
                    throw new ArgumentOutOfRangeException("the number of user must be greater than or equal to 0 and lesser than 4096", "numberOfUser");

                // The count decides the kind: 0 gives MaximumUserAvailable, exactly 16000000 gives
                // Unlimited, and any other value, e.g. 25, gives LimitedTo with that count.
                switch (numberOfUser)
                {
                    case 0:
                        type = RequestedNumberType.MaximumUserAvailable;
                        this.numberOfUser = 0;
                        break;
                    case 16000000:
                        type = RequestedNumberType.Unlimited;
                        this.numberOfUser = 16000000;
                        break;
                    default:
                        type = RequestedNumberType.LimitedTo;
                        this.numberOfUser = numberOfUser;
                        break;
                }
            }

            /// <summary>
            /// Derives the count from a kind that implies one; LimitedTo implies no count, so it
            /// reaches the default branch and throws.
            /// </summary>
            internal RequestedNumberOfUser(RequestedNumberType type)
            {
                switch (type)
                {
                    // Unlimited and CommunityEdition share the count 16000000, which the integer
                    // constructor reads back as Unlimited.
                    case RequestedNumberType.Unlimited:
                    case RequestedNumberType.CommunityEdition :
                        numberOfUser = 16000000;
                        break;
                    case RequestedNumberType.MaximumUserAvailable:
                        numberOfUser = 0;
                        break;
                    // ExpressEdition stands for a single user.
                    case RequestedNumberType.ExpressEdition:
                        numberOfUser = 1;
                        break;
                    default:
                        throw new ArgumentException(String.Format("the value {0} is not supported by this constructor", type), "type");
                }    
                // The kind is kept as passed, so CommunityEdition and Unlimited stay distinct here
                // even though their counts match.
                this.type = type;
            }
        }

        #endregion
    }
}
