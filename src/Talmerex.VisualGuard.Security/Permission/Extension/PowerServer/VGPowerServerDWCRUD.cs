using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Permission.Extension.PowerServer
{
	/// <summary>
	/// Define a VGPowerServerDWCRUD object that defines the CRUD parameters for a PowerServer DataWindow component.
	/// </summary>
	[Serializable]
	public class VGPowerServerDWCRUD : ISerializable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="VGPowerServerDWCRUD"/> class.
		/// </summary>
		/// <param name="dataWindowName">Name of the data window.</param>
		public VGPowerServerDWCRUD(string dataWindowName)
		{
			this.DataWindowName = dataWindowName;
			// Description starts empty rather than null.
			this.Description = String.Empty;
		}
		/// <summary>
		/// Gets or sets the name of the data window.
		/// </summary>
		/// <value>The name of the data window.</value>
		public string DataWindowName { get; set; }
		/// <summary>
		/// Gets or sets the description of the data window.
		/// </summary>
		/// <value>The description of the data window.</value>
		public string Description { get; set; }

		/// <summary>
		/// Get or set value indicating if user can create.
		/// </summary>
		/// <value><c>true</c> if this user can create; otherwise false.</value>
		public bool CanCreate { get; set; }

		/// <summary>
		/// Gets or sets value indicating if user can read.
		/// </summary>
		/// <value><c>true</c> if this user can read; otherwise, <c>false</c>.</value>
		public bool CanRead { get; set; }
		/// <summary>
		/// Gets or sets value indicating if user can update.
		/// </summary>
		/// <value><c>true</c> if this user can update; otherwise, <c>false</c>.</value>
		public bool CanUpdate { get; set; }
		/// <summary>
		/// Gets or sets value indicating if user can delete.
		/// </summary>
		/// <value><c>true</c> if this user can delete; otherwise, <c>false</c>.</value>
		public bool CanDelete { get; set; }

		#region serialization
		[NonSerialized]
		private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

		/// <summary>
		/// Initializes a new instance of the <see cref="VGPowerServerDWCRUD"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		protected VGPowerServerDWCRUD(SerializationInfo info, StreamingContext context)
		{
			_serializationValues = new VGSerializationVersionning(info);

			// Every key is optional so older payloads load; a missing permission flag stays false.
			if (_serializationValues.ContainsKey("DataWindowName"))
			{
				this.DataWindowName = _serializationValues.GetValue<string>("DataWindowName");
			}

			if (_serializationValues.ContainsKey("Description"))
			{
				this.Description = _serializationValues.GetValue<string>("Description");
			}

			if (_serializationValues.ContainsKey("CanCreate"))
			{
				this.CanCreate = _serializationValues.GetValue<bool>("CanCreate");
			}
			if (_serializationValues.ContainsKey("CanRead"))
			{
				this.CanRead = _serializationValues.GetValue<bool>("CanRead");
			}
			if (_serializationValues.ContainsKey("CanUpdate"))
			{
				this.CanUpdate = _serializationValues.GetValue<bool>("CanUpdate");
			}
			if (_serializationValues.ContainsKey("CanDelete"))
			{
				this.CanDelete = _serializationValues.GetValue<bool>("CanDelete");
			}
		}

		[System.Security.SecurityCritical]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			_serializationValues.SetValue("DataWindowName", this.DataWindowName);
			_serializationValues.SetValue("Description", this.Description);
			_serializationValues.SetValue("CanCreate", this.CanCreate);
			_serializationValues.SetValue("CanRead", this.CanRead);
			_serializationValues.SetValue("CanUpdate", this.CanUpdate);
			_serializationValues.SetValue("CanDelete", this.CanDelete);
			// Values are copied into info only here, so this must stay the last step.
			_serializationValues.LoadSerializationInfo(info);
		}
		#endregion
	}
}
