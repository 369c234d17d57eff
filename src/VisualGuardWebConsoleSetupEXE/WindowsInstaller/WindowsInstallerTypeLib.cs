/*
 * Declares the Windows Installer automation interfaces as embedded COM types, so the installer
 * object created from its ProgID is used through IDispatch. Installer exposes only the Products
 * list (dispatch id 35). StringList maps the COM enumerator (dispatch id -4) to an IEnumerator,
 * which lets foreach walk the product codes.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WindowsInstaller
{
	[Guid("000C1090-0000-0000-C000-000000000046")]
	[ComImport]
	[TypeIdentifier]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface Installer
	{
		[DispId(35)]
		StringList Products
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(35)]
			get;
		}
	}
	[Guid("000C1095-0000-0000-C000-000000000046")]
	[ComImport]
	[TypeIdentifier]
	[DefaultMember("Item")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface StringList : IEnumerable
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}
}
