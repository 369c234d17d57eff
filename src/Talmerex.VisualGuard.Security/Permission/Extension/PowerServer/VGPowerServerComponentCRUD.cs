using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Permission.Extension.PowerServer
{
	/// <summary>
	/// Define a VGPowerServerComponentCRUD object that defines the CRUD parameters for a PowerServer ORCA component (PFC or Data window).
	/// </summary>
	[Serializable]
	public class VGPowerServerComponentCRUD : ISerializable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="VGPowerServerComponentCRUD"/> class.
		/// </summary>
		/// <param name="componentName">Name of the component.</param>
		public VGPowerServerComponentCRUD(string componentName)
		{
			this.ComponentName = componentName;
			// Description starts empty rather than null.
			this.Description = String.Empty;
		}
		/// <summary>
		/// Gets or sets the name of the component.
		/// </summary>
		/// <value>The name of the component.</value>
		public string ComponentName { get; set; }
		/// <summary>
		/// Gets or sets the description of the component.
		/// </summary>
		/// <value>The description of the component.</value>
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

		/// <summary>
		/// Gets or sets value indicating if user can execute a PFC function.
		/// </summary>
		/// <value><c>true</c> if this user can execute a function; otherwise, <c>false</c>.</value>
		public bool CanExecute { get; set; }

		#region serialization
		[NonSerialized]
		private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

		/// <summary>
		/// Initializes a new instance of the <see cref="VGPowerServerComponentCRUD"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		protected VGPowerServerComponentCRUD(SerializationInfo info, StreamingContext context)
		{
			_serializationValues = new VGSerializationVersionning(info);

			// Every key is optional so older payloads load; a missing permission flag stays false.
			if (_serializationValues.ContainsKey("ComponentName"))
			{
				this.ComponentName = _serializationValues.GetValue<string>("ComponentName");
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
			if (_serializationValues.ContainsKey("CanExecute"))
			{
				this.CanExecute = _serializationValues.GetValue<bool>("CanExecute");
			}
		}

		[System.Security.SecurityCritical]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			_serializationValues.SetValue("ComponentName", this.ComponentName);
			_serializationValues.SetValue("Description", this.Description);
			_serializationValues.SetValue("CanCreate", this.CanCreate);
			_serializationValues.SetValue("CanRead", this.CanRead);
			_serializationValues.SetValue("CanUpdate", this.CanUpdate);
			_serializationValues.SetValue("CanDelete", this.CanDelete);
			_serializationValues.SetValue("CanExecute", this.CanExecute);
			// Values are copied into info only here, so this must stay the last step.
			_serializationValues.LoadSerializationInfo(info);
		}
		#endregion
	}
}
