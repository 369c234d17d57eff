using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Permission.Extension.PowerServer
{
	/// <summary>
	/// Define a VGPermissionExtPowerServerInformation object that defines the CRUD parameters for a
	/// collection of data window in the PowerServer DataWindow extension.
	/// </summary>
	[Serializable]
	public class VGPermissionExtPowerServerInformation : VGPermissionExtensionInformation, ISerializable, IDeserializationCallback
	{
		private VGPowerServerComponentCRUD[] _crudMatrixSerialized;
		[NonSerialized]
		private List<VGPowerServerComponentCRUD> _crudMatrix = new List<VGPowerServerComponentCRUD>();

		/// <summary>
		/// Initializes a new instance of the <see cref="VGPermissionExtPowerServerInformation" /> class.
		/// </summary>
		public VGPermissionExtPowerServerInformation()
			: base("VGPSDWCRUD")
		{
		}

		/// <summary>
		/// Validates the values of this entity, an InvalidOperationException is raised is case of validation error.
		/// </summary>
		/// <exception cref="InvalidOperationException">Generic exception raises if this entity is invalid.</exception>
		public override void Validate()
		{
			VGArgumentValidation.CheckForEmptyString(this.Name, "Name");

			// Verify that we use one instance of each data window
			if (_crudMatrix != null && _crudMatrix.Count > 1)
			{
				// Grouping is case-insensitive, as SetComponentCRUD matches names
				// case-insensitively.
				var diffCount = _crudMatrix.GroupBy(i => i.ComponentName, StringComparer.OrdinalIgnoreCase).Count();
				if (diffCount != _crudMatrix.Count)
				{
					// Example: three entries named "a", "b", "a" give two groups against a count
					// of three, so this throws.
					throw new VGInvalidOperationException("CRUDList contain one or more data window with same name.");
				}
			}
		}

		/// <summary>
		/// Gets the mode of this permission extension.
		/// </summary>
		/// <value>The Permission Extension Mode.</value>
		/// <remarks>The default is UniqueBySinglePermission</remarks>
		public override VGPermissionExtensionMode Mode
		{
			get { return VGPermissionExtensionMode.UniqueBySinglePermission; }
		}

		/// <summary>
		/// Gets the CRUD matrix.
		/// </summary>
		/// <value>
		/// The CRUD matrix.
		/// </value>
		public IReadOnlyCollection<VGPowerServerComponentCRUD> CRUDMatrix
		{
			// Callers get a read-only view; changes must go through SetComponentCRUD so a name
			// stays unique.
			get { return _crudMatrix.AsReadOnly(); }
		}
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public override object Clone()
		{
			var clone = new VGPermissionExtPowerServerInformation();
			clone.Id = Id;
			clone.IsBuiltIn = IsBuiltIn;
			clone.Name = Name;
			clone.TimeStamp = TimeStamp;
			// Items are shared with the clone, not copied, so editing an item changes both
			// instances.
			if (_crudMatrix.Count > 0)
			{
				foreach (VGPowerServerComponentCRUD item in this.CRUDMatrix)
				{
					clone.SetComponentCRUD(item);
				}
			}
			return clone;
		}

		#region serialization

		/// <summary>
		/// Initializes a new instance of the <see cref="VGPermissionExtPowerServerInformation"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		private VGPermissionExtPowerServerInformation(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Payloads without a matrix deserialize to an empty one rather than null.
			if (_serializationValues.ContainsKey("CrudMatrix"))
			{
				_crudMatrixSerialized = _serializationValues.GetValue<VGPowerServerComponentCRUD[]>("CrudMatrix");
			}
			else
			{
				_crudMatrixSerialized = new VGPowerServerComponentCRUD[0];
			}
		}

		[System.Security.SecurityCritical]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Base values go into the holder first; all values are loaded into info only at the
			// end, so this order must stay.
			this.GetObjectData(info, context);

			_crudMatrixSerialized = this._crudMatrix.ToArray();
			_serializationValues.SetValue("CrudMatrix", _crudMatrixSerialized);

			_serializationValues.LoadSerializationInfo(info);
		}

		public void OnDeserialization(object sender)
		{
			// The list is rebuilt only here, after the graph is complete; before this callback
			// _crudMatrix is unset because it is not serialized.
			this._crudMatrix = new List<VGPowerServerComponentCRUD>(this._crudMatrixSerialized);
		}

		#endregion
		/// <summary>
		/// Sets a CRUD for a specific data window.
		/// </summary>
		/// <param name="componentCRUD">The data window to set the CRUD matrix.</param>
		public void SetComponentCRUD(VGPowerServerComponentCRUD componentCRUD)
		{
			// Find if there is already this data window
			var item = _crudMatrix.Where(x => x.ComponentName.ToUpperInvariant() == componentCRUD.ComponentName.ToUpperInvariant()).FirstOrDefault();

			if (item != null)
			{
				// Removing then adding moves the replaced component to the end of the list.
				_crudMatrix.Remove(item);
			}

			_crudMatrix.Add(componentCRUD);
		}
	}
}
