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

            stream.Read(tempData, 0, Convert.ToInt32(stream.Length));

            using (MemoryStream ms = new MemoryStream(tempData))
            {
                ms.Seek(0, SeekOrigin.Begin);

                StreamReader sr = new StreamReader(ms);

                streamData = sr.ReadToEnd();
            }

            return streamData;
        }
    }
}
