using System.Collections;
using System.CodeDom.Compiler;
using System.IO;

namespace Talmerex.VisualGuard.Security.Scripting
{
	/// <summary>
	/// This class allows to delete temporary files created by script compilation
	/// </summary>
	internal sealed class TempFiles
	{
		/// <summary>
		/// Each entry is a TempFileCollection from a compilation with debug information.
		/// </summary>
		ArrayList list = new ArrayList();

		/// <summary>
		/// Constructor of TempFiles class
		/// </summary>
		public TempFiles()
		{}

		/// <summary>
		/// This method allows to add a temporary file to the list
		/// </summary>
		/// <param name="tempFile">TempFileCollection to add to the list</param>
		public void Add(TempFileCollection tempFile)
		{
			list.Add (tempFile);
		}

		/// <summary>
		/// Destructor allows to insure that the temporary files will be deleted
		/// if they were not deleted after inserted in scripts.dll
		/// </summary>
		~TempFiles()
		{
			// Runs only when this object is finalized. The instance held in VGScripting is static,
			// so in practice that is at shutdown.
			foreach (TempFileCollection oneFileCollection in list)
			{
				foreach (string tempFilePath in oneFileCollection)
				{
					try
					{
						// Failures are ignored because a file may be locked by a loaded assembly
						// or already gone.
						File.Delete(tempFilePath);
					}
					catch {}
				}
			}
		}
	}
}
