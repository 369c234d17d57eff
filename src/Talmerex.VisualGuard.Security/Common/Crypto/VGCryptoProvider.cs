/*
 * Wraps one symmetric algorithm (Rijndael, TripleDES or AES) configured from a
 * VGCryptoKeyInformation. It exposes the key's id, type, activation and FIPS flags alongside
 * factories for encryptors and decryptors. The constructor builds the algorithm once, and
 * GetEncryptor and GetDecryptor then create a new transform from the stored key and IV on each
 * call. ValidKey checks a key by building a provider and round-tripping random bytes through
 * VGCryptoManager.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Talmerex.VisualGuard.Security.Common.Crypto
{
  internal class VGCryptoProvider : VGICryptoProvider
  {
	SymmetricAlgorithm _cryptoProvider;

	internal static bool ValidKey(VGICryptoKeyInformation key, out Exception exReturn)
	{
	  exReturn = null;
	  try
	  {
		// A fresh Guid supplies 16 random bytes for the round trip. Any exception, including the
		// constructor's for an unsupported key, is handed back through exReturn and the result is
		// false.
		byte[] data = Guid.NewGuid().ToByteArray();

		VGCryptoProvider provider = new VGCryptoProvider(key);
		byte[] encrypted = VGCryptoManager.Encrypt(data, provider);

		byte[] decrypted = VGCryptoManager.Decrypt(encrypted, provider);
		return Encoding.ASCII.GetString(data) == Encoding.ASCII.GetString(decrypted);

	  }
	  catch (Exception ex)
	  {
		exReturn = ex;
	  }
	  return false;
	}

	internal VGCryptoProvider(VGICryptoKeyInformation key)
	{
	  // Only the concrete VGCryptoKeyInformation carries the algorithm, sizes, key and IV read
	  // below.
	  if (!(key is VGCryptoKeyInformation))
		throw new InvalidOperationException("Can't create a provider with this VGICryptoKey");

	  VGCryptoKeyInformation cryptoKey = (VGCryptoKeyInformation)key;
	  Id = key.Id;
	  IsActivated = key.Status == VGCryptoKeyStatus.Activated;
	  Type = key.Type;
	  IsFIPSSupported = key.IsFIPSSupported;

	  { // == Init _cryptoProvider
		switch (cryptoKey.Algorithm)
		{
		  case VGCryptoAlgorithm.Rijndael:
			RijndaelManaged rijndaelProvider = new RijndaelManaged();
			// The sizes are set before Key and IV because setting KeySize or BlockSize on a
			// SymmetricAlgorithm clears any key or IV already assigned. The IV must be BlockSize /
			// 8 bytes long, for example 16 bytes for a 128-bit block.
			rijndaelProvider.BlockSize = cryptoKey.BlockSize;
			rijndaelProvider.KeySize = cryptoKey.KeySize;
			rijndaelProvider.Padding = PaddingMode.PKCS7;
			rijndaelProvider.Key = cryptoKey.Key;
			rijndaelProvider.IV = cryptoKey.IV;
			this._cryptoProvider = rijndaelProvider;
			break;

		  case VGCryptoAlgorithm.TripleDES:
			TripleDESCryptoServiceProvider tripleDESProvider = new TripleDESCryptoServiceProvider();
			tripleDESProvider.BlockSize = cryptoKey.BlockSize;
			tripleDESProvider.KeySize = cryptoKey.KeySize;
			tripleDESProvider.Padding = PaddingMode.PKCS7;
			tripleDESProvider.Key = cryptoKey.Key;
			tripleDESProvider.IV = cryptoKey.IV;
			this._cryptoProvider = tripleDESProvider;
			break;

		  case VGCryptoAlgorithm.AES:
			AesCryptoServiceProvider aesProvider = new AesCryptoServiceProvider();
			aesProvider.BlockSize = cryptoKey.BlockSize;
			aesProvider.KeySize = cryptoKey.KeySize;
			aesProvider.Padding = PaddingMode.PKCS7;
			aesProvider.Key = cryptoKey.Key;
			aesProvider.IV = cryptoKey.IV;
			this._cryptoProvider = aesProvider;
			break;

		  // Any other algorithm value stops construction, so every provider that is created has a
		  // configured algorithm.
		  default:
			throw new InvalidOperationException("The type of Crypto is not supported");
		}
	  }


	}

	public bool IsFIPSSupported
	{
	  get;
	  private set;
	}

	public bool IsActivated
	{
	  get;
	  private set;
	}

	public Guid Id
	{
	  get;
	  private set;
	}

	public VGCryptoKeyType Type
	{
	  get;
	  private set;
	}

	/// <summary>
	/// Each call returns a new transform, which the caller should dispose.
	/// </summary>
	public ICryptoTransform GetEncryptor()
	{
	  return _cryptoProvider.CreateEncryptor();
	}

	public ICryptoTransform GetDecryptor()
	{
	  return _cryptoProvider.CreateDecryptor();

	}
  }
}
