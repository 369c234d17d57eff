/*
 * Hashes the UTF-8 bytes of a string with SHA-256 and returns the 32-byte digest as a 64-character
 * lowercase hexadecimal string without dashes.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Talmerex.VisualExpert.AI.Common.Helper
{
	public static class VEAIHashGenerator
	{
		public static string ComputeSHA256(string text)
		{
			using SHA256 sha256 = SHA256.Create();
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			byte[] hash = sha256.ComputeHash(bytes);
			return BitConverter.ToString(hash).Replace("-", "").ToLower(); // Convert to lowercase Hex string
		}
	}
}
