using System;
using System.Management;
using System.Security.Cryptography;
using System.Text;

namespace Talmerex.PACS.Runtime
{
	/// <summary>
	/// Device Management 
	/// </summary>
	internal static class DeviceManagement
	{
		/// <summary>
		/// Gets OS information
		/// </summary>
		/// <returns>
		/// Returns OS Information.
		/// </returns>
		internal static string GetOsInformation()
		{
			try
			{
				// OSInfo supplies name, edition, service pack and bit width; if any part reports
				// "unknown", the whole name falls back to the runtime's version string.
				var os = string.Format("{0} {1}, {2}", OSInfo.Name, OSInfo.Edition, OSInfo.ServicePack);
				if (os.Contains("unknown"))
				{
					os = Environment.OSVersion.VersionString;
				}
				// The bit width is always appended, for example "Windows 10 Pro, x64".
				return string.Format("{0} x{1}", os, OSInfo.Bits);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Whether due to virtual machine it is showing differnet hardware keys.
		/// </summary>
		/// <returns></returns>
		internal static bool IsVirtualMachine()
		{
			return WMIManagement.IsVirtualMachine();
		}

		/// <summary>
		/// Concatenation of system chassis type and base board serial number and then 
		/// converting it in MD5 string and get first 10 characters of it.
		/// </summary>
		/// <returns>
		/// Returns Computer Id
		/// </returns>
		internal static string GetComputerId()
		{
			try
			{
				// The chassis type is padded to two digits so that, for example, 3 becomes "03"
				// and the serial always starts at the same offset.
				var systemChassisType = ((int)WMIManagement.GetSystemChassisType()).ToString();
				if (systemChassisType.Length == 1)
					systemChassisType = string.Format("0{0}", systemChassisType);
				var boardSerialNumber = WMIManagement.GetBoardSerialNumber();
				var computerIdRaw = systemChassisType + boardSerialNumber;
				// A short raw value gets a fixed suffix before hashing, so an empty serial still
				// yields a string of at least five characters.
				if (computerIdRaw.Length < 5)
					computerIdRaw += "00100";
				computerIdRaw = CreateMD5Hash(computerIdRaw);
				// MD5 hex is 32 characters, so the first 10 always exist; the Id is those 10
				// uppercase hex digits.
				return computerIdRaw.ToString().Substring(0, 10);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Creates MD5 hash.
		/// </summary>
		/// <param name="input">Actual string</param>
		/// <returns>Returns Hash string of MD5</returns>
		private static string CreateMD5Hash(string input)
		{
			var inputBytes = Encoding.ASCII.GetBytes(input);
			// If hashing fails, the raw ASCII bytes are hex-encoded instead, so the result is not
			// an MD5 and may be shorter than 10 characters.
			var hash = inputBytes;
			try
			{
				hash = MD5.Create().ComputeHash(inputBytes);
			}
			catch
			{
			}
			// Convert the byte array to hexadecimal string
			var sb = new StringBuilder();
			for (var i = 0; i < hash.Length; i++)
			{
				sb.Append(hash[i].ToString("X2"));
			}
			return sb.ToString();
		}
	}
}
