using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Module
{
	/// <summary>
	/// Binder used for serialization.
	/// </summary>
	/// <remarks>
	/// The class retrieves the appropriate type from its name.
	/// </remarks>
	class VGModuleConfigurationSerializationBinder : SerializationBinder
	{
		#region Members

		/// <summary>
		/// Type to deserialize. By default, VGModuleConfiguration.
		/// </summary>
		internal Type m_type;

		#endregion

		#region Constructor

		/// <summary>
		/// Creates a new instance of the VGModuleConfigurationSerializationBinder class.
		/// </summary>
		/// <param name="type">Type to deserialize. By default, VGModuleConfiguration.</param>
		internal VGModuleConfigurationSerializationBinder(Type type)
		{
			m_type = type;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets the type corresponding to the given type's name.
		/// </summary>
		/// <param name="assemblyName">Name of the assembly where the type should be.</param>
		/// <param name="typeName">Name of the type to find.</param>
		/// <returns>The corresponding type.</returns>
		public override System.Type BindToType(string assemblyName, string typeName)
		{
			Type returnType = Type.GetType(typeName, false, true);

			if (returnType != null)
				return (returnType);
			else
			{
				// Settings not anymore in the main assemly but in another assembly VGModuleConfiguration.
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				{
					Type tmpType = a.GetType(typeName, false, true);
					if (tmpType != null) return tmpType;
				}

				returnType = m_type;
				return (returnType);
			}
		}
        #endregion
    }
}
