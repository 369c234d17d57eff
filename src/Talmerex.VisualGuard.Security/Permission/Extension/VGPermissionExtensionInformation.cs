using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Permission.Extension
{
	/// <summary>
	/// Represent the VG Permission Extension Information.
	/// </summary>
	public abstract class VGPermissionExtensionInformation : VGIPermissionExtensionInformation, VGINamedInformation, VGIInformation, ISerializable, ICloneable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="VGPermissionExtensionInformation" /> class.
		/// </summary>
		/// <param name="type">The type of the permission extension.</param>
		public VGPermissionExtensionInformation(string type)
		{
			// Every new instance gets a fresh Guid, so two extensions never share an id unless one
			// is copied over explicitly, as Clone does.
			this.Id = Guid.NewGuid();
			this.type = type;
		}

		/// <summary>
		/// Gets the type of the permission extension.
		/// </summary>
		/// <value>The type of the permission extension.</value>
		public string Type
		{
			get { return type; }
		}
		/// <summary>
		/// Gets or sets the name of the permission extension.
		/// </summary>
		/// <value>The name of the permission extension.</value>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		/// <summary>
		/// Gets or sets the id of the permission extension.
		/// </summary>
		/// <value>The id of the permission extension.</value>
		public Guid Id
		{
			get { return id; }
			set
			{
				id = value;
				// The string form is refreshed together with the Guid so RepositoryId never lags
				// behind a changed id.
				repositoryId = id.ToString();
			}
		}

		/// <summary>
		/// Gets the Id as an string value.
		/// </summary>
		/// <value>The Permission Extension RepositoryId.</value>
		/// <remarks>If repositoryId is null, we compute this value from the Guid Id.</remarks>
		public string RepositoryId
		{
			get
			{
				// repositoryId is not serialized, so after deserialization it is null and is
				// rebuilt here on first read.
				if (repositoryId == null)
					repositoryId = id.ToString();
				return repositoryId;
			}
		}
		/// <summary>
		/// Gets or sets a value indicating whether this permission extension is built-in.
		/// </summary>
		/// <value><c>true</c> if this permission extension is built-in; otherwise, <c>false</c>.</value>
		public bool IsBuiltIn
		{
			get { return isBuiltIn; }
			set { isBuiltIn = value; }
		}

		/// <summary>
		/// Gets the time stamp.
		/// </summary>
		/// <value>The time stamp.</value>
		public DateTime TimeStamp
		{
			get { return timeStamp; }
			set { timeStamp = value; }
		}

		#region VGIInformation Members

		string VGIInformation.NewRepositoryId
		{
			get { return RepositoryId; }
		}

		bool VGIInformation.IsRepositoryIdChanged
		{
			// The repository id is always derived from the Guid, so it is never reported as
			// changed.
			get { return false; }
		}

		#endregion

		#region serialization

		private Guid id;
		[NonSerialized]
		private string repositoryId;
		string name;
		string type;
		bool isBuiltIn;

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns>A copy of this VGPermissionExtensionInformation</returns>
		public abstract object Clone();

		/// <summary>
		/// This holder is not serialized itself; its values are copied into and out of the
		/// SerializationInfo.
		/// </summary>
		[NonSerialized]
		internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

		/// <summary>
		/// Initializes a new instance of the <see cref="VGPermissionExtensionInformation"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		protected VGPermissionExtensionInformation(SerializationInfo info, StreamingContext context)
		{
			_serializationValues = new VGSerializationVersionning(info);

			// Older payloads may lack an id; the Guid then stays empty rather than throwing.
			if (_serializationValues.ContainsKey("id"))
			{
				this.id = _serializationValues.GetValue<Guid>("id");
			}
			this.name = _serializationValues.GetValue<string>("name");
			this.type = _serializationValues.GetValue<string>("type");
			this.isBuiltIn = _serializationValues.GetValue<bool>("isBuiltIn");
			// LastModification is optional for older payloads; TimeStamp then keeps
			// DateTime.MinValue.
			if (_serializationValues.ContainsKey("LastModification"))
			{
				TimeStamp = _serializationValues.GetValue<DateTime>("LastModification");
			}
		}

		[System.Security.SecurityCritical]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Only fills the holder; a derived GetObjectData must call LoadSerializationInfo
			// afterwards or nothing reaches the SerializationInfo.
			_serializationValues.SetValue("id", id);
			_serializationValues.SetValue("name", name);
			_serializationValues.SetValue("type", type);
			_serializationValues.SetValue("isBuiltIn", isBuiltIn);
			_serializationValues.SetValue("LastModification", TimeStamp);
		}

		#endregion
		/// <summary>
		/// Gets the mode of this permission extension.
		/// </summary>
		/// <value>The Permission Extension Mode.</value>
		/// <remarks>The default is NoRestriction</remarks>
		public virtual VGPermissionExtensionMode Mode
		{
			get { return VGPermissionExtensionMode.NoRestriction; }
		}
		private DateTime timeStamp = DateTime.MinValue;
		/// <summary>
		/// Validate this instance.
		/// </summary>
		public virtual void Validate()
		{
		}
	}
}
