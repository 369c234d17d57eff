using System;
using System.Security.Permissions;
using System.Reflection;
using System.IO;
using System.Security;
using System.Globalization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security {
	public sealed class VGProductInformation {
		/// <summary>
		/// The constructor adds no state; every member of the class is static, so instances carry
		/// nothing.
		/// </summary>
		public VGProductInformation() {
		}

		public static StrongNamePublicKeyBlob StrongNameKey {
			get {
				return VGProductInformation.strongNameKey;
			}
		}

		/// <summary>
		/// Runs once, before the first static member is used, and is the only place the readonly
		/// version fields are assigned.
		/// </summary>
		static VGProductInformation() {
			VGProductInformation.minimumConsoleVersion = new Version(2, 7, 711, 20);
			VGProductInformation.minimumRuntimeVersion = new Version(2024, 9, 2607, 28);
			VGProductInformation.minimumRepositoryVersion = new Version(2024, 9, 2607, 28);
			VGProductInformation.versionForNewRepository = new Version(2024, 9, 2607, 28);
			VGProductInformation.minimumSchemaVersion = new Version(2024, 9, 2607, 28);
			VGProductInformation.runtimeVersion = new Version(2024, 9, 2607, 28);
			VGProductInformation.minimumSchemaVersionForConsole = new Version(2024, 9, 2607, 28);
			VGProductInformation.strongNameKey
				= new StrongNamePublicKeyBlob(new byte[]{0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0});
		}

		public static string ProductName {
			get {
				// A null field means the name has not been read yet; the first successful read
				// caches the text of the first AssemblyProductAttribute on this library's
				// assembly, and later calls skip reflection.
				if(VGProductInformation.productName == null) {
					object[] attrs = (typeof(VGProductInformation)).Assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);

					if(attrs != null && attrs.Length > 0) {
						AssemblyProductAttribute att = (AssemblyProductAttribute)attrs[0];
						VGProductInformation.productName = att.Product;
					} else {
						// A missing attribute is treated as a broken build: an
						// InvalidProgramException naming the assembly is passed to
						// VGTrace.TraceException and its result is thrown, and nothing is cached,
						// so the next call tries again.
						InvalidProgramException exception =
						  new InvalidProgramException(SR.UnableToFindProductInfo(typeof(VGProductInformation).Assembly.FullName));
						throw VGTrace.TraceException(exception);
					}
				}
				return VGProductInformation.productName;
			}
		}

		public static string CommonApplicationDataFolder {
			get {
				// Builds <common application data>/<CompanyName>/<ProductName>/<major.minor> with
				// the platform separator; with runtimeVersion 2024.9.2607.28, Version.ToString(2)
				// gives "2024.9", so builds that share major and minor share one folder.
				return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
						+ Path.DirectorySeparatorChar
						+ CompanyName
						+ Path.DirectorySeparatorChar
						+ ProductName
						+ Path.DirectorySeparatorChar
						+ Version.ToString(2);
			}
		}

		public static string ApplicationDataFolder {
			get {
				// Same layout as CommonApplicationDataFolder, rooted in the current user's
				// application data folder instead.
				return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
						+ Path.DirectorySeparatorChar
						+ CompanyName
						+ Path.DirectorySeparatorChar
						+ ProductName
						+ Path.DirectorySeparatorChar
						+ Version.ToString(2);
			}
		}

		public static string CompanyName {
			get {
				// Cached the same way as ProductName, from the first AssemblyCompanyAttribute,
				// with the same traced exception when it is absent.
				if(VGProductInformation.companyName == null) {
					object[] attrs = (typeof(VGProductInformation)).Assembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);

					if(attrs != null && attrs.Length > 0) {
						AssemblyCompanyAttribute att = (AssemblyCompanyAttribute)attrs[0];
						VGProductInformation.companyName = att.Company;
					} else {
						InvalidProgramException exception =
						  new InvalidProgramException(SR.UnableToFindProductInfo(typeof(VGProductInformation).Assembly.FullName));
						throw VGTrace.TraceException(exception);
					}
				}
				return VGProductInformation.companyName;
			}
		}

		public static Version AssemblyVersion {
			get {
				if(VGProductInformation.assemblyVersion == null) {
					// Taken from the assembly's full name, so this is the assembly identity
					// version, which can differ from both Version and FileVersion.
					VGProductInformation.assemblyVersion = (new AssemblyName(typeof(VGProductInformation).Assembly.FullName)).Version;
				}
				return VGProductInformation.assemblyVersion;
			}
		}

		public static Version Version {
			get {
				// Returns the fixed runtimeVersion from the static constructor, not a value read
				// from any assembly.
				return VGProductInformation.runtimeVersion;
			}
		}

		public static Version FileVersion {
			get {
				// Cached on first use; GetFileVersion always yields a value for this assembly,
				// falling back to its assembly version.
				if(VGProductInformation.runtimeFileVersion == null) {
					VGProductInformation.runtimeFileVersion = VGProductInformation.GetFileVersion(typeof(VGProductInformation).Assembly);
				}
				return VGProductInformation.runtimeFileVersion;
			}
		}

		public static Version GetFileVersion(System.Reflection.Assembly assembly) {
			// The argument check runs outside the try, so whatever it does is not swallowed by the
			// catch below.
			VGArgumentValidation.CheckForNullReference(assembly, "assembly");
			try {
				object[] attrs = assembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);

				if(attrs != null && attrs.Length > 0) {
					AssemblyFileVersionAttribute att = (AssemblyFileVersionAttribute)attrs[0];
					return new Version(att.Version);
				}
			} catch {
			}
			return new AssemblyName(assembly.FullName).Version;
		}

		public static string ProductKey {
			get {
				// Produces a backslash-separated relative key such as
				// Software\<CompanyName>\<ProductName> 2024.9, with a space before the two-part
				// version, formatted with the invariant culture.
				return string.Format(CultureInfo.InvariantCulture, @"Software\{0}\{1} {2}", CompanyName, ProductName, Version.ToString(2));
			}
		}

		public static Version MinimumRepositoryVersion {
			get {
				return VGProductInformation.minimumRepositoryVersion;
			}
		}

		public static Version VersionForNewRepository {
			get {
				return VGProductInformation.versionForNewRepository;
			}
		}

		public static Version MinimumConsoleVersion {
			get {
				return VGProductInformation.minimumConsoleVersion;
			}
		}

		public static Version MinimumRuntimeVersion {
			get {
				return VGProductInformation.minimumRuntimeVersion;
			}
		}

		public static Version MinimumSchemaVersion {
			get {
				return VGProductInformation.minimumSchemaVersion;
			}
		}

		public static Version MinimumSchemaVersionForConsole {
			get {
				return VGProductInformation.minimumSchemaVersionForConsole;
			}
		}

		public static bool IsSmallBusinessEdition {
			get {
				// Hard-wired to false; no attribute or setting is consulted.
				return false;
			}
		}

		public static string Edition {
			get {
				// Unlike ProductName this is not cached, so the attribute is read on every call; a
				// missing VGEditionAttribute throws the same kind of traced
				// InvalidProgramException.
				object[] attrs = (typeof(VGProductInformation)).Assembly.GetCustomAttributes(typeof(VGEditionAttribute), false);

				if(attrs != null && attrs.Length > 0) {
					VGEditionAttribute att = (VGEditionAttribute)attrs[0];
					return att.Edition;
				} else throw VGTrace.TraceException(new InvalidProgramException(SR.UnableToFindProductInfo(typeof(VGProductInformation).Assembly.GetName().FullName)));
			}
		}

		public static string Copyright {
			get {
				AssemblyCopyrightAttribute[] attrs = (AssemblyCopyrightAttribute[])(typeof(VGProductInformation)).Assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);

				if (attrs != null && attrs.Length > 0) {
					return attrs[0].Copyright;
				} else return string.Empty;
			}
		}
		private static readonly Version minimumConsoleVersion;
		private static readonly Version minimumRuntimeVersion;
		private static readonly Version minimumRepositoryVersion;
		private static readonly Version versionForNewRepository;
		private static readonly Version minimumSchemaVersion;
		private static readonly Version runtimeVersion;
		private static readonly Version minimumSchemaVersionForConsole;
		/// <summary>
		/// These four non-readonly fields are lazily filled caches where null means not loaded yet;
		/// strongNameKey is set once in the static constructor.
		/// </summary>
		private static Version runtimeFileVersion;
		private static Version assemblyVersion;
		private static string productName;
		private static string companyName;
		private static StrongNamePublicKeyBlob strongNameKey;
	}
}
