/*
 * Holds a Windows security identifier as an identifier authority plus up to 15 sub-authorities,
 * built from raw SID bytes, an unmanaged SID pointer, a SecurityIdentifier or an LDAP "<SID=hex>"
 * string. Every constructor passes bytes to CreateFromBinaryForm, which validates the layout and
 * decodes the parts. CreateFromParts then stores copies of the parts and re-encodes a fresh array,
 * so BinaryForm holds exactly 8 + 4 × count bytes. The fields are set only during construction,
 * which lets ToString cache its "S-1-…" text. Serialization stores only the bytes and rebuilds the
 * object through the same validating path.
 */
using Talmerex.VisualGuard.Security.Common;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Principal;
using System.Text;

namespace Talmerex.VisualGuard.Security.Common
{
	/// <summary>
	/// VGSecurityIdentifier class
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class VGSecurityIdentifier : ISerializable
	{
		/// <summary>
		/// Values are cast straight from six decoded bytes, so an instance may hold an authority
		/// with no name here; only the range 0 through MaxIdentifierAuthority is enforced.
		/// </summary>
		internal enum IdentifierAuthority : long
		{
			CreatorAuthority = 3,
			ExchangeAuthority = 8,
			InternetSiteAuthority = 7,
			LocalAuthority = 2,
			NonUniqueAuthority = 4,
			NTAuthority = 5,
			NullAuthority = 0,
			ResourceManagerAuthority = 9,
			SiteServerAuthority = 6,
			WorldAuthority = 1
		}

		/// <summary>
		/// These are set in the static constructor: at most 15 sub-authorities, an 8-byte minimum
		/// (revision, count and six authority bytes), and an authority ceiling of 2^48 − 1, the
		/// largest value six bytes can carry.
		/// </summary>
		internal static readonly byte MaxSubAuthorities;
		internal static readonly int MinBinaryLength;
		internal static readonly long MaxIdentifierAuthority;

		private byte[] _BinaryForm;
		private int[] _SubAuthorities;
		private IdentifierAuthority _IdentifierAuthority;

		// cache the string conversion
		private string _SddlForm = null;
		/// <summary>
		/// ConvertLdapSIDToBinaryForm skips these 12 characters before it reads the hex pairs.
		/// </summary>
		private const String LDAPSIDSTARTVALUE = "LDAP://<SID=";

		static VGSecurityIdentifier()
		{
			MaxSubAuthorities = 15;
			MinBinaryLength = 8;
			MaxIdentifierAuthority = 281474976710655L;
		}

        /// <summary>
        /// Parsing starts at index 0, and bytes past 8 + 4 × count are ignored because only that
        /// many are read.
        /// </summary>
        public VGSecurityIdentifier(byte[] sid)
        {
			CreateFromBinaryForm(sid, 0);
        }

		internal IdentifierAuthority Authority
		{
			get
			{
				return _IdentifierAuthority;
			}
		}
		public VGSecurityIdentifier(string sid)
		{
			CreateFromBinaryForm(ConvertLdapSIDToBinaryForm(sid), 0);
		}

		public VGSecurityIdentifier(SecurityIdentifier sid)
		{
			VGArgumentValidation.CheckForNullReference(sid, "sid");
			byte[] binaryForm = new byte[sid.BinaryLength];
			sid.GetBinaryForm(binaryForm, 0);

			CreateFromBinaryForm(binaryForm, 0);
		}

		public static SecurityIdentifier ConvertLdapSIDToSecurityIdentifier(string sid)
		{
			return new SecurityIdentifier(ConvertLdapSIDToBinaryForm(sid), 0);
		}

		/// <summary>
		/// Each byte is two hex digits between the prefix and the closing "&gt;". Example: a
		/// 69-character string gives (69 − 13) / 2 = 28 bytes, read from character offsets 12, 14,
		/// … 66. A pair that is not hex makes byte.Parse throw a FormatException.
		/// </summary>
		private static byte[] ConvertLdapSIDToBinaryForm(string sid)
		{
			VGArgumentValidation.CheckForEmptyString(sid, "sid");
			if (!sid.StartsWith(LDAPSIDSTARTVALUE))
				throw VGTrace.TraceException(new ArgumentException(SR.InvalidLdapSidValue(sid)));
			if (!sid.EndsWith(">"))
				throw VGTrace.TraceException(new ArgumentException(SR.InvalidLdapSidValue(sid)));

			byte[] sidBin = new byte[(sid.Length - (LDAPSIDSTARTVALUE.Length + 1)) / 2];

			for (int i = 0; i < sidBin.Length; i++)
			{
				sidBin[i] = byte.Parse(sid.Substring(LDAPSIDSTARTVALUE.Length + i * 2, 2), NumberStyles.HexNumber);
			}

			return sidBin;
		}

		internal VGSecurityIdentifier(IntPtr ptrSid)
		{
			if (ptrSid == IntPtr.Zero)
			{
				throw new ArgumentException(SR.ExceptionTokenZero, "ptrSid");
			}

			_BinaryForm = ConvertIntPtrSidToByteArraySid(ptrSid);

			CreateFromBinaryForm(_BinaryForm, 0);
		}

		/// <summary>
		/// The revision and sub-authority count are read first because the count decides how many
		/// bytes to copy. With 5 sub-authorities it copies 1 + 1 + 6 + 20 = 28 bytes, and the
		/// caller keeps ownership of the unmanaged memory.
		/// </summary>
		internal static byte[] ConvertIntPtrSidToByteArraySid(IntPtr ptrSid)
		{
            byte revision = Marshal.ReadByte(ptrSid, 0);

            if (revision != Revision)
            {
                // Revision is a rarely-modified ancient version 
                // number that we might as well continue to check for.
                throw new ArgumentException("ptrSid");
            }

            byte subAuthorityCount = Marshal.ReadByte(ptrSid, 1);

            if (subAuthorityCount < 0 || subAuthorityCount > MaxSubAuthorities)
            {
                throw new ArgumentException("ptrSid");
            }

            int binaryLength = 1 + 1 + 6 + subAuthorityCount * 4;

            byte[] resultSid = new byte[binaryLength];

            Marshal.Copy(ptrSid, resultSid, 0, binaryLength);

            return resultSid;
        }

		/// <summary>
		/// Returns the internal array itself rather than a copy, so code in this assembly must not
		/// modify it.
		/// </summary>
		internal byte[] BinaryForm
		{
			get
			{
				return _BinaryForm;
			}
		}

		internal static byte Revision
		{
			get
			{
				return 1;
		}
		}

        /// <summary>
        /// The checks run in this order: null, negative offset, at least 8 bytes, revision 1, count
        /// ≤ 15, then enough bytes for that count. The six authority bytes are big-endian, while
        /// each sub-authority is little-endian. Example: 01 02 00 00 00 00 00 05 20 00 00 00 20 02
        /// 00 00 decodes to authority 5 with sub-authorities 32 and 544.
        /// </summary>
        private void CreateFromBinaryForm(byte[] binaryForm, int offset)
        {
            if (binaryForm == null)
            {
                throw new ArgumentNullException("binaryForm");
            }

            //
            // Offset must be within byte array
            //

            if (offset < 0)
            {
                throw new ArgumentOutOfRangeException("offset");
            }

            if (binaryForm.Length - offset < MinBinaryLength)
            {
                throw new ArgumentOutOfRangeException("binaryForm");
            }

            //
            // Revision must be ok
            //

            if (binaryForm[offset] != Revision)
            {
                // Revision is a rarely-modified ancient version 
                // number that we might as well continue to check for.
                throw new ArgumentException("binaryForm");
            }

            //
            // Sub authority count must be ok
            //

            if (binaryForm[offset + 1] > MaxSubAuthorities)
            {
                throw new ArgumentException("binaryForm");
            }

            //
            // Size must be ok
            //

            int length = 1 + 1 + 6 + 4 * binaryForm[offset + 1];

            if (binaryForm.Length - offset < length)
            {
                throw new ArgumentException("binaryForm");
            }

            //
            // Identifier authority
            //

            IdentifierAuthority identifierAuthority =
                (IdentifierAuthority)(
                  (long)(
                          ((long)(binaryForm[offset + 2]) << 40) +
                          ((long)(binaryForm[offset + 3]) << 32) +
                          ((long)(binaryForm[offset + 4]) << 24) +
                          ((long)(binaryForm[offset + 5]) << 16) +
                          ((long)(binaryForm[offset + 6]) << 8) +
                          (long)(binaryForm[offset + 7])
                        )
                );

            //
            // Get sub authorities
            //
            int[] subAuthorities = new int[binaryForm[offset + 1]];

            for (byte i = 0; i < binaryForm[offset + 1]; i++)
            {
                // Reads bytes 8 + 4i through 11 + 4i, lowest first. A top byte of 0x80 or more
                // yields a negative int, which ToString prints as unsigned.
                subAuthorities[i] =
                    (int)(
                          (int)binaryForm[offset + 8 + (4 * i) + 0] +
                          ((int)(binaryForm[offset + 8 + 4 * i + 1]) << 8) +
                          ((int)(binaryForm[offset + 8 + 4 * i + 2]) << 16) +
                          ((int)(binaryForm[offset + 8 + 4 * i + 3]) << 24));
            }

            CreateFromParts(identifierAuthority, subAuthorities);
        }		

		/// <summary>
		/// The sub-authorities are copied, so later changes to the caller's array do not reach this
		/// instance. The method then writes revision 1, the count, the authority most significant
		/// byte first, and each sub-authority least significant byte first.
		/// </summary>
		private void CreateFromParts(IdentifierAuthority identifierAuthority, int[] subAuthorities)
		{
			if (subAuthorities == null)
			{
				throw new ArgumentNullException("subAuthorities");
			}

			//
			// Construct the internal SID representation
			//

			if (subAuthorities.Length > MaxSubAuthorities)
			{
				throw new ArgumentOutOfRangeException("subAuthorities.Length");
			}

			if (identifierAuthority < 0 || identifierAuthority > (IdentifierAuthority)MaxIdentifierAuthority)
			{
				throw new ArgumentOutOfRangeException("identifierAuthority");
			}

			_IdentifierAuthority = identifierAuthority;
			_SubAuthorities = new int[subAuthorities.Length];
			subAuthorities.CopyTo(_SubAuthorities, 0);

			//
			// Compute and store the binary form
			//

			_BinaryForm = new byte[8 + 4 * SubAuthorityCount];

			//
			// First the revision
			//

			_BinaryForm[0] = Revision;

			//
			// Second the number of subauthorities
			//

			_BinaryForm[1] = (byte)SubAuthorityCount;

			//
			// Identifier authority
			//

			byte i = 0;

			// The shift is (5 − i) × 8 bits: i = 0 takes bits 40–47 and i = 5 takes the lowest
			// byte, mirroring the decode.
			while (i < 6)
			{
				_BinaryForm[2 + i] =
					(byte)(
						  ((long)_IdentifierAuthority >> ((5 - i) * 8)) &
						  (long)0xFF
						  );
				i++;
			}

			//
			// Subauthorities
			//

			i = 0;

			while (i < SubAuthorityCount)
			{
				byte remainder;

				remainder =
					(byte)(
						  _SubAuthorities[i] &
						  (long)0xFF
						  );

				_BinaryForm[8 + 4 * i + 0] = remainder;

				remainder =
					(byte)(
						(_SubAuthorities[i] >> 8) &
						(long)0xFF
						);

				_BinaryForm[8 + 4 * i + 1] = remainder;

				remainder =
					(byte)(
						(_SubAuthorities[i] >> 16) &
						(long)0xFF
						);

				_BinaryForm[8 + 4 * i + 2] = remainder;

				remainder =
					(byte)(
						(_SubAuthorities[i] >> 24) &
						(long)0xFF
						);

				_BinaryForm[8 + 4 * i + 3] = remainder;

				i++;
			}

		}

		/// <summary>
		/// The WindowsIdentity is disposed when the using block ends, after the wrapper's
		/// SecurityIdentifier has been read.
		/// </summary>
		public static VGSecurityIdentifier GetCurrent()
		{
			using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
			{
				return new VGWindowsIdentity(identity).SecurityIdentifier;
			}
		}

		/// <summary>
		/// To string in SDDL form.
		/// </summary>
		public override string ToString()
		{
			// The text is computed once and then reused, since the fields it reads never change
			// after construction. Example: authority 5 with sub-authorities 32 and 544 gives
			// "S-1-5-32-544".
			if (_SddlForm == null)
			{
				StringBuilder resultSid = new StringBuilder();

				resultSid.AppendFormat("S-1-{0}", (long)_IdentifierAuthority);

				for (int i = 0; i < SubAuthorityCount; i++)
				{
					// The uint cast prints negative stored values as unsigned, so −1 becomes
					// 4294967295.
					resultSid.AppendFormat("-{0}", (uint)_SubAuthorities[i]);
				}

				_SddlForm = resultSid.ToString();
			}

			return _SddlForm;
		}

		private int SubAuthorityCount
		{
			get
			{
				return _SubAuthorities.Length;
			}
		}

		[SecurityCritical]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("_BinaryForm", _BinaryForm);
		}

		/// <summary>
		/// Runs the same validation as the byte-array constructor, so malformed stored bytes throw
		/// here.
		/// </summary>
		private VGSecurityIdentifier(SerializationInfo info, StreamingContext context)
		{
			byte[] someBinaryForm = (byte[])info.GetValue("_BinaryForm", typeof(byte[]));
			CreateFromBinaryForm(someBinaryForm, 0);
		}

	}
}
