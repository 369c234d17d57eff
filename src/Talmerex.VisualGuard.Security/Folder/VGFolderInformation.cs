using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.Folder
{
	/// <summary>
	/// Class that store a Folder information
	/// </summary>
	[Serializable,EditorBrowsable( EditorBrowsableState.Never)]
    public sealed class VGFolderInformation : VGIFolderInformation, VGIInformation, ISerializable,VGISupportVersioning
    {
		/// <summary>
		/// Object Name
		/// </summary>
		private string name = null;

		/// <summary>
		/// Object description
		/// </summary>
		private string description = null;

		/// <summary>
		/// ID
		/// </summary>
		private Guid id = Guid.Empty;


		/// <summary>
		/// Parent ID
		/// </summary>
		private Guid parent = Guid.Empty;


		///<summary>
		///If the object is builtIn 
		///</summary>
		private bool isBuiltIn = false;

		/// <summary>
		/// Application the folder belongs to; CreateNewVersion sets it to the target application.
		/// </summary>
		private Guid appId = System.Guid.Empty;

		///<summary>
		///Identifier of the original object. Generate a GUID that never change in case of versionnig.
		///</summary>
		private Guid originalId = System.Guid.Empty;

		///<summary>
		///Id of the copied object Id.
		///</summary>
		private Guid copyOf  = System.Guid.Empty;


		///<summary>
		/// Version Timestamp
		///</summary>
		[NonSerialized]
		private DateTime timeStamp  = DateTime.MinValue;

		///<summary>
		/// Id of the repository information. This Id shouldn't change between continious save / restore of the object
		///</summary>
		[NonSerialized]
		private String repositoryId = null;

		///<summary>
		/// Database timestamp
		///</summary>
		[NonSerialized]
		private Object dbTimeStamp = null;

		///<summary>
		/// The serialization versioning infos.
		///</summary>
		[NonSerialized]
		private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

				///<summary>
		/// Instanciate a Folder information.
		///</summary>
		///<param name="name">Name of the Folder.</param>
		///<param name="appID">The application ID</param>
		internal VGFolderInformation(string name, Guid appID)
		{
			// Each new folder gets a fresh id; originalId and copyOf stay empty until
			// CreateNewVersion fills them.
			id = System.Guid.NewGuid();
			this.name = name;
			this.originalId = System.Guid.Empty;
			this.copyOf = System.Guid.Empty;
			this.appId = appID;
		}


        /// <summary>
		/// Class contructor.
		/// </summary>
		/// <param name="id">The ID</param>
		/// <param name="appId">The Application ID</param>
		/// <param name="parent">The parent Id</param>
		/// <param name="name">The name</param>
		internal VGFolderInformation(Guid id, Guid appId, Guid parent,string name)
		{
			// Keeps the given id as is, so originalId and copyOf stay empty.
			this.id = id;
			this.name = name;
			this.parent = parent;
			this.appId = appId;
		}

		/// <summary>
		/// Deserialize a Folder information
		/// </summary>
		///<param name="info">The serialization info</param>
		///<param name="context">The serialization context</param>
		private VGFolderInformation(SerializationInfo info, StreamingContext context)
		{
			// Keys read here must match those written in GetObjectData.
			_serializationValues = new VGSerializationVersionning(info);

			this.name = _serializationValues.GetValue<string>("name");
			this.description = _serializationValues.GetValue<string>("description");
			this.id = _serializationValues.GetValue<Guid>("id");
			this.parent = _serializationValues.GetValue<Guid>("parent");
			this.isBuiltIn = _serializationValues.GetValue<bool>("isBuiltIn");

			// originalId, copyOf, appId and timeStamp may be absent from the stream; a missing
			// copyOf falls back to originalId, and a missing appId or timeStamp keeps the field
			// default.
			if(_serializationValues.ContainsKey("originalId"))
				this.originalId = _serializationValues.GetValue<Guid>("originalId");
			else
				this.originalId = Guid.Empty;

			if(_serializationValues.ContainsKey("copyOf"))
				this.copyOf = _serializationValues.GetValue<Guid>("copyOf");
			else
				this.copyOf = this.originalId;

			if(_serializationValues.ContainsKey("copyOf"))
				this.copyOf = _serializationValues.GetValue<Guid>("copyOf");
			else
				this.copyOf = this.originalId;

			if(_serializationValues.ContainsKey("appId"))
				this.appId = _serializationValues.GetValue<Guid>("appId");
			
			if(_serializationValues.ContainsKey("timeStamp"))
				this.timeStamp = _serializationValues.GetValue<DateTime>("timeStamp");
		}

        #region ISerializable Membres

		[System.Security.SecurityCriticalAttribute()]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// timeStamp is written even though the field is NonSerialized, since that attribute
			// only affects default field serialization. repositoryId and dbTimeStamp are not
			// written, so after a round trip RepositoryId is rebuilt from id and DBTimeStamp is
			// null.
			_serializationValues.SetValue<string>("name", this.name);
			_serializationValues.SetValue<string>("description", this.description);
			_serializationValues.SetValue<Guid>("id", this.id);
			_serializationValues.SetValue<Guid>("parent", this.parent);
			_serializationValues.SetValue<bool>("isBuiltIn", this.isBuiltIn);
			_serializationValues.SetValue<Guid>("originalId", this.originalId);
			_serializationValues.SetValue<Guid>("copyOf", this.copyOf);
			_serializationValues.SetValue<Guid>("appId", this.appId);
			_serializationValues.SetValue<DateTime>("timeStamp", this.timeStamp);

			// The values are copied into info only after every key has been set.
			_serializationValues.LoadSerializationInfo(info);
		}

		#endregion

		#region VGIFolderInformation Membres

		/// <summary>
		/// Get or set the Folder's name.
		/// </summary>
		public String Name
		{

			get{ return name; } 
			set{ name = value; }
		}

        /// <summary>
        /// Get or set the Application's ID.
        /// </summary>
        public Guid ApplicationId
        {
			get{ return this.appId; } 
			set{ this.appId = value; }
        }

		/// <summary>
		/// Get or set the Folder's description.
		/// </summary>
		public String Description
		{

			get{ return description; } 
			set{ description = value; }
		}
		/// <summary>
		/// Get or set the object's id.
		/// </summary>
		public Guid Id
		{

			get{ return id; } 
			set{ 
				id = value;
				// Clearing the cached value makes RepositoryId rebuild it from the new id on the
				// next read.
				this.repositoryId = null;
			}
		}

		/// <summary>
		/// Get or set the parent object's id.
		/// </summary>
		public Guid Parent
		{
			get{ return parent; }
			set{ parent = value;}
		}

		/// <summary>
		/// Get or set the last version - update timestamp - date
		/// </summary>
		public DateTime TimeStamp
		{
			get { return this.timeStamp; }
			set { this.timeStamp = value; }
		}

		///<summary>
		///Get or set if the Object is built-in
		///</summary>
		public Boolean IsBuiltIn
		{
			get { return isBuiltIn ;}
			set { isBuiltIn = value; }
		}

				///<summary>
		///Gets the repository identifier
		///</summary>
		public string RepositoryId
		{
			get 
			{ 
				// Built lazily from the default Guid string format, for example 32 hex digits
				// grouped by hyphens.
				if(this.repositoryId == null)repositoryId = id.ToString();
				
				return this.repositoryId; 
			}
		}

		string VGIInformation.NewRepositoryId
		{
			get{ return RepositoryId; }
		}

		bool VGIInformation.IsRepositoryIdChanged
		{
			// The repository id depends only on id, so this getter returns false.
			get { return false; }
		}

		/// <summary>
		/// Get the identifier of the original object. 
		/// This GUID can be used to know if objects in 
		/// two repositories come from the same initial object. 
		/// </summary>
		public Guid OriginalId
		{
			get { return this.originalId; }
		}

		/// <summary>
		/// Gets the identifier of the origin object.
		/// </summary>
		public Guid CopyOf
		{
			get { return this.copyOf; }
		}
	
		/// <summary>
		/// Forwards to the typed internal method.
		/// </summary>
		VGIInformation VGISupportVersioning.CreateNewVersion(Guid newApplicationId)
		{
			return this.CreateNewVersion(newApplicationId);
		}

		internal VGFolderInformation CreateNewVersion(Guid newApplicationId)
		{
			// The copy gets a fresh id. Its originalId is the first object in the chain: this id
			// if this object has no originalId, otherwise this object's originalId. E.g. copying
			// A, then copying that copy, gives originalId A both times.
			VGFolderInformation result = new VGFolderInformation(this.Name, newApplicationId);
		
			//Copy the repository identifier.
			if(this.originalId == Guid.Empty)
				result.originalId = this.id;
			else
				result.originalId = this.originalId;
	
			// copyOf records the direct source, unlike originalId.
			result.copyOf = this.id;
			result.description = this.description;
			// A copy is never built-in, even when the source is.
			result.isBuiltIn = false;
			result.parent = this.Parent;

			// timeStamp and dbTimeStamp are not carried over, so the copy starts with MinValue and
			// null.
			return result;
		}
	       /// <summary>
		/// Get or set the database timestamp
		/// </summary>
		public object DBTimeStamp
		{
			get { return this.dbTimeStamp; }
			set { this.dbTimeStamp = value; }
		}

        #endregion
    }
}
