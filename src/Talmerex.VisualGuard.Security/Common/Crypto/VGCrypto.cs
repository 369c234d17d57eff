/*
 * Encrypts and decrypts byte arrays with AES, using a 256-bit key and a 128-bit IV built once in
 * the constructor from two strings at one byte per character. Encrypt streams the data through a
 * CryptoStream into memory and returns the padded ciphertext. Decrypt reverses it in one
 * TransformFinalBlock call, so Decrypt(Encrypt(x)) gives back x on the same instance. Dispose
 * swaps the key and IV for empty arrays, so the object should not encrypt or decrypt after it.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace Talmerex.VisualGuard.Security.Common.Crypto
{
  internal class VGCrypto : VGICrypto, IDisposable
  {
	string m_key;
	string m_iv;
	const int keySize = 32; //256 bits (32 bytes) keysize
	const int ivSize = 16; // 128-bit (16 bytes) IV size
	private byte[] key, iv;
	string pwd_str;
	byte[] pwd_byte;	

	public VGCrypto(string key_val, string iv_val)
	{
	  key = new byte[32];
	  iv = new byte[16];

	  m_key = key_val;
	  m_iv = iv_val;

	  // Characters past the 32nd are ignored, and a shorter string leaves the remaining key bytes
	  // at their default of 0. Convert.ToByte throws OverflowException for any character above
	  // U+00FF.
	  for (int i = 0; i < m_key.Length; i++)
	  {
		if (i == keySize)
		  break;

		key[i] = Convert.ToByte(m_key[i]);
	  }
	  // The IV uses the same mapping, capped at 16 characters. Returning here ends the
	  // constructor, which has the same effect as breaking because nothing follows the loop.
	  for (int i = 0; i < m_iv.Length; i++)
	  {
		if (i == ivSize)
		  return;

		iv[i] = Convert.ToByte(m_iv[i]);
	  }
	}

	/// <summary>
	/// Encrypts the Data
	/// </summary>
	/// <param name="data"></param>
	/// <returns></returns>
	public byte[] Encrypt(byte[] data)
	{
	 
	  using (AesCryptoServiceProvider aes = new AesCryptoServiceProvider())
	  {
		aes.BlockSize = 128; aes.KeySize = 256;
		using (MemoryStream mStream = new MemoryStream())
		{
		  using (ICryptoTransform transform = aes.CreateEncryptor(key, iv))
		  {
			using (CryptoStream cStream = new 
			  CryptoStream(mStream,transform,CryptoStreamMode.Write))
			{
			  using ( BinaryWriter bw = new BinaryWriter(cStream))
			  {
				bw.Write(data);    
				bw.Flush();
				// FlushFinalBlock pads the last block with AES's default PKCS7 padding, so a
				// 20-byte input gives 32 bytes of ciphertext. mStream holds no complete output
				// until this runs.
				cStream.FlushFinalBlock();
				// Get encrypted array of bytes.
				byte[] encrypted = new byte[mStream.Length];
				mStream.Position = 0;
				mStream.Read(encrypted, 0, encrypted.Length);
				return encrypted;
			  }              
			}
		  }
		}
	  }
	}

	/// <summary>
	/// Dencrypts the encrypted Data
	/// </summary>
	/// <param name="data"></param>
	/// <returns></returns>
	public byte[] Decrypt(byte[] data)
	{
	 
	  using (AesCryptoServiceProvider aes = new AesCryptoServiceProvider())
	  {
		aes.BlockSize = 128;
		aes.KeySize = 256;
		using (ICryptoTransform decryptTransform = aes.CreateDecryptor(key, iv))
		{
		  return decryptTransform.TransformFinalBlock(data, 0, data.Length);   
		}
	  }
	}

	/// <summary>
	/// Dispose the key and IV Informtion
	/// </summary>
	public void Dispose()
	{
	  key = new byte[0];
	  iv = new byte[0];
	}

	
  }
}
