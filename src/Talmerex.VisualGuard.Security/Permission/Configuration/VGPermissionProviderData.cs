using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Talmerex.VisualGuard.Security.EntLib.Configuration;
using Talmerex.VisualGuard.Security.Common;


namespace Talmerex.VisualGuard.Security.Permission.Configuration
{

	/// <summary>
	/// Represents the configuration object for the object proxy permission provider.
	/// </summary>
	[XmlRoot("VGPermissionProvider", Namespace="http://schemas.example/01-09-2005/security")]
	[EditorBrowsable(EditorBrowsableState.Never)]
  public abstract class VGPermissionProviderData : ProviderData
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="VGPermissionProviderData"/> class.
		/// </summary>
		public VGPermissionProviderData() : this(string.Empty)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VGPermissionProviderData"/> class with the name of the provider.
		/// </summary>
		/// <param name="name">A user-defined name for the provider.</param>
		public VGPermissionProviderData(string name) : base(name)
		{
		}
	}


  /// <summary>
  /// Represents a typed collection of <see cref="VGPermissionProviderData"/> objects.
  /// </summary>
  [Serializable]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class VGPermissionProviderDataCollection : ProviderDataCollection
  {
    #region operators

    /// <summary>
    /// Gets or sets the <see cref="VGPermissionProviderData"/> at the specified index.
    /// </summary>
    internal VGPermissionProviderData this[int index]
    {
      // The cast throws InvalidCastException if the provider stored at this index is not a
      // VGPermissionProviderData.
      get { return (VGPermissionProviderData)GetProvider(index); }
      // The setter accepts only VGPermissionProviderData, so items stored through this collection
      // stay castable by the getters.
      set { SetProvider(index, value); }
    }

    /// <summary>
    /// Gets or sets the <see cref="VGPermissionProviderData"/> with the specified name.
    /// </summary>
    internal VGPermissionProviderData this[string name]
    {
      // Same cast rule as the index getter, applied to a lookup by provider name.
      get { return (VGPermissionProviderData)GetProvider(name); }
      set { SetProvider(name, value); }
    }

    #endregion

    /// <summary>
    /// Takes only VGPermissionProviderData, keeping items added here compatible with the casting
    /// indexers.
    /// </summary>
    internal void Add (VGPermissionProviderData providerData)
    {
      AddProvider ( providerData );
    }
  }
}
