/*
 * Reads a PowerBuilder library file. The constructor opens the file, picks the Unicode or ANSI
 * layout and a text encoding from the header, and walks the directory blocks to fill Entries. If
 * that fails, it closes the stream and rethrows. Each entry keeps the offset of its first data
 * block, its comment size and its object name. GetContentAsString, GetContentAsByteArray and
 * Export later follow that entry's linked data blocks through a new read-only stream opened from
 * FileName, not through the stream the instance holds. Read problems go to the trace helper and,
 * when a reporter was given, also to the reporter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Common.PowerBuilder;

namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor
{
    /// <summary>
    /// source: http://www.adobe.com/devnet/opensource/boobox/powerbuilderpbl.html
    /// </summary>
    public class PblReader : IDisposable
	{
		/// <summary>
		/// Header and entry timestamps are stored as 32-bit counts of seconds from this moment; for
		/// example 86400 gives 2 January 1970.
		/// </summary>
		private static DateTime UNIX_EPOCH = new DateTime(1970, 1, 1);

		private const int HDR_BLOCK_SIZE = 512;
		/// <summary>
		/// The Unicode header is twice the ANSI size, and the free-block header is read right after
		/// it, so directory blocks start at 1024 (ANSI) or 1536 (Unicode).
		/// </summary>
		private const int HDR_UNICODE_BLOCK_SIZE = 1024;
		private const int FRE_BLOCK_SIZE = 512;

		//5,5 * 500 = 2750, ne pas oublier  que l'on doit avoir un multiple de  512, pour rester en accord avec le reader de fichier
		//de plus on a un automatisme qui double les blocks mémoire si on en a besoin
		private const int NOD_BLOCK_SIZE = 3072;
		/// <summary>
		/// Each data block holds 4 signature bytes, the next-block offset at byte 4, the used byte
		/// count at byte 8 and the payload from byte 10, so one block carries at most 502 payload
		/// bytes.
		/// </summary>
		private const int DAT_BLOCK_SIZE = 512;
		/// <summary>
		/// Starting capacity of the content buffers only; longer content makes them grow.
		/// </summary>
		private const int CONTENT_CAPACITY = 262144;
		/// <summary>
		/// Opened by the constructor and read only by ReadDirectory; Close sets it to null.
		/// </summary>
		private FileStream _pblStream;

		#region properties

		/// <summary>
		/// Optional; when null, errors go only to the trace helper.
		/// </summary>
		public IVEProgressInformationReporterAddInfo Reporter
		{
			get;
			private set;
		}

		public enum EncodingEnum { ASCII = 0, UTF8, JAP } // attention dans les datas de la tables EncodingBD tevrbef l'ordre de ces valuers est important
		/// <summary>
		/// Set by ReadDirectory: the 932 code page for Japanese ANSI libraries, UTF-8 for Unicode
		/// libraries, ASCII otherwise.
		/// </summary>
		public Encoding Encoding { get; private set; }

		/// <summary>
		/// Affects Encoding only when the library is not Unicode.
		/// </summary>
		public bool IsJap { get; private set; }

		/// <summary>
		/// True when the byte at file offset 5 is zero.
		/// </summary>
		public bool IsUnicode { get; private set; }
		public string FileName { get; private set; }
		public string Name { get; private set; }

		/// <summary>
		/// Stamp, Version, CreatedDateTime and Comments come from the file header, at positions
		/// that differ between the Unicode and ANSI layouts.
		/// </summary>
		public string Stamp { get; private set; }

		public string Version { get; private set; }

		public DateTime CreatedDateTime { get; private set; }

		public string Comments { get; private set; }

		/// <summary>
		/// Filled once by the constructor, with each entry stored under its object name.
		/// </summary>
		public PblEntryCollection Entries { get; private set; }

		#endregion

		/// <summary>
		/// Same as the three-argument constructor, without a reporter.
		/// </summary>
		public PblReader(string pblFileName, bool isJap) :
			this(pblFileName, isJap, null)
		{
		}
		/// <summary>
		/// Code page used to decode ANSI names and content, and the source side of
		/// ConvertToEncoding; the constructor builds it from code.
		/// </summary>
		private Encoding DefaultEncoding = null;
		private int code = 1252;

		public PblReader(string pblFileName, bool isJap, IVEProgressInformationReporterAddInfo reporter)
		{
			IsJap = isJap;
			Entries = new PblEntryCollection();
			FileName = pblFileName;
			Name = Path.GetFileName(FileName);
			DefaultEncoding = Encoding.GetEncoding(code);
			// The stream stays open after construction until Close or Dispose is called.
			_pblStream = File.OpenRead(pblFileName);
			Reporter = reporter;
			// If reading the directory fails, the stream is closed before the exception is
			// rethrown, so a failed constructor leaves no open handle.
			try
			{
				ReadDirectory();
			}
			catch
			{
				Close();
				throw;
			}
		}


		/// <summary>
		/// Sends an exception to the trace log and, when there is a reporter, also as an error
		/// entry that names the file and encoding; if building or sending that entry throws, the
		/// original exception is logged again and nothing propagates.
		/// </summary>
		private void WriteException(Exception ex)
		{
			try
			{
				if (Reporter != null)
				{
					//write in logFile
					VETraceHelper.WriteException(ex);
					Reporter.AddInfo(new VEProgressInformation()
					{
						Title = String.Format("Failed to read/extract PBL file. PBL File Path : {0}, Encoding : {1}", FileName, Encoding),
						Message = ex.Message,
						Status = System.Diagnostics.TraceLevel.Error
					});
				}
				else
				{
					VETraceHelper.WriteException(ex);
				}
			}
			catch (Exception)
			{
				VETraceHelper.WriteException(ex);
			}
		}

		/// <summary>
		/// Can be called more than once, because after the first call the field is null and nothing
		/// happens.
		/// </summary>
		public void Close()
		{
			if (_pblStream != null)
			{
				_pblStream.Close();
				_pblStream = null; //Pour être sûr que personne n'utilise le freesteam
			}
		}

		void IDisposable.Dispose()
		{
			Close();
		}


		/// <summary>
		/// Rebuilds an entry's text by following its data-block chain from OffsetFirstDataBlock
		/// until the next offset is zero or a read hits end of file. Each block's used bytes are
		/// decoded on their own, as UTF-16 in Unicode libraries or with the default code page
		/// otherwise. The first CommentSize characters are then dropped and the text is cut at the
		/// first NUL. Entries with no name or marked binary return an empty string, and any
		/// exception is reported and also returns an empty string.
		/// </summary>
		public string GetContentAsString(PblEntry entry)
		{
			try
			{
				if (string.IsNullOrEmpty(entry.ObjectName) || entry.IsBinary)
				{
					return string.Empty;
				}
				var content = new StringBuilder(CONTENT_CAPACITY);


				var nod = new byte[DAT_BLOCK_SIZE];

				// A separate stream is opened, so this works even after Close.
				using (var pblStream = File.OpenRead(FileName))
				{
					var dataOffset = entry.OffsetFirstDataBlock;

					while (dataOffset != 0)
					{
						pblStream.Position = dataOffset;

						var read = pblStream.Read(nod, 0, nod.Length);

						if (read == 0)
						{
							break;
						}

						var signature = GetStringByEncoding(Encoding.ASCII, nod, 0, 4); //Inutile
						var nextBlockOffset = BitConverter.ToInt32(nod, 4);
						var blockUsed = BitConverter.ToInt16(nod, 8);
						var blockData = IsUnicode ? GetStringByEncoding(Encoding.Unicode, nod, 10, blockUsed) : GetBlock(nod, 10, blockUsed);
						if (!String.IsNullOrEmpty(blockData))
						{
							content.Append(blockData);
						}

						dataOffset = nextBlockOffset;
					}
				}

				// Example: 530 decoded characters with CommentSize 30 return characters 30 to 529;
				// a CommentSize larger than the content throws and ends in the empty-string path.
				string tmpContent = content.ToString(entry.CommentSize, content.Length - entry.CommentSize);

				//delete Ending after 'Version xx.x' 
				int indexOfEnding = tmpContent.IndexOf('\x00');
				if (indexOfEnding != -1)
					tmpContent = tmpContent.Substring(0, indexOfEnding);
				return tmpContent;
			}
			catch (Exception ex)
			{
				WriteException(ex);
				return string.Empty;
			}
		}

		/// <summary>
		/// Walks the blocks the same way as GetContentAsString but keeps the raw payload bytes. It
		/// skips the comment as CommentSize bytes in ANSI libraries or twice that many in Unicode
		/// ones. Unlike the string version, it does not catch exceptions.
		/// </summary>
		public byte[] GetContentAsByteArray(PblEntry entry)
		{
			var contentByteArray = new List<Byte>(CONTENT_CAPACITY);

			var nod = new byte[DAT_BLOCK_SIZE];
			using (var pblStream = File.OpenRead(FileName))
			{
				var dataOffset = entry.OffsetFirstDataBlock;

				while (dataOffset != 0)
				{
					pblStream.Position = dataOffset;
					if (pblStream.Read(nod, 0, nod.Length) == 0)
					{
						break;
					}

					var signature = GetStringByEncoding(Encoding.ASCII, nod, 0, 4); //Inutile
					var nextBlockOffset = BitConverter.ToInt32(nod, 4);
					var blockUsed = BitConverter.ToInt16(nod, 8);
					// Take stops at the end of the 512-byte buffer if blockUsed asks for more than
					// the block holds after byte 10.
					contentByteArray.AddRange(nod.Skip(10).Take(blockUsed));
					dataOffset = nextBlockOffset;
				}
			}

			return contentByteArray.ToArray().Skip(IsUnicode ? entry.CommentSize * 2 : entry.CommentSize).ToArray();
		}

		/// <summary>
		/// Only names ending in lower-case .srd pass, because the extension comparison is
		/// case-sensitive; the text comes from GetContentAsString, so a read failure reaches
		/// SrdParser as an empty string.
		/// </summary>
		public XmlDocument ParseDataWindow(PblEntry entry)
		{
			if (Path.GetExtension(entry.ObjectName) != ".srd")
			{
				throw new NotSupportedException("Only data window entries (.srd) are supported.");
			}

			return SrdParser.Parse(GetContentAsString(entry));
		}

		/// <summary>
		/// Writes each entry's raw bytes to a file named after its object name, replacing any
		/// existing file. A name that resolves outside targetFolder stops the export with
		/// InvalidDataException, and files already written stay in place.
		/// </summary>
		public void Export(string targetFolder)
		{
			foreach (var entry in Entries)
			{
				var entryPath = CombineInFolder(targetFolder, entry.ObjectName);
				using (var entryFile = File.Create(entryPath))
				{
					var buff = GetContentAsByteArray(entry);
					entryFile.Write(buff, 0, buff.Length);
				}
			}
		}

		/// <summary>
		/// Resolves name under folder (the current directory when folder is empty) and accepts it
		/// only if the full path starts with the folder plus a separator, compared ordinally.
		/// Example: folder C:\out with name a.srd gives C:\out\a.srd, while ..\a.srd resolves to
		/// C:\a.srd and throws.
		/// </summary>
		private static string CombineInFolder(string folder, string name)
		{
			var root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
			var path = Path.GetFullPath(Path.Combine(root, name));
			var prefix = Path.EndsInDirectorySeparator(root) ? root : root + Path.DirectorySeparatorChar;
			if (!path.StartsWith(prefix, StringComparison.Ordinal))
			{
				throw new InvalidDataException(String.Format("Invalid entry name '{0}'.", name));
			}
			return path;
		}

		/// <summary>
		/// Reads the header, then the directory blocks, then the entry comments, all through
		/// _pblStream. It has to finish before any content method runs, because those methods rely
		/// on IsUnicode, Encoding and Entries. Failures are reported and rethrown to the
		/// constructor.
		/// </summary>
		private void ReadDirectory()
		{
			try
			{
				_pblStream.Position = 5; //PB = 6, PBWIN12 = 7, PBWIN12_64=8, UNICODE =256

				// Every later offset and string width in this method depends on this layout
				// choice.
				IsUnicode = _pblStream.ReadByte() == 0; //256 is the latest Powerbuilder PBL format
				if (IsJap && !IsUnicode)
				{
					Encoding = Encoding.GetEncoding(932);
				}
				else if (IsUnicode)
				{
					Encoding = Encoding.UTF8;
				}
				else
				{
					Encoding = Encoding.ASCII;
				}

				// Goes back to the start so the header read covers the whole first block.
				_pblStream.Position = 0;
				var pblHeader = new byte[IsUnicode ? HDR_UNICODE_BLOCK_SIZE : HDR_BLOCK_SIZE];
				var freTableHeader = new byte[FRE_BLOCK_SIZE];
				var nod = new byte[NOD_BLOCK_SIZE];

				_pblStream.Read(pblHeader, 0, pblHeader.Length);

				string signature1;
				int firstNODOffset;
				string comments;

				if (IsUnicode)
				{
					signature1 = GetStringByEncoding(Encoding.ASCII, pblHeader, 0, 4);
					Stamp = GetStringByEncoding(Encoding.Unicode, pblHeader, 4, 24);
					Version = GetStringByEncoding(Encoding.Unicode, pblHeader, 32, 8);
					CreatedDateTime = UNIX_EPOCH.AddSeconds(BitConverter.ToInt32(pblHeader, 40));
					firstNODOffset = BitConverter.ToInt16(pblHeader, 44);
					comments = GetStringByEncoding(Encoding.Unicode, pblHeader, 46, pblHeader.Length - 762); //J'ai l'impression que ce n'est pas bon : 2 * commments
				}
				else
				{
					signature1 = GetStringByEncoding(Encoding.ASCII, pblHeader, 0, 4);
					Stamp = GetStringByEncoding(Encoding.ASCII, pblHeader, 4, 12);
					Version = GetStringByEncoding(Encoding.ASCII, pblHeader, 18, 4);
					CreatedDateTime = UNIX_EPOCH.AddSeconds(BitConverter.ToInt32(pblHeader, 22));
					firstNODOffset = BitConverter.ToInt16(pblHeader, 28);
					comments = GetStringByEncoding(Encoding.ASCII, pblHeader, 30, pblHeader.Length - 30);
				}

				// Header comments end at the first NUL, and anything after it is dropped.
				if (comments.IndexOf((char)0) > -1)
					Comments = comments.Remove(comments.IndexOf((char)0));
				else
					Comments = comments;

				// Reading this block leaves the stream at the first directory block.
				_pblStream.Read(freTableHeader, 0, freTableHeader.Length);

				string signature2 = GetStringByEncoding(Encoding.ASCII, freTableHeader, 0, 4); //Inutile
				int offsetFreBlock = BitConverter.ToInt32(freTableHeader, 4);

				// Directory blocks form a tree. This list works as a queue: each block read adds
				// its right and left child offsets, and the loop visits them breadth-first until
				// the list runs out or a read returns nothing.
				var nodOffsets = new List<long> { _pblStream.Position };
				for (var i = 0; i < nodOffsets.Count; i++)
				{
					var pos = nodOffsets[i];
					_pblStream.Position = pos;
					if (_pblStream.Read(nod, 0, nod.Length) == 0)
					{
						break;
					}

					var signature3 = GetStringByEncoding(Encoding.ASCII, nod, 0, 4);
					var treeLeftOffset = BitConverter.ToInt32(nod, 4);
					var treePointerOffset = BitConverter.ToInt32(nod, 8);
					var treeRightOffset = BitConverter.ToInt32(nod, 12);

					if (treeRightOffset != 0)
					{
						nodOffsets.Add(treeRightOffset);
					}

					if (treeLeftOffset != 0)
					{
						nodOffsets.Add(treeLeftOffset);
					}

					var treeParentOffset = BitConverter.ToInt16(nod, 16);
					var treeEntryCount = BitConverter.ToInt16(nod, 18);
					var treeEntryFlags = BitConverter.ToInt16(nod, 20);
					var treeTableFlag = BitConverter.ToInt16(nod, 22);


					var p = 32;
					// Entries are packed from byte 32, and scanning goes on while p is below the
					// block size minus the 16-bit value read at offset 16.
					while (p < (nod.Length - treeParentOffset))
					{
						try
						{
							// Entry layout: 4 signature bytes, a version (8 bytes in Unicode, 4 in
							// ANSI), the data-block offset, the object size, a timestamp, the
							// comment size, the name length, then the name.
							var entry = new PblEntry();
							var pblVersion = GetStringByEncoding(Encoding.ASCII, nod, p, 4);
							p += 4;

							if (IsUnicode)
							{
								entry.PblVersion = GetStringByEncoding(Encoding.Unicode, nod, p, 8);
								p += 8;
							}
							else
							{
								entry.PblVersion = GetStringByEncoding(Encoding.ASCII, nod, p, 4);
								p += 4;
							}

							entry.OffsetFirstDataBlock = BitConverter.ToInt32(nod, p);
							p += 4;

							entry.ObjectSize = BitConverter.ToInt32(nod, p);
							p += 4;

							entry.Timestamp = UNIX_EPOCH.AddSeconds(BitConverter.ToInt32(nod, p));
							p += 4;

							entry.CommentSize = BitConverter.ToInt16(nod, p);
							p += 2;
							var objectNameLength = BitConverter.ToInt16(nod, p);
							p += 2;

							// The name length counts its terminator, so 2 bytes (Unicode) or 1
							// byte (ANSI) are left out of the decode while p still moves past
							// them; for example an ANSI length of 9 decodes 8 bytes.
							entry.ObjectName = IsUnicode ? GetStringByEncoding(Encoding.Unicode, nod, p, objectNameLength - 2) : GetBlock(nod, p, objectNameLength - 1);

							p += objectNameLength;

							entry.Name = Path.GetFileNameWithoutExtension(entry.ObjectName);
							var extension = Path.GetExtension(entry.ObjectName).ToLower();

							entry.Type = GetTypeByExtension(extension);

							// The object name is the key here, and the reports and Export use it
							// as a file name.
							Entries[entry.ObjectName] = entry;
						}
						catch (Exception ex)
						{
							// A failing entry is logged, and scanning continues from the current
							// position.
							VETraceHelper.WriteException(ex);
							WriteException(new InvalidDataException(String.Format("VE don't read one PB component of {0}", FileName)));
						}
					}
				}

				// Second pass: an entry's comment sits at the start of its first data block, read
				// from byte 10. Unicode comments take CommentSize*2 bytes; ANSI comments take
				// CommentSize bytes and are converted from the default code page to Encoding.
				foreach (var entry in Entries)
				{
					try
					{
						if (0 < entry.CommentSize)
						{
							var objdr = new byte[DAT_BLOCK_SIZE];
							_pblStream.Position = entry.OffsetFirstDataBlock;
							_pblStream.Read(objdr, 0, objdr.Length);
							entry.Comment = IsUnicode ? GetStringByEncoding(Encoding.Unicode, objdr, 10, entry.CommentSize * 2) : ConvertToEncoding(GetBlock(objdr, 10, entry.CommentSize), Encoding);
						}
					}
					catch (Exception ex)
					{
						VETraceHelper.WriteException(ex);
						WriteException(new InvalidDataException(String.Format("VE don't read one PB component Comment of {0} in {1}", entry.ObjectName, FileName)));
					}
				}
			}
			catch (Exception)
			{
				// Any failure outside the per-entry handlers is reported and rethrown, so the
				// constructor can close the stream.
				WriteException(new InvalidDataException(String.Format("VE don't read one PBL (Path: {0} Encoding: {1})", FileName, Encoding)));
				throw;
			}
		}


		/// <summary>
		/// Maps a dotted extension to an object type without regard to case; each listed group of
		/// extensions maps to one type, and any other extension gives UNKNOWN.
		/// </summary>
		public static PBTypeReader GetTypeByExtension(string extension)
		{
			switch (extension.ToUpperInvariant())
			{
				case ".SRW": //Window
				case ".WIN":
					return PBTypeReader.e_PbType_WINDOW;
				case ".SRA": //Application
				case ".APL":
				case ".PRA":
					return PBTypeReader.e_PbType_APPLICATION;
				case ".SRD": //DataWindow
				case ".DWO":
					return PBTypeReader.e_PbType_DATAWINDOW; //file Extension convertionis done after.
				case ".SRF":
				case ".FUN":
					return PBTypeReader.e_PbType_FUNCTION;
				case ".SRM":
				case ".MEN":
					return PBTypeReader.e_PbType_MENU;
				case ".SRQ": //Query
					return PBTypeReader.e_PbType_QUERY;
				case ".SRU": //UserDefined
				case ".UDO":
					return PBTypeReader.e_PbType_USEROBJECT;
				case ".SRS": //Structure
				case ".STR":
					return PBTypeReader.e_PbType_STRUCTURE;
				case ".SRJ": //Project
				case ".PRJ":
					return PBTypeReader.e_PbType_PROJECT;
				case ".SRP": //PipeLine
					return PBTypeReader.e_PbType_PIPELINE;
				case ".VEPBPERF": //Performance
					return PBTypeReader.e_PbType_PBPERFORMANCE;
				default:
					return PBTypeReader.e_PbType_UNKNOWN;
			}
		}


		/// <summary>
		/// Returns text unchanged when the target is ASCII or UTF-8. Otherwise it turns text back
		/// into bytes with the default code page and decodes those bytes with encoding, re-reading
		/// text that GetBlock first decoded with the default code page. On failure it returns the
		/// input text.
		/// </summary>
		public string ConvertToEncoding(string text, Encoding encoding)
		{
			if (encoding == Encoding.ASCII || encoding == Encoding.UTF8)
				return text;
			else
			{
				try
				{
					var bytes = DefaultEncoding.GetBytes(text);
					return encoding.GetString(bytes);
				}
				catch (Exception ex)
				{
					VETraceHelper.WriteException(ex);
					return text;
				}
			}
		}

		/// <summary>
		/// Convert a byte array to string using the default encoding
		/// </summary>
		/// <param name="nod"></param>
		/// <param name="offset"></param>
		/// <param name="length"></param>
		/// <returns></returns>
		private string GetBlock(byte[] nod, int offset, int length)
		{
			return GetStringByEncoding(DefaultEncoding, nod, offset, length);
		}

		/// <summary>
		/// Convert a byte array to string using the given encoding
		/// </summary>
		/// <param name="encoding"></param>
		/// <param name="data"></param>
		/// <param name="offset"></param>
		/// <param name="length"></param>
		/// <returns></returns>
		private string GetStringByEncoding(Encoding encoding, byte[] data, int offset, int length)
		{
			// A null encoding, or a decode error such as a negative or out-of-range length, gives
			// an empty string, and the error is logged.
			if (encoding == null) return String.Empty;
			try
			{
				return encoding.GetString(data, offset, length);
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
				return String.Empty; //For Old Powerbuilder version... used to bypass sometime
			}
		}
	}
}
