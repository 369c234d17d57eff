/*
 * Serves embedded resources from the executing assembly through one lazily created instance,
 * prefixing each requested short name with the namespace path, so "page.html" is looked up as
 * "Talmerex.VisualGuard.Tools.VGServer.Public.Ressources.page.html".
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Xsl;

namespace Talmerex.VisualGuard.Tools.VGServer.Public.Ressources
{
	class PublicRessourceManager
	{
		static PublicRessourceManager _managerSingleton;

		private Assembly _ass;
		public static PublicRessourceManager Get
		{
			get
			{
				if (_managerSingleton == null)
				{
					_managerSingleton = new PublicRessourceManager();
				}
				return _managerSingleton;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PublicRessourceManager"/> class.
		/// </summary>
		private PublicRessourceManager()
		{
			_ass = Assembly.GetExecutingAssembly();
		}

		internal Stream GetRessource(String ressourceName)
		{
			// GetManifestResourceStream returns null when no resource has the built name.
			return _ass.GetManifestResourceStream("Talmerex.VisualGuard.Tools.VGServer.Public.Ressources." + ressourceName);
		}
	}
}
