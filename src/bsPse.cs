/*
 * Provides two string ciphers that return Base64 text. One is Rijndael with a key and IV cut from
 * the password and salt strings. The other is a repeating-key XOR whose encrypt and decrypt differ
 * only in the order of the UTF-8 and Base64 conversions.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Text;

public static class bsPse
{
	private const int	RESERVED_VALUE = 0x7d;

	public static string EncryptString( string text, string salt, string password)
	{
		NativeLog.nPrint("test");	
		RijndaelManaged rijndael = new RijndaelManaged();
		byte[] k, i;
		GetKeyAndIv( salt, password, rijndael.KeySize, out k, rijndael.BlockSize, out i);
		rijndael.Key = k;
		rijndael.IV = i;
		byte[] encrypted = Encoding.UTF8.GetBytes(text);
		ICryptoTransform encryptor = rijndael.CreateEncryptor();
		byte[] cipheredReturn;
		cipheredReturn = encryptor.TransformFinalBlock(encrypted, 0, encrypted.Length);
		encryptor.Dispose();
		return System.Convert.ToBase64String(cipheredReturn);
	}


	public static string DecryptString( string text, string salt, string password)
	{
		RijndaelManaged rijndael = new RijndaelManaged();
		byte[] k, i;
		GetKeyAndIv( salt, password, rijndael.KeySize, out k, rijndael.BlockSize, out i);
		rijndael.Key = k;
		rijndael.IV = i;
		byte[] cipheredReturn = System.Convert.FromBase64String(text);
		ICryptoTransform decryptor = rijndael.CreateDecryptor();
		byte[] decrypted;

		decrypted = decryptor.TransformFinalBlock(cipheredReturn, 0, cipheredReturn.Length);
		decryptor.Dispose();

		return Encoding.UTF8.GetString(decrypted);
	}

	/// <summary>
	/// The IV is the UTF-8 bytes of salt characters 0 through 15, and the key is those of password
	/// characters 8 through 23. Salt needs at least 16 characters and password at least 24, or
	/// Substring throws. With single-byte characters each yields 16 bytes, which gives a 128-bit
	/// key.
	/// </summary>
	private static void GetKeyAndIv( string salt, string password, int keySize, out byte[] key, int blockSize, out byte[] iv)
	{
		iv = Encoding.UTF8.GetBytes(salt.Substring(0, 16));
		key = Encoding.UTF8.GetBytes(password.Substring(8, 16));
	}

	public static string EncryptXor( string src, string key )
	{
		byte[] srcV = Encoding.UTF8.GetBytes(src);
		byte[] keyV = Encoding.UTF8.GetBytes(key);
		byte val = keyV[0];
		int counter = 1;
		for(int i = 0; i < srcV.Length; i++)
		{
			// Each byte is XORed with keyV[0] ^ keyV[counter % keyV.Length], with counter starting
			// at 1, so the mask repeats every key length. Running the same loop again restores the
			// input, and an empty key throws at keyV[0].
			srcV[i] = (byte)(srcV[i] ^ (val ^ keyV[counter % keyV.Length]));
			counter++;
		}

		return System.Convert.ToBase64String(srcV);
	}

	public static string DecryptXor( string src, string key )
	{
		byte[] srcV = System.Convert.FromBase64String(src);
		byte[] keyV = Encoding.UTF8.GetBytes(key);
		byte val = keyV[0];
		int counter = 1;
		for(int i = 0; i < srcV.Length; i++)
		{
			srcV[i] = (byte)(srcV[i] ^ (val ^ keyV[counter % keyV.Length]));
			counter++;
		}

		return Encoding.UTF8.GetString(srcV);
	}
}
