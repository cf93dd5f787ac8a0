/*
 * Hashing and text encryption helpers. The passphrase overloads turn the phrase into a 32-byte
 * SHA-256 key, which selects AES-256, then defer to the byte-key overloads. Both directions use
 * CBC with PKCS7 padding, so bytes from Aes256Encrypt round-trip through Aes256Decrypt given the
 * same key and IV. Every method logs any exception and returns null instead of throwing.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Serilog;

namespace SelreBex.MiscUtilsXamarin
{
	public static class CryptoUtils
	{
		static ILogger _Logger = Log.ForContext("TAG", "CryptoUtils");

		public static byte[] Sha256Hash(this string passPhase)
		{
			try
			{
				var pwKey = Encoding.UTF8.GetBytes(passPhase);
				using (var sha = new SHA256Managed())
				{
					return sha.ComputeHash(pwKey);
				}
			}
			catch (Exception ex)
			{
				_Logger.Error(ex, string.Empty);
			}

			return null;
		}

		public static string Md5Hash(string input)
		{
			try
			{
				using (var md5 = MD5.Create())
				{
					byte[] msgBytes = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
					var sb = new StringBuilder();
					for (int i = 0; i < msgBytes.Length; i++)
					{
						// "x2" writes each byte as two lowercase hex digits, so a successful
						// result is 32 characters long.
						sb.Append(msgBytes[i].ToString("x2"));
					}
					return sb.ToString();
				}
			}
			catch (Exception ex)
			{
				_Logger.Error(ex, string.Empty);
			}

			return null;
		}

		public static string Aes256Decrypt(this byte[] encryptedBytes, string passPhase, byte[] iv = null)
		{
			return Aes256Decrypt(encryptedBytes, passPhase.Sha256Hash(), iv);
		}

		public static string Aes256Decrypt(this byte[] encryptedBytes, byte[] key, byte[] iv = null) {
            try {
                // Without an IV a new 16-byte array, one AES block, is used; Aes256Encrypt does
                // the same, so both sides must omit it or pass the same value.
                using (var aesAlg = new AesManaged {
                    Key = key,
                    IV = iv ?? new byte[16],
                    Mode = CipherMode.CBC,
                    Padding = PaddingMode.PKCS7
                }) {
                    var decryptor = aesAlg.CreateDecryptor();

                    using (MemoryStream msDecrypt = new MemoryStream(encryptedBytes)) {
                        using (var csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read)) {
                            using (var srDecrypt = new StreamReader(csDecrypt)) {
                                // The decrypted bytes are read back as text; a wrong key typically
                                // surfaces here as a padding error, which is logged and yields
                                // null.
                                return srDecrypt.ReadToEnd();
                            }
                        }
                    }
                }

            } catch (Exception ex) {
                _Logger.Error(ex, string.Empty);
            }

            return null;
		}

		public static byte[] Aes256Encrypt(this string unEncryptedString, string passPhase, byte[] iv = null)
		{
			return unEncryptedString.Aes256Encrypt(passPhase.Sha256Hash(), iv);
		}

		public static byte[] Aes256Encrypt(this string unEncryptedString, byte[] key, byte[] iv = null)
		{
			try
			{
				// AesManaged defaults to CBC and PKCS7, matching the explicit settings in
				// Aes256Decrypt; the IV defaults the same way as there.
				using (var aesAlg = new AesManaged
				{
					Key = key,
					IV = iv ?? new byte[16]
				})
				{
					var encryptor = aesAlg.CreateEncryptor();

					using (MemoryStream msEncrypt = new MemoryStream())
					{
						using (var csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
						using (var swEncrypt = new StreamWriter(csEncrypt) { AutoFlush = true })
						{
							swEncrypt.Write(unEncryptedString);
							// FlushFinalBlock writes the padded last block before ToArray; without
							// it the tail of the text would be missing. Output length is a
							// multiple of 16: 5 UTF-8 bytes become 16, and 16 bytes become 32.
							csEncrypt.FlushFinalBlock();
							return msEncrypt.ToArray();
						}
					}
				}
			}
			catch (Exception ex)
			{
				_Logger.Error(ex, string.Empty);
			}

			return null;
		}

	}
}
