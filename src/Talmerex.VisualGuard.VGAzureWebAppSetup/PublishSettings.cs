// Written for the build (not shipped): the Web Deploy profile of a .PublishSettings file downloaded
// for a web app (<publishData><publishProfile publishMethod="MSDeploy" publishUrl=... msdeploySite=...
// userName=... userPWD=... destinationAppUrl=... /></publishData>).
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Talmerex.VisualGuard.VGAzureWebAppSetup
{
    public class PublishSettings
    {
        public PublishSettings(string filePath)
        {
            XElement profile = XDocument.Load(filePath).Descendants("publishProfile")
                .FirstOrDefault(p => string.Equals((string)p.Attribute("publishMethod"), "MSDeploy", StringComparison.OrdinalIgnoreCase));
            if (profile == null)
                throw new InvalidDataException("The publish settings file holds no Web Deploy (MSDeploy) profile: " + filePath);
            PublishUrl = (string)profile.Attribute("publishUrl");
            SiteName = (string)profile.Attribute("msdeploySite");
            Username = (string)profile.Attribute("userName");
            Password = (string)profile.Attribute("userPWD");
            DestinationAppUrl = (string)profile.Attribute("destinationAppUrl");
        }

        /// <summary>Host (and port) of the site's deployment service.</summary>
        public string PublishUrl { get; private set; }

        public string SiteName { get; private set; }

        public string Username { get; private set; }

        public string Password { get; private set; }

        /// <summary>Address of the published site.</summary>
        public string DestinationAppUrl { get; private set; }

        /// <summary>The deployment service of the site.</summary>
        public string ComputerName
        {
            get { return string.Format("https://{0}/msdeploy.axd?site={1}", PublishUrl, SiteName); }
        }
    }
}
