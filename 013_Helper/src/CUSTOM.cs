/*
 * Encrypts and decrypts UTF-16 text with TripleDES, with the ciphertext as Base64. Key and IV come
 * from one string: the ASCII bytes of its first 16 characters form the key, and characters 8 to 15
 * form the IV, so the IV repeats the key's second half. d1 and d2 decrypt with the MD5 hex of two
 * fixed words.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
namespace Helper
{public static class CUSTOM
{public static string d1(string t)
{return dd(t, Md5Hex("public"));}
public static string d2(string t)
{return dd(t, Md5Hex("private"));}public static string e(string t, string k)
{TripleDESCryptoServiceProvider provider;provider= new TripleDESCryptoServiceProvider();provider.Key = new ASCIIEncoding().GetBytes(k.Substring(0,16));
provider.IV = new ASCIIEncoding().GetBytes(k.Substring(8,8));return Convert.ToBase64String(EncryptToBytes(t, provider.Key, provider.IV));}
private static byte[] EncryptToBytes(string text, byte[] key, byte[] iv)
{MemoryStream memory = new MemoryStream();var crypto = new CryptoStream(memory,
new TripleDESCryptoServiceProvider().CreateEncryptor(key, iv), CryptoStreamMode.Write);byte[] bytes;bytes = new UnicodeEncoding().GetBytes(text);
crypto.Write(bytes, 0, bytes.Length);
// FlushFinalBlock writes the padded last block before memory is read.
crypto.FlushFinalBlock();
byte[] result = memory.ToArray();
crypto.Close();
memory.Close();
return result;}
/// <summary>
/// Null or empty ciphertext is returned as is, without decrypting.
/// </summary>
public static string dd(string c, string k)
{if (string.IsNullOrEmpty(c))
return c;
var provider = new TripleDESCryptoServiceProvider();provider.Key = new ASCIIEncoding().GetBytes(k.Substring(0,16));
provider.IV = new ASCIIEncoding().GetBytes(k.Substring(8, 8));
return DecryptFromBytes(Convert.FromBase64String(c), provider.Key, provider.IV);}
private static string DecryptFromBytes(byte[] Data, byte[] Key, byte[] IV)
{using (var reader = new StreamReader(new CryptoStream(new MemoryStream(Data),new TripleDESCryptoServiceProvider().CreateDecryptor(Key, IV),CryptoStreamMode.Read), new UnicodeEncoding()))
{return reader.ReadToEnd();}}
/// <summary>
/// Returns the 32 lowercase hex characters of the MD5 hash of the ASCII input.
/// </summary>
internal static string Md5Hex(string input)
{using (MD5 md5 = MD5.Create())
{byte[] data;data = Encoding.ASCII.GetBytes(input);
byte[] hash;hash = md5.ComputeHash(data);
StringBuilder builder = new StringBuilder();
for (int i = 0; i <hash.Length; i++)
builder.Append(hash[i].ToString("x2"));
return builder.ToString();}}}}
