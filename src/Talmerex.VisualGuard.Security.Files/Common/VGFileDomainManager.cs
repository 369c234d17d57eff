/*
 * Stores domain records one per file under the Domain extension: Create gives the record a new
 * Guid before saving, and Update writes to the file named by the record's current Id.
 */
using System;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Files.Repository;
using Talmerex.VisualGuard.Security.Files.Model;

namespace Talmerex.VisualGuard.Security.Files.Common
{
	internal class VGFileDomainManager : VGFileObjectManager<VGDomainInformation>
	{
		public VGFileDomainManager(VGFileRepositoryConnection conn) : base(conn, VGFileExtension.Domain)
		{
		}

		public override VGDomainInformation Create(VGDomainInformation obj)
		{
			// Any Id set by the caller is discarded, so Create never writes over an existing
			// domain file.
			obj.Id = Guid.NewGuid();
			this.Save(obj, obj.Id.ToString());
			return obj;
		}
		public override VGDomainInformation Update(VGDomainInformation obj)
		{
			this.Save(obj, obj.Id.ToString());
			return obj;
		}
	}
}
