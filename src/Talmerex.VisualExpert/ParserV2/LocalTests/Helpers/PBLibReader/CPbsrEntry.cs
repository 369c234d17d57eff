/*
 * Wraps one entry of a PowerBuilder library and exposes it through IPbsrEntry. The raw type code
 * is turned into a PBTypeReader kind, and sizes and the timestamp are read from the attached
 * CPbsrEntryData. Only type codes starting with "sr" count as source. EntryData must be set before
 * GetDate, GetSize or CmtSize are called.
 */
using Talmerex.VisualExpert.Common.PowerBuilder;
using System;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Helpers.PBLibReader
{
    public class CPbsrEntry : IPbsrEntry
    {
        public string name { get; set; }
        public string type { get; set; }
        public string version { get; set; }
        public char[] data { get; set; }
        public bool IsInternal { get; set; }

        public CPbsrEntryData EntryData { get; set; }
        public CPbsrEntry()
        {

        }
        /// <summary>
        /// Returns Binary unless the type code starts with "sr". Otherwise it matches the whole
        /// type string against the listed three-letter codes and falls back to Xtrans.
        /// </summary>
        PBTypeReader IPbsrEntry.GetInternalPbType()
        {
            if (IsSource())
            {
                switch (type)
                {
                    case "win":
                        return PBTypeReader.Win;
                    case "apl":
                        return PBTypeReader.Apl;
                    case "pra":
                        return PBTypeReader.Apl;
                    case "dwo":
                        return PBTypeReader.Dwo;
                    case "fun":
                        return PBTypeReader.Fun;
                    case "men":
                        return PBTypeReader.Men;
                    case "udo":
                        return PBTypeReader.Udo;
                    case "str":
                        return PBTypeReader.Str;
                    case "prj":
                        return PBTypeReader.Prj;
                    default:
                        return PBTypeReader.Xtrans;
                }    
            }
            return PBTypeReader.Binary;
        }

        /// <summary>
        /// The type must be non-null and at least two characters long, or the indexing throws. For
        /// example, "srw" is a source type and "bin" is not.
        /// </summary>
        private bool IsSource()
        {
            return (type[0] == 's' && type[1] == 'r');
        }

        /// <summary>
        /// Picks the kind from the third character of a source type code. For example, "srw" gives
        /// Win, "srq" gives Pra, "srp" gives Xpg, and an unlisted letter such as "srz" gives Avm. A
        /// non-source code gives Unknown, which PBLibReader.ExtractFile skips.
        /// </summary>
        PBTypeReader IPbsrEntry.GetPbType()
        {
            if (IsSource())
            {
                switch (type[2])
                {
                    case 'w':
                        return PBTypeReader.Win;
                    case 'a':
                        return PBTypeReader.Apl;
                    case 'd':
                        return PBTypeReader.Dwo;
                    case 'f':
                        return PBTypeReader.Fun;
                    case 'm':
                        return PBTypeReader.Men;
                    case 'q':
                        return PBTypeReader.Pra;
                    case 's':
                        return PBTypeReader.Str;
                    case 'u':
                        return PBTypeReader.Udo;
                    case 'p':
                        return PBTypeReader.Xpg;
                    case 'j':
                        return PBTypeReader.Prj;
                    default:
                        return PBTypeReader.Avm;
                }
            }
            return PBTypeReader.Unknown;
        }

        /// <summary>
        /// ObjectDate is taken as seconds after 1970-01-01. That base has Unspecified kind, so
        /// ToLocalTime treats it as UTC. For example, 86400 becomes 1970-01-02 00:00:00 UTC,
        /// shifted to the local zone.
        /// </summary>
        string IPbsrEntry.GetDate()
        {
            DateTime date = new DateTime(1970, 1, 1);
            date = date.AddSeconds(EntryData.ObjectDate);
            date = date.ToLocalTime();

            return date.ToString("yyyy/MM/dd HH:mm:ss");
        }

        string IPbsrEntry.GetName()
        {
            return name;
        }

        string IPbsrEntry.GetType()
        {
            return type;
        }

        string IPbsrEntry.GetPath()
        {
            throw new NotImplementedException();
        }

        long IPbsrEntry.GetSize()
        {
            return EntryData.ObjectSize;
        }

        /// <summary>
        /// Unicode comments use two bytes per character, so a CommentSize of 40 gives 80.
        /// Convert.ToUInt16 throws OverflowException above 65535.
        /// </summary>
        ushort IPbsrEntry.CmtSize(bool isUnicode)
        {
            return Convert.ToUInt16(isUnicode ? EntryData.CommentSize * 2 : EntryData.CommentSize);
        }
    }


}
