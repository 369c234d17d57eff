namespace Talmerex.VisualGuard.Security.CraftSystem
{
	/// <summary>
	/// Int: 
	/// All Entities  (startindex = 0x0000)
	/// This Enumeration is equal of the enumeration in VGIDBEngine.
	/// </summary>
	[System.Serializable]
	[System.Flags]
	public enum VGIdentityAppClientFinder
	{

		/// <summary>
		/// By name.
		/// </summary>
		Name = 0,

		/// <summary>
		/// By last modification.
		/// </summary>
		LastModification = 1,

		/// <summary>
		/// By id.
		/// </summary>
		Id = 2,

		/// <summary>
		/// By AppId.
		/// </summary>
		AppId = 3,

		/// <summary>
		/// By page Index.
		/// </summary>
		PageIndex = 4,

		/// <summary>
		/// By page size.
		/// </summary>
		PageSize = 5
	}

	/// <summary>
	/// This Enumeration is equals of the Enumeration in VGIDBEngine
	/// </summary>
	[System.Serializable]
	[System.Flags]
	public enum VGIdentityServerFinder
	{

		/// <summary>
		/// By name.
		/// </summary>
		Name = 0,

		/// <summary>
		/// By last modification.
		/// </summary>
		LastModification = 1,

		/// <summary>
		/// By id.
		/// </summary>
		Id = 2
		
	}

	/// <summary>
	/// Selects the criterion used by FindModules through VGCraftFinderParams&lt;VGModuleFinder&gt;.
	/// Unlike the two finder enumerations above, this one has no Flags attribute, so each value
	/// names a single criterion and is not meant to be combined with another. Its members start at
	/// 1, which means default(VGModuleFinder), the value 0, matches no named member.
	/// </summary>
	[System.Serializable]
	public enum VGModuleFinder
	{
		/// <summary>
		/// default find mode
		/// </summary>
		Default = 1,

		/// <summary>
		/// find with name
		/// </summary>
		Name = 2,

		/// <summary>
		/// find with type
		/// </summary>
		ModuleType = 3,
		
		/// <summary>
		/// find with id
		/// </summary>
		Id = 4,

	}

}
