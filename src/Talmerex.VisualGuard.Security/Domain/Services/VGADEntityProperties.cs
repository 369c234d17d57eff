namespace Talmerex.VisualGuard.Security.Domain.Services
{
	internal enum VGADEntityProperties : int
	{
		/// <summary>
		/// Numbering starts at 1, so 0 means no property.
		/// </summary>
		LOGINNAME = 1,
		DISPLAYNAME = 2,
		USERNAME = 3,
		FIRSTNAME = 4,
		EMAILADDRESS = 5,

		/// <summary>
		/// Active Directory friendly name.
		/// </summary>
		INFOLDER = 6,

		/// <summary>
		/// Active Directory container model.
		/// </summary>
		CONTAINERNAME = 7,
		/// <summary>
		/// Numbering carries on after the documented container entries without a gap.
		/// </summary>
		DESCRIPTION = 8,
		OBJECTSID = 9,
		DNSHostName = 10,
		
		/// <summary> contains the infoFolder, containerName, displayName, distinguishedName and Description properties stored in a binary format. </summary>
		FOLDERDATA = 11,
	}
}
