/*
 * Reads a stream from its current position to the end and decodes the bytes with a StreamReader,
 * which uses UTF-8 unless a byte order mark says otherwise.
 */
using System;
using System.IO;

namespace Talmerex.VisualExpert.Engine.Tools
{
    public class VEStreamHelper
    {
        public static string GetStringFromStream(Stream stream)
        {
            string streamData = string.Empty;

            byte[] tempData = new byte[stream.Length];

            int total = 0;
            int read;
            // Read may return fewer bytes than requested, so this loops until the buffer is full
            // or Read returns 0. total then limits what is decoded.
            while (total < tempData.Length && (read = stream.Read(tempData, total, tempData.Length - total)) > 0)
            {
                total += read;
            }

            using (MemoryStream ms = new MemoryStream(tempData, 0, total))
            {
                ms.Seek(0, SeekOrigin.Begin);

                StreamReader sr = new StreamReader(ms);

                streamData = sr.ReadToEnd();
            }

            return streamData;
        }
    }
}
