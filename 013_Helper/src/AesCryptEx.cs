/*
 * Encrypts and decrypts strings with AES in CBC mode with PKCS7 padding, as Base64 text. The
 * string-key overloads hash the key with MD5 into 16 bytes and pass it to the byte-key overloads.
 * Those fall back to the ASCII bytes of keyString when no key is given. Encryption puts the random
 * IV in front of the ciphertext, and decryption reads it back from the first 16 bytes.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Helper
{
    public static class AesCryptEx
    {
		public static string EncryptAes(this string plainText, string key)
		{
			using (MD5 md5 = MD5.Create())
			{
				byte[] hashpw = md5.ComputeHash(Encoding.ASCII.GetBytes(key));
				return EncryptAes(plainText, hashpw);
			}
		}
		public static string EncryptAes(this string plainText, byte[] inKey = null)
		{
            // The ASCII byte length of keyString must be a valid AES key size (16, 24 or 32), or
            // CreateEncryptor throws.
            byte[] Key = inKey ?? Encoding.ASCII.GetBytes(keyString);
			using (Aes aes256 = Aes.Create())
			{							
				aes256.Padding = PaddingMode.PKCS7;
				aes256.Mode = CipherMode.CBC;
				using (ICryptoTransform crypto = aes256.CreateEncryptor(Key, aes256.IV))
				{
					using (MemoryStream ms = new MemoryStream())
					{
						using (CryptoStream cs = new CryptoStream(ms, crypto, CryptoStreamMode.Write))
						{
							using (var sw = new StreamWriter(cs))
							{
								sw.Write(plainText);
							}
						}
                        var iv = aes256.IV;
						// ToArray runs after the StreamWriter and CryptoStream are disposed, which
						// flushes the final padded block into ms.
						var encrypted = ms.ToArray();
						// The output is the 16-byte IV followed by the ciphertext. For example, 5
						// characters of ASCII text pad to one block, giving 16 + 16 = 32 bytes
						// before Base64.
						var result = new byte[iv.Length + encrypted.Length];
						Buffer.BlockCopy(iv, 0, result, 0, iv.Length);
						Buffer.BlockCopy(encrypted, 0, result, iv.Length, encrypted.Length);
						return Convert.ToBase64String(result);
					}
				}
			}
		}		
        public static string DecryptAes(this string plainText, string key)
		{
			using (MD5 md5 = MD5.Create())
			{
				byte[] hashpw = md5.ComputeHash(Encoding.ASCII.GetBytes(key));
				return DecryptAes(plainText, hashpw);
			}
		}
		public static string DecryptAes(this string encryptedString, byte[] inKey = null)
		{
            byte[] Key = inKey ?? Encoding.ASCII.GetBytes(keyString);
			var encrypted = Convert.FromBase64String(encryptedString);
			var iv = new byte[16];
			// Decoded input shorter than 16 bytes gives a negative length here and throws.
			var buffer = new byte[encrypted.Length - 16];
			Buffer.BlockCopy(encrypted, 0, iv, 0, iv.Length);
			Buffer.BlockCopy(encrypted, iv.Length, buffer, 0, buffer.Length);
			using (Aes aes256 = Aes.Create())
			{															
				aes256.Padding = PaddingMode.PKCS7;
				aes256.Mode = CipherMode.CBC;
				using (ICryptoTransform crypto = aes256.CreateDecryptor(Key, iv))
				{
					using (MemoryStream ms = new MemoryStream(buffer))
					{
						using (CryptoStream cs = new CryptoStream(ms, crypto, CryptoStreamMode.Read))
						{
							using (var sr = new StreamReader(cs))
							{
								 return sr.ReadToEnd();
							}
						}
					}                    
				}
			}
		}
		
		public const string keyString = "KEY_PLACEHOLDER!";
		public const string ModelHex = "lorvetia_model";
		public const string ConfigHex = "lorvetia_config";
    }
}
