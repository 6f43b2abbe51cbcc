/*
 * Encrypts and decrypts strings with Rijndael in CBC mode, using PKCS7 padding and 256-bit key and
 * block sizes, and turns ciphertext into Base64 text and back. The key and IV strings are used as
 * their UTF-8 bytes, so each must encode to exactly 32 bytes. Encryption lets exceptions reach the
 * caller, while decryption logs them and returns an empty string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public static class bsEncription
{
	/// <summary>
	/// Rijndael 256暗号化（RJ256)
	/// </summary>
	/// <param name="prm_key">鍵</param>
	/// <param name="prm_iv">暗号化ベクター</param>
	/// <param name="prm_text_to_encrypt">暗号化する文字列</param>
	/// <returns></returns>
	public static string EncryptRJ256(string prm_key, string prm_iv, string prm_text_to_encrypt)
	{
		// 暗号化する文字列をバイト配列へ変換
		string strEncript = prm_text_to_encrypt;
							
		// Rijndaelオブジェクト生成
		RijndaelManaged R256 = new RijndaelManaged();
							
		// パディングをPKCS7に指定
		R256.Padding = PaddingMode.PKCS7;
							
		// 暗号化モードに指定
		R256.Mode = CipherMode.CBC;
							
		// 鍵長を256ビットに指定
		R256.KeySize = 256;
		
		// ブロック長を256ビットに指定（規格値）
		R256.BlockSize = 256;

		//鍵（128ビットなら16個、192ビットなら24個、256ビットなら32個の要素を含むバイト配列）
		byte[] key = Encoding.UTF8.GetBytes(prm_key);
		// 暗号化ベクター（鍵と同じ長さであることが必要）
		byte[] iv = Encoding.UTF8.GetBytes(prm_iv);

		// 暗号化オブジェクトを生成
		ICryptoTransform icrypto = R256.CreateEncryptor(key, iv);
		// With a 256-bit block the IV must be 32 bytes as well; CreateEncryptor throws for any
		// other key or IV length, and nothing in this method catches it.
		MemoryStream mem = new MemoryStream();
		CryptoStream cryptStream = new CryptoStream(mem, icrypto, CryptoStreamMode.Write);
		// FlushFinalBlock writes the padded last block, so the output is rounded up past the input
		// length to a multiple of 32 bytes: 40 bytes of text become 64, and exactly 32 also become
		// 64.
		byte[] inpData = Encoding.UTF8.GetBytes(strEncript);
		cryptStream.Write(inpData, 0, inpData.Length);
		cryptStream.FlushFinalBlock();

		byte[] outData = mem.ToArray();

		// 暗号化結果を返す。
		return Convert.ToBase64String(outData);
	}

	/// <summary>
	/// Rijndael 256 復号化
	/// </summary>
	/// <param name="prm_key">暗号鍵</param>
	/// <param name="prm_iv">暗号化ベクター</param>
	/// <param name="prm_text_to_decrypt">復号化する文字列</param>
	/// <returns></returns>
	public static string DecryptRJ256(string prm_key, string prm_iv, string prm_text_to_decrypt)
	{
		// Stays empty if any step below throws, and that empty string is what callers receive on
		// failure.
		string retStr = string.Empty;

		try
		{
			// 復号化する文字列をByte配列に変換
			string strDecript = prm_text_to_decrypt;

			// Rijndaelオブジェクト生成
			RijndaelManaged RijndaelKey = new RijndaelManaged();

			// パディングをPKCS7に指定
			RijndaelKey.Padding = PaddingMode.PKCS7;

			// 暗号化モードに指定
			RijndaelKey.Mode = CipherMode.CBC;

			// 鍵長を256ビットに指定
			RijndaelKey.KeySize = 256;

			// ブロック長を256ビットに指定（規格値）
			RijndaelKey.BlockSize = 256;

			//鍵（128ビットなら16個、192ビットなら24個、256ビットなら32個の要素を含むバイト配列）
			byte[] key = Encoding.UTF8.GetBytes(prm_key);

			// 暗号化ベクター（鍵と同じ長さであることが必要）
			byte[] iv = Encoding.UTF8.GetBytes(prm_iv);

			// 復号化オブジェクトを生成
			ICryptoTransform icrypto = RijndaelKey.CreateDecryptor(key, iv);

			// 復号前のバイト配列を取得する。
			byte[] Decript;
			// Text that is not valid Base64 throws a FormatException here, which the catch below
			// handles.
			Decript = Convert.FromBase64String(strDecript);

			// 復号化結果を返すバイト配列
			byte[] Encript;
			// Padding only removes bytes on decryption, so the plaintext is never longer than the
			// ciphertext and this buffer is always large enough.
			Encript = new byte[Decript.Length];

			// バイト配列をメモリ上に展開
			MemoryStream mem = new MemoryStream(Decript);
			CryptoStream stream = new CryptoStream(mem, icrypto, CryptoStreamMode.Read);

			// 復号化を実行
			int total = 0;
			int n;
			// Read may return fewer bytes than asked for, so the loop runs until it returns 0;
			// total then holds the plaintext length with the padding removed.
			while ((n = stream.Read(Encript, total, Encript.Length - total)) > 0)
			{
				total += n;
			}

			// バイト配列を文字列変数に返す。
			retStr = System.Text.Encoding.UTF8.GetString(Encript, 0, total);
		}
		catch (Exception ex)
		{
			// A wrong key, a wrong IV or damaged input ends here, and the method returns the empty
			// string.
			Debug.Log("デコードに失敗した[" + ex.Message.ToString() + "]");
		}


		return retStr;
	}
}
