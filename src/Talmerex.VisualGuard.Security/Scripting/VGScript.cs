using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Security;

#pragma warning disable SYSLIB0050

namespace Talmerex.VisualGuard.Security.Scripting
{
	/// <summary>
	/// This class reprensents a script
	/// </summary>
	[Serializable()]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class VGScript : ICloneable, ISerializable
	{
		private string source;
        private VGLanguages language;

		/// <summary>
		/// Contructor of VGScript class
		/// </summary>
		/// <param name="language">The scripting language.</param>
        public VGScript(VGLanguages language) : this (string.Empty, language)
        {}

		/// <summary>
		/// Contructor of VGScript class
		/// </summary>
		/// <param name="source">Source code of new script</param>
		/// <param name="language">The scripting language.</param>
		public VGScript(string source, VGLanguages language)
		{
			// A null source is rejected; an empty one is allowed.
			Common.VGArgumentValidation.CheckForNullReference(source, "source");

            this.language = language;
			this.source = source;
		}

		/// <summary>
		/// Property which allows to retrieve or update the source of the script
		/// </summary>
		public string Source
		{
			get
			{
				return source;
			}
			set
			{
				Common.VGArgumentValidation.CheckForNullReference(value, "Source");
				source = value;
			}
		}

		/// <summary>
		/// Property which allows to retrieve the scripting language of the script
		/// </summary>
		public VGLanguages Language
		{
			get
			{
				return language;
			}
		}

		/// <summary>
		/// Clone Method
		/// </summary>
		/// <returns>Clone object</returns>
		public object Clone()
		{
			// Equals is not overridden, so the clone is a different key in the batch compilation
			// cache and compiles separately.
			return new VGScript (source, language);
		}

		/// <summary>
		/// Implementation of interface ISerializable
		/// </summary>
		[SecurityCritical]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Lets the helper choose the serialized type before the fields are added.
			Common.VGSerializationHelper.ChangeSerializedType(info, context, this);

            // The keys "language" and "source" must match those read by the private
            // deserialization constructor.
            info.AddValue("language", language);
			info.AddValue("source", source);
		}

		private VGScript(SerializationInfo info, StreamingContext context)
		{
            language = (VGLanguages)info.GetValue("language", typeof(VGLanguages));
            source = info.GetString("source");
		}
	}
}
#pragma warning restore SYSLIB0050
