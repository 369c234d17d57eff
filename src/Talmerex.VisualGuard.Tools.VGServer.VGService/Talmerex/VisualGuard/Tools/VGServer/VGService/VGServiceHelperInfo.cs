/*
 * Reads the GUID attribute of the assembly holding VGService on every access, giving Guid.Empty
 * when none is declared.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Talmerex.VisualGuard.Tools.VGServer.VGService
{
	public class VGServiceHelperInfo
	{
		/// <summary>
		/// Get the AppGuid present in AssemblyInfo.cs
		/// </summary>
		public static Guid AppGuid
		{
			get
			{
				object[] toutesLesConstantes = Assembly.GetAssembly(typeof(VGService)).GetCustomAttributes(typeof(GuidAttribute), false);

				if (toutesLesConstantes.Length != 0)
				{
					// Only the first attribute found is used.
					return new Guid(((GuidAttribute)toutesLesConstantes[0]).Value);
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
	}
}
