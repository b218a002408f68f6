using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Library helpers: the texts of the library's own string table, the cipher of the secrets
	/// saved in profiles, and a check for characters beyond Latin-1.
	/// </summary>
	internal static class Lib
	{
		/// <summary>
		/// Embedded as "Eldalio.AccuRad.PrdComm.Strings.csv": a "Key;en-US" header, then one
		/// "key;text" line a key. The client's Language reads the same resource, so every key
		/// stands here once and nowhere else.
		/// </summary>
		private const String StringTableResource = "Eldalio.AccuRad.PrdComm.Strings.csv";

		private static readonly Lazy<Dictionary<String, String>> _strings = new Lazy<Dictionary<String, String>>(LoadStrings);

		private static Dictionary<String, String> LoadStrings()
		{
			var strings = new Dictionary<String, String>();
			using (Stream stream = typeof(Lib).Assembly.GetManifestResourceStream(StringTableResource))
			using (var reader = new StreamReader(stream, Encoding.UTF8))
			{
				int column = -1;
				String line;
				while ((line = reader.ReadLine()) != null)
				{
					if (String.IsNullOrWhiteSpace(line))
						continue;
					String[] tokens = line.Split(';').Select(e => e.Trim()).ToArray();
					if (column < 0)
						column = Array.IndexOf(tokens, "en-US");
					else if (column < tokens.Length && !String.IsNullOrWhiteSpace(tokens[column]))
						strings.Add(tokens[0], tokens[column]);
				}
			}
			return strings;
		}

		/// <summary>
		/// The English text of key, or "[key]" when the table lacks it.
		/// </summary>
		public static String GetString(String key)
		{
			String value;
			return _strings.Value.TryGetValue(key, out value) ? value : $"[{key}]";
		}

		/// <summary>
		/// Encrypts value with AES under a key derived from key (the property path); the result is
		/// the random IV and the cipher text in Base64.
		/// </summary>
		public static String Encrypt(String value, String key)
		{
			using (Aes aes = CreateAes(key))
			{
				aes.GenerateIV();
				byte[] clear = Encoding.UTF8.GetBytes(value);
				byte[] cipher = aes.EncryptCbc(clear, aes.IV);
				return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
			}
		}

		/// <summary>
		/// Reverses Encrypt for the same key.
		/// </summary>
		public static String Decrypt(String value, String key)
		{
			using (Aes aes = CreateAes(key))
			{
				byte[] data = Convert.FromBase64String(value);
				byte[] iv = data.Take(16).ToArray();
				byte[] clear = aes.DecryptCbc(data.Skip(16).ToArray(), iv);
				return Encoding.UTF8.GetString(clear);
			}
		}

		private static Aes CreateAes(String key)
		{
			Aes aes = Aes.Create();
			aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(key));
			return aes;
		}

		/// <summary>
		/// True when s holds a character beyond Latin-1 (above 0xFF).
		/// </summary>
		public static Boolean StringHasWideCharacters(String s)
		{
			return s.Any(c => c > 0xFF);
		}
	}
}
