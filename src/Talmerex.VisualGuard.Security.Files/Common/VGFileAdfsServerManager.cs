/*
 * Stores ADFS server records one per file under the Adfs extension: Create stamps a fresh Guid on
 * the record before saving, and Update saves under whatever Id the record already has.
 */
using System;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Files.Repository;

namespace Talmerex.VisualGuard.Security.Files.Common
{
	internal class VGFileAdfsServerManager : VGFileObjectManager<VGAdfsServerInformation>
	{
		public VGFileAdfsServerManager(VGFileRepositoryConnection conn) : base(conn, Model.VGFileExtension.Adfs)
		{
		}

		public override VGAdfsServerInformation Create(VGAdfsServerInformation obj)
		{
			// Overwrites any Id the caller set, on the passed object itself, which is then
			// returned.
			obj.Id = Guid.NewGuid();
			this.Save(obj, obj.Id.ToString());
			return obj;
		}
		public override VGAdfsServerInformation Update(VGAdfsServerInformation obj)
		{
			this.Save(obj, obj.Id.ToString());
			return obj;
		}
	}
}
