/*
 * Provides an MD5 hex digest and two checks on which characters a string contains.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Eldalio.AccuRad.ManagementCenter.Client.Utils
{
	public static class StringHelper
	{
		/// <summary>
		/// Returns the MD5 of the UTF-8 bytes as 32 lowercase hex digits, with the dashes removed.
		/// </summary>
		public static string Hash(string clearText)
		{
			using (var md5 = MD5.Create())
				return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(clearText))).Replace("-", "").ToLowerInvariant();
		}

    /// <summary>
    /// Returns true if any UTF-16 code unit is above 0xFF, outside Latin-1; an empty string gives
    /// false.
    /// </summary>
    public static bool HasWideCharacters(string s)
    {
      foreach (var c in s)
        if (c > 0xFF)
          return true;
      return false;
    }


    public static bool IsWriteToLeftString(string s)
    {
      return Regex.IsMatch(s, @"\p{IsArabic}|\p{IsHebrew}");
    }
  }
}
