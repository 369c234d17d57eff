using System;
using System.IO;
using System.Security.Permissions;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Common.Crypto;

namespace Talmerex.VisualGuard.Security.Files.Common
{
    /// <summary>
    /// This class manages serialization/deserialization of folder-based repository files.
    /// </summary>
    [SecurityPermission(SecurityAction.LinkDemand, SerializationFormatter = true)]
    internal sealed class VGFileSerializationHelper
    {
        /// <summary>
        /// Private constructor, because every member is static and the class is never instantiated.
        /// </summary>
        private VGFileSerializationHelper()
        {
        }

        #region Serialization Functions

        /// <summary>
        /// Writes a given object on the disk to store information permanently.
        /// </summary>
        /// <param name="info">The information to serialize.</param>
        /// <param name="fileName">the name of the file to use.</param>
        /// <param name="cryptoManager">the crypto manager. Can be null</param>
        /// <exception cref="ArgumentNullException">If any of the parameter <paramref name="info"/> or <paramref name="fileName"/> is <c>null</c>.</exception>
        public static void Save(object info, string fileName, VGCryptoManager cryptoManager)
        {
            VGArgumentValidation.CheckForNullReference(fileName, "fileName");
            VGArgumentValidation.CheckForNullReference(info, "info");

            FileStream fileStream = null;
            FileInfo file = new FileInfo(fileName);

            try
            {
                // Earlier saves leave the file read-only, so the flag has to be cleared before it
                // can be opened for writing; if the file does not exist yet this does nothing.
                ChangeFileAttributesToWritable(file);

                // FileMode.Create truncates an existing file, so a save replaces the previous
                // contents completely, and FileShare.None blocks readers until the stream is
                // closed.
                fileStream = file.Open(FileMode.Create, FileAccess.Write, FileShare.None);
                VGSerializationHelper.SerializeObj(fileStream, info, false, cryptoManager);
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                throw;
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }

                // This runs even after a failed write, so the file is read-only again whether or
                // not the save succeeded, including a partially written file.
                ChangeFileAttributesToReadOnly(file);
            }

            // Touch the file to get the last right write time
            file.Refresh();

            // The time stamp is set only after the stream is closed and the file is refreshed, so
            // it matches what a later Get reads from the same file.
            if (info is VGIInformation)
            {
                ((VGIInformation)info).TimeStamp = file.LastWriteTimeUtc;
            }
        }

        /// <summary>
        /// Loads and returns a serializable object from a given filename.
        /// </summary>
        /// <param name="fileName">The filename of the serialized object</param>
        /// <param name="cryptoManager">Cryptomanager</param>
        public static VGIInformation Get(string fileName, VGCryptoManager cryptoManager)
        {
            DateTime dateTime;
            VGIInformation result = Get<VGIInformation>(fileName, cryptoManager, out dateTime);

            // If the file holds something that is not a VGIInformation, the cast in Get<T> throws
            // and this line is never reached; a null result would throw here instead.
            result.TimeStamp = dateTime;

            return result;
        }

        /// <summary>
        /// Loads and returns a serializable object from a given filename.
        /// </summary>
        /// <typeparam name="T">A type of token license information. </typeparam>
        /// <param name="fileName">The filename of the serialized object</param>
        /// <param name="cryptoManager">the crypto manager. Can be null.</param>
        public static T Get<T>(string fileName, VGCryptoManager cryptoManager)
        {
            DateTime dateTime;
            return Get<T>(fileName, cryptoManager, out dateTime);
        }

        /// <summary>
        /// Loads and returns a serializable object from a given filename.
        /// </summary>
        /// <typeparam name="T">A type of token license information. </typeparam>
        /// <param name="fileName">The filename of the serialized object</param>
        /// <param name="cryptoManager">the crypto manager. Can be null.</param>
        /// <param name="date">The <see cref="DateTime"/> of the Information file.</param>
        public static T Get<T>(string fileName, VGCryptoManager cryptoManager, out DateTime date)
        {
            VGArgumentValidation.CheckForNullReference(fileName, "fileName");

            FileInfo file = new FileInfo(fileName);
            T result;

            FileStream fileStream = null;

            try
            {
                // FileShare.Read lets other readers open the file at the same time but not a
                // writer, which matches the FileShare.None used by Save.
                fileStream = file.Open(FileMode.Open, FileAccess.Read, FileShare.Read);
                result = VGSerializationHelper.DeserializeObj<T>(fileStream, true, cryptoManager);
            }
            catch (FileNotFoundException)
            {
                // The original exception is replaced by one carrying a localized message that
                // names the file, so its stack trace and inner details are dropped.
                throw VGTrace.TraceException(new FileNotFoundException(SR.FileNotFound(fileName)));
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                throw;
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }

            // Touch the file to get the last right write time
            file.Refresh();

            // If it's a system information then we guess the last write time
            if (result is VGIInformation)
            {
                ((VGIInformation)result).TimeStamp = file.LastWriteTimeUtc;
            }

            // Return the result.
            date = file.LastWriteTimeUtc;
            // The out date is always the file's UTC last write time, even when T is not a
            // VGIInformation and no time stamp was set on the object.
            return result;
        }

        /// <summary>
        /// Deletes the specified file.
        /// </summary>
        /// <param name="fileName">The file name to delete.</param>
        public static void Delete(string fileName)
        {
            Delete(new FileInfo(fileName));
        }

        /// <summary>
        /// Deletes the specified file.
        /// </summary>
        /// <param name="file">The file that delete.</param>
        public static void Delete(FileInfo file)
        {
            // Only the FileInfo is checked for null; a null name passed to the string overload
            // fails inside the FileInfo constructor before this check runs.
            VGArgumentValidation.CheckForNullReference(file, "file");

            try
            {
                // A read-only file cannot be deleted, so the flag is cleared first; a missing file
                // skips this, and FileInfo.Delete does not throw when the file is absent.
                ChangeFileAttributesToWritable(file);
                file.Delete();
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                throw;
            }
        }

        /// <summary>
        /// Closes the file stored in the protected members and opens the new one
        /// </summary>
        /// <param name="sourceFile">The source file in which the contents of the opened file are stored.</param>
        /// <param name="destFile">The destination file.</param>
        public static void Replace(FileInfo sourceFile, FileInfo destFile)
        {
            // The source must be writable before it is moved, and MoveTo carries its attributes to
            // the destination path.
            ChangeFileAttributesToWritable(sourceFile);

            // x- we delete the old file from the file system.
            if (destFile.Exists)
            {
                ChangeFileAttributesToWritable(destFile);
                destFile.Delete();
            }

            // x- we move the new file to the old file location.
            sourceFile.MoveTo(destFile.FullName);

            // x- we set attributes to readonly
            ChangeFileAttributesToReadOnly(sourceFile);
        }

        /// <summary>
        /// Changes file attributes to Writable.
        /// </summary>
        /// <param name="file">The file to change attributes.</param>
        private static void ChangeFileAttributesToWritable(FileInfo file)
        {
            file.Refresh();

            if (!file.Exists)
            {
                return;
            }

            // This is true only when the ReadOnly bit is already set, so the XOR on the next line
            // always clears it and never sets it.
            if ((file.Attributes | FileAttributes.ReadOnly) == file.Attributes)
            {
                file.Attributes ^= FileAttributes.ReadOnly;
            }
        }

        /// <summary>
        /// Changes file attributes to ReadOnly.
        /// </summary>
        /// <param name="file">The file to change attributes.</param>
        private static void ChangeFileAttributesToReadOnly(FileInfo file)
        {
            file.Refresh();

            if (!file.Exists)
            {
                return;
            }

            // Only the ReadOnly bit is added, and every other attribute is kept.
            file.Attributes |= FileAttributes.ReadOnly;
        }
        #endregion
    }
}
