/*
 * Serializes file reads, writes and deletes behind one named mutex, so every caller of these
 * helpers, in any process, waits for the others. Strings are stored as UTF-8 bytes, and each
 * operation acquires and releases the mutex within a single call.
 */
using System.IO;
using System.Security.AccessControl;
using System.Text;
using System.Threading;

namespace Talmerex.VisualExpert.Common.Tools
{
    /// <summary>
    /// thread safe file read/write
    /// </summary>
    public static class VEMutexHelper
    {
        /// <summary>
        /// The Global\ prefix puts the name in the machine-wide namespace, so processes in
        /// different sessions share the same mutex.
        /// </summary>
        public static Mutex m_Mutex = new Mutex(false, "Global\\VEServiceMutex");

        static Encoding _encoder = Encoding.UTF8;

        public static void LogStuff(string FilePath, string stuff)
        {
            byte[] bytes = _encoder.GetBytes(stuff);

            LogStuff(FilePath, bytes);
        }

        public static void LogStuff(string FilePath, byte[] stuff)
        {
            try {
                m_Mutex.WaitOne();
                VEFileSystemHelper.SetFileSecurity(FilePath);
                // Replaces the whole file content rather than appending to it.
                File.WriteAllBytes(FilePath, stuff);
            }
            finally {
                m_Mutex.ReleaseMutex();
            }
        }

        public static string ReadStuff(string FilePath)
        {
            byte[] bytes = ReadByteArray(FilePath);
            return _encoder.GetString(bytes);
        }

        public static byte[] ReadByteArray(string filePath)
        {
            try {
                m_Mutex.WaitOne();

                return File.ReadAllBytes(filePath);
            }
            finally {
                m_Mutex.ReleaseMutex();
            }
        }

        public static void DeleteFile(string filepath)
        {
            try {
                m_Mutex.WaitOne();
                // A missing file is not an error here; the call just releases the mutex.
                if (File.Exists(filepath))
                    File.Delete(filepath);
            }
            finally {
                m_Mutex.ReleaseMutex();
            }
        }
    }
}
