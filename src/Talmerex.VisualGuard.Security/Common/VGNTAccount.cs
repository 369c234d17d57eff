/*
 * Resolves a security identifier to an account name, a domain name and a combined "domain\name"
 * through the LSA lookup API, all inside the constructor. The properties only hand back the values
 * the constructor stored. The constructor pins the SID bytes, opens a policy handle, looks up that
 * one SID and reads the translated name and the first referenced domain. It then builds the full
 * name and releases every LSA buffer, the handle and the pin in the finally block, whether the
 * lookup succeeded or threw.
 */
using Microsoft.Win32.SafeHandles;
using System;
using System.Configuration.Assemblies;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Common
{
	/// <summary>
	/// Class that represents an NT account.
	/// </summary>
	[EditorBrowsableAttribute (EditorBrowsableState.Never)]			
	internal class VGNTAccount
	{

		#region Constructors

		/// <summary>
		/// Construct an user identified by its SID
		/// </summary>
		/// <param name="sid">the sid of the NTAccount</param>
		internal VGNTAccount(VGSecurityIdentifier sid)
		{
			if (sid == null)
				throw new ArgumentNullException("sid");
			// Pinning keeps the SID byte array from moving while native code reads it through the
			// address taken on the next line.
			GCHandle[] gcIn = new GCHandle[]{GCHandle.Alloc(sid.BinaryForm, GCHandleType.Pinned)};    //we only need to pin one item
			IntPtr[] sidPtrs = new IntPtr[]{gcIn[0].AddrOfPinnedObject()};
			IntPtr referencedDomains = IntPtr.Zero;
			IntPtr names = IntPtr.Zero;
			IntPtr policyHandle = IntPtr.Zero;
			try
			{
				policyHandle = Win32.LsaOpenPolicy(null, Win32.PolicyRights.POLICY_LOOKUP_NAMES);
				// The count of 1 matches the single pointer in sidPtrs; both out buffers are
				// allocated by LSA and must be freed with LsaFreeMemory.
				uint ret = Win32.LsaLookupSids(policyHandle, 1, sidPtrs, out referencedDomains, out names);
				switch(ret)
				{
					case Win32.STATUS_SUCCESS :
						Win32.LSA_TRANSLATED_NAME ltname = new Win32.LSA_TRANSLATED_NAME();
						// With one SID looked up, only the first translated name in the returned
						// array is read.
						ltname = (Win32.LSA_TRANSLATED_NAME)Marshal.PtrToStructure(new IntPtr(names.ToInt64()), typeof(Win32.LSA_TRANSLATED_NAME));
						switch(ltname.Use)
						{
							case Win32.SID_NAME_USE.SidTypeUser :
							case Win32.SID_NAME_USE.SidTypeGroup :
							case Win32.SID_NAME_USE.SidTypeWellKnownGroup :
							case Win32.SID_NAME_USE.SidTypeAlias :
							case Win32.SID_NAME_USE.SidTypeComputer :
								// LSA string lengths are in bytes, so halving gives characters; a
								// Length of 10 yields 5 UTF-16 characters.
								_name = Marshal.PtrToStringUni (ltname.Name.Buffer, ltname.Name.Length/2);
								Win32.LSA_REFERENCED_DOMAIN_LIST domainList = new Win32.LSA_REFERENCED_DOMAIN_LIST();
								domainList = (Win32.LSA_REFERENCED_DOMAIN_LIST)Marshal.PtrToStructure(referencedDomains, typeof(Win32.LSA_REFERENCED_DOMAIN_LIST));
								Win32.LSA_TRUST_INFORMATION ltinfo = new Win32.LSA_TRUST_INFORMATION();
								// Domains is read as a pointer to the trust-information array, and
								// only its first entry is used.
								ltinfo = (Win32.LSA_TRUST_INFORMATION)Marshal.PtrToStructure (new IntPtr (domainList.Domains), typeof (Win32.LSA_TRUST_INFORMATION));
								_domainName = Marshal.PtrToStringUni(ltinfo.Name.Buffer, ltinfo.Name.Length/2);
								// For example, domain "BUILTIN" and name "Administrators" give
								// "BUILTIN\Administrators"; an empty domain leaves just the name.
								if (_domainName == null || _domainName.Length == 0)
									this._fullName = this._name;
								else
									this._fullName = this._domainName + "\\" + this._name;
								break;
							// Any other name use is rejected, so an instance exists only for the
							// five kinds listed above.
							default:
								throw VGTrace.TraceException(new ArgumentException(SR.ExceptionUnkownWindowsAccount(sid), "sid"));
						}
						break;
					case Win32.STATUS_NO_MEMORY :
					// Both of these status codes are reported as out-of-memory.
					case 0xC000009A :
						throw new OutOfMemoryException();
					case Win32.STATUS_ACCESS_DENIED :
						throw new UnauthorizedAccessException();
					default :
						// Any other NTSTATUS is converted to a Win32 error code so that a readable
						// message can be attached.
						throw new SystemException(Win32.GetMessage(Win32.LsaNtStatusToWinError((int)ret)));
				}
			}
			finally
			{
				//
				// Free all Lsa handles
				//
				if (policyHandle != IntPtr.Zero)
					Win32.LsaClose(policyHandle);
				// These buffers are non-zero only if the lookup got far enough to allocate them.
				if (referencedDomains != IntPtr.Zero)
					Win32.LsaFreeMemory (referencedDomains);
				if (names != IntPtr.Zero)
					Win32.LsaFreeMemory (names);
				if (gcIn[0].IsAllocated)
					gcIn[0].Free();
			}

			// Reached only when the lookup succeeded; on any exception the object is never
			// created.
			this._sid = sid;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Get the NT Account's SID.
		/// </summary>
		internal VGSecurityIdentifier SecurityIdentifier 
		{
			get{return _sid;}

		}

		/// <summary>
		/// Get the NT Account's name.
		/// </summary>
		internal string FullName 
		{
			get{return _fullName;}
		}

		/// <summary>
		/// Get the NT Account's name.
		/// </summary>
		internal string Name
		{
			get{return _name;}
		}

		/// <summary>
		/// get the NT Account's domain name.
		/// </summary>
		internal string DomainName 
		{
			get{return _domainName;}
		}

		#endregion

		#region Methods

		#endregion

		#region Variables

		VGSecurityIdentifier _sid;

		string _fullName;

		string _name;
		
		string _domainName;

		#endregion
	}
}
