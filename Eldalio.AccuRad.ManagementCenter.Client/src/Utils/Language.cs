/*
 * Keeps a fixed set of languages whose translations are loaded lazily from every embedded .csv
 * resource of the loaded assemblies. Loading happens on the first GetString call of any language.
 * A lookup falls back from a language to en-US and finally to the bracketed key. GetLanguage maps
 * a culture-like code to the closest listed language.
 */
using Eldalio.AccuRad.ManagementCenter.Client.ViewModels;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Eldalio.AccuRad.ManagementCenter.Client.Utils
{
  public class Language
  {
    public static IEnumerable<Language> Languages
    {
      get
      {
        yield return en_US;
        yield return fr_FR;
        yield return es_ES;
        yield return ja_JP;
        yield return ko_KR;
        yield return zh;
        yield return pl_PL;
        yield return de_DE;
      }
    }

    public string Code { get; }
    private Language Fallback { get; }
    private Dictionary<string, string> Strings { get; }
    private bool WarnOnMissingKey { get; }

    private Language(string code, Language fallback, bool warnOnMissingKey)
    {
      Code = code;
      Fallback = fallback;
      Strings = new Dictionary<string, string>();
      WarnOnMissingKey = warnOnMissingKey;
    }

    /// <summary>
    /// The code must be non-null, because it is dereferenced after the exact match fails. "fr-CA"
    /// is cut to "fr", finds no exact match, and the prefix test picks fr-FR. "zh-TW" cuts to "zh"
    /// and matches exactly. "de" has no hyphen and matches de-DE by prefix. An empty code
    /// prefix-matches everything, so en-US, first in Languages, is returned.
    /// </summary>
    public static Language GetLanguage(string code)
    {
      // try, in this order: exact match, with first part (left to sleash), with left part (left to hyphen), with left part (left to hyphen) prefix
      Language language;
      language = Languages.Where(e => e.Code == code).FirstOrDefault();
      if (language != null) return language;
      var length = code.IndexOf('/');
      if (length >= 0)
      {
        code = code.Substring(0, length);
        language = Languages.Where(e => e.Code == code).FirstOrDefault();
        if (language != null) return language;
      }
      length = code.IndexOf('-');
      if (length >= 0)
      {
        code = code.Substring(0, length);
        language = Languages.Where(e => e.Code == code).FirstOrDefault();
        if (language != null) return language;
        language = Languages.Where(e => e.Code.StartsWith(code)).FirstOrDefault();
        if (language != null) return language;
      }
      else
      {
        language = Languages.Where(e => e.Code.StartsWith(code)).FirstOrDefault();
        if (language != null) return language;
      }

      //fallback to en_US
      return Default;
    }

    public string GetString(string key)
    {
      // The flag is static and set before loading, so the first call on any language fills all of
      // them once. A load that throws is not retried.
      if (!_loaded)
      {
        _loaded = true;
        LoadAllStrings();
      }

      if (Strings.TryGetValue(key, out var value)) return value;

      // A key missing everywhere is logged twice, here and again by en-US, and then returned as
      // "[key]".
      if (WarnOnMissingKey)
        LogManager.Log.Warn($"String key [{key}] not found in language {Code}");

      if (Fallback != null)
        return Fallback.GetString(key);
      
      return $"[{key}]";
    }

    private static bool _loaded = false;
    /// <summary>
    /// In each resource, the first non-blank line is the header. Column 0 holds the key and each
    /// later column a language Code such as "fr-FR". Cells are split on ';' and trimmed with no
    /// quoting, so a value cannot contain ';'. Blank or missing cells leave that key to the
    /// fallback, and columns with unknown codes are ignored. Dictionary.Add throws when a key
    /// repeats for one language. Only assemblies already loaded are scanned.
    /// </summary>
    private static void LoadAllStrings()
    {
      var languages = Languages.ToDictionary(e => e.Code);
      foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
      {
        // skip dynamic assemblies
        if (assembly.IsDynamic) continue;

        foreach (var resource in assembly.GetManifestResourceNames())
        {
          if (!resource.EndsWith(".csv")) continue;

          using (var stream = assembly.GetManifestResourceStream(resource))
          using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
          {
            string[] headers = null;
            string line;
            while ((line = reader.ReadLine()) != null)
            {
              if (string.IsNullOrWhiteSpace(line)) continue;
              var tokens = line.Split(';').Select(e => e.Trim()).ToArray();
              if (tokens == null || tokens.Length == 0) continue;

              if (headers == null)
              {
                // read headers
                headers = tokens;
                continue;
              }

              //read strings
              var key = tokens[0];
              for (int i = 1; i < headers.Length; i++)
              {
                if (i >= tokens.Length) continue;
                if (string.IsNullOrWhiteSpace(tokens[i])) continue;

                var lan = headers[i];

                if (languages.TryGetValue(lan, out var language)) //should never happen unless header is changed without editing code
                  language.Strings.Add(key, tokens[i]);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// The other languages read en_US as their fallback during static initialization, so it must
    /// stay declared first. Its null fallback ends the chain.
    /// </summary>
    private static Language en_US { get; } = new Language("en-US", null, true);
    private static Language fr_FR { get; } = new Language("fr-FR", en_US, true);
    private static Language es_ES { get; } = new Language("es-ES", en_US, true);
    private static Language ja_JP { get; } = new Language("ja-JP", en_US, true);
    private static Language ko_KR { get; } = new Language("ko-KR", en_US, true);
    private static Language zh { get; } = new Language("zh", en_US, true);
    private static Language pl_PL { get; } = new Language("pl-PL", en_US, true);
    private static Language ar { get; } = new Language("ar", en_US, true);
    private static Language de_DE { get; } = new Language("de-DE", en_US, true);
    public static Language Default { get; } = en_US;
    public static Language N42Export { get; } = en_US;
  }
}
