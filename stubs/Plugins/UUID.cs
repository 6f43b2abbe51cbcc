// Stands in for the UUID plug-in, which returns the device's identifier.
// The "device" is this machine and user: the identifier is a name-based UUID of both, the same on every run.
using System;
using System.Security.Cryptography;
using System.Text;

public static class UUID
{
	public static string Identifier()
	{
		byte[] hash;
		using (MD5 md5 = MD5.Create())
		{
			hash = md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
		}
		// RFC 4122 version 3 (name-based, MD5).
		hash[6] = (byte)((hash[6] & 0x0f) | 0x30);
		hash[8] = (byte)((hash[8] & 0x3f) | 0x80);
		string hex = BitConverter.ToString(hash).Replace("-", "");
		return string.Format("{0}-{1}-{2}-{3}-{4}", hex.Substring(0, 8), hex.Substring(8, 4), hex.Substring(12, 4), hex.Substring(16, 4), hex.Substring(20, 12));
	}
}
