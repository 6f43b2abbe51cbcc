using System;
using System.Security;
using System.Security.Cryptography;
using System.Text;

public static class bsPse
{
	private const int	RESERVED_VALUE = 0x7d;

	public static string Es( string srcs, string slts, string p)
	{
		NativeLog.nPrint("test");	
		RijndaelManaged rijndael = new RijndaelManaged();
		byte[] k, i;
		Gkp( slts, p, rijndael.KeySize, out k, rijndael.BlockSize, out i);
		rijndael.Key = k;
		rijndael.IV = i;
		byte[] encrypted = Encoding.UTF8.GetBytes(srcs);
		ICryptoTransform encryptor = rijndael.CreateEncryptor();
		byte[] cipheredReturn;
		cipheredReturn = encryptor.TransformFinalBlock(encrypted, 0, encrypted.Length);
		encryptor.Dispose();
		return System.Convert.ToBase64String(cipheredReturn);
	}


	public static string Ds( string srcs, string slts, string p)
	{
		RijndaelManaged rijndael = new RijndaelManaged();
		byte[] k, i;
		Gkp( slts, p, rijndael.KeySize, out k, rijndael.BlockSize, out i);
		rijndael.Key = k;
		rijndael.IV = i;
		byte[] cipheredReturn = System.Convert.FromBase64String(srcs);
		ICryptoTransform decryptor = rijndael.CreateDecryptor();
		byte[] decrypted;

		decrypted = decryptor.TransformFinalBlock(cipheredReturn, 0, cipheredReturn.Length);
		decryptor.Dispose();

		return Encoding.UTF8.GetString(decrypted);
	}

	private static void Gkp( string slts, string p, int ks, out byte[] k, int bs, out byte[] i)
	{
		i = Encoding.UTF8.GetBytes(slts.Substring(0, 16));
		k = Encoding.UTF8.GetBytes(p.Substring(8, 16));
	}

	public static string EsL( string src, string v )
	{
		byte[] srcV = Encoding.UTF8.GetBytes(src);
		byte[] keyV = Encoding.UTF8.GetBytes(v);
		byte val = keyV[0];
		int counter = 1;
		for(int i = 0; i < srcV.Length; i++)
		{
			srcV[i] = (byte)(srcV[i] ^ (val ^ keyV[counter % keyV.Length]));
			counter++;
		}

		return System.Convert.ToBase64String(srcV);
	}

	public static string DsL( string src, string v )
	{
		byte[] srcV = System.Convert.FromBase64String(src);
		byte[] keyV = Encoding.UTF8.GetBytes(v);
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
