/*
 * Wraps a profile attribute information object for data contract serialization. It keeps the
 * instance it is given in Profile and a clone taken at construction in BeforeUpdate. Every exposed
 * property reads from the clone. Name, Value and DisplayValue can only be read, because their
 * setters throw. IsEncrypted and IsOverWriteWhenDeployed write to the clone, so Profile keeps its
 * construction-time values and internal code can compare the two.
 */
using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.App;
namespace Talmerex.VisualGuard.Security.Membership
{
	[DataContract( Name = "VGApplicationProfileAttribute" )]
	[Serializable]
	public class VGApplicationProfileAttribute : System.ICloneable
	{
		private VGApplicationProfileAttributeInformation appProfileOriginal;
		private VGApplicationProfileAttributeInformation appProfileBeforeUpdate;
		internal VGApplicationProfileAttributeInformation Profile => appProfileOriginal;
		internal VGApplicationProfileAttributeInformation BeforeUpdate => appProfileBeforeUpdate;
		internal VGApplicationProfileAttribute( VGApplicationProfileAttributeInformation profile )
		{
			appProfileOriginal = profile;
			// The clone is taken once, here, so later writes through IsEncrypted or
			// IsOverWriteWhenDeployed never reach the caller's instance; a null profile fails on
			// this call.
			appProfileBeforeUpdate = (VGApplicationProfileAttributeInformation)profile.Clone();
		}
		[DataMember]
		public string Name
		{
			get { return appProfileBeforeUpdate.Name; }
			// Any assignment, including from internal code, raises an exception, so the value can
			// only come from the information object passed to the constructor.
			internal set { throw new System.Exception( "Use only for DataContractSerializer " ); }
		}
		[DataMember]
		public string Value
		{
			get { return appProfileBeforeUpdate.Value; }
			internal set { throw new System.Exception( "Use only for DataContractSerializer " ); }
		}
		[DataMember]
		public string DisplayValue
		{
			get { return appProfileBeforeUpdate.DisplayValue; }
			internal set { throw new System.Exception( "Use only for DataContractSerializer " ); }
		}
		[DataMember]
		public bool IsEncrypted
		{
			get { return appProfileBeforeUpdate.IsEncrypted; }
			// Writes go to the cloned copy, not to the object returned by Profile.
			set { appProfileBeforeUpdate.IsEncrypted = value; }
		}
		[DataMember]
		public bool IsOverWriteWhenDeployed
		{
			get { return appProfileBeforeUpdate.IsOverWriteWhenDeployed; }
			set { appProfileBeforeUpdate.IsOverWriteWhenDeployed = value; }
		}
		public object Clone()
		{
			// MemberwiseClone is shallow: the copy shares both information objects with this
			// instance, so setting IsEncrypted on one is seen by the other.
			return this.MemberwiseClone();
		}
	}
}
