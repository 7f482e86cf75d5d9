namespace EtWpfPage
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// Lists the <see cref="CultureInfo"/> supported. This gives the list of languges available in EtWpfPage language selection.
    /// </summary>
    public static class SupportedCultures
    {
        /// <summary>
        /// <see cref="SupportedCultureItem"/>
        /// </summary>
        private static readonly List<SupportedCultureItem> _supportedCultures = new List<SupportedCultureItem>
        {
            new SupportedCultureItem("en", "en", "English", 1033),
            new SupportedCultureItem("fr", "fr", "français", 0xc),
            new SupportedCultureItem("de", "de", "Deutsch", 0x7),
            new SupportedCultureItem("nl", "nl", "Nederlands", 0x13),
            new SupportedCultureItem("ru", "ru", "русский", 0x19),
            new SupportedCultureItem("pl", "pl", "polski", 0x15),
            new SupportedCultureItem("sv", "sv", "svenska", 0x1d),
            new SupportedCultureItem("zh-CN", "zh-CN", "中文(中华人民共和国)", 0x804),
            new SupportedCultureItem("zh-CHS", "zh-CN", "中文(简体) 旧版", 0x4),
            new SupportedCultureItem("zh-Hans", "zh-CN", "中文(简体)", 0x4),
            new SupportedCultureItem("zh-CHT", "zh-CHT", "中文(繁體) 舊版", 0x7c04),
            new SupportedCultureItem("zh-Hant", "zh-CHT", "中文(繁體)", 0x7c04),
            new SupportedCultureItem("it", "it", "italiano", 0x10),
            new SupportedCultureItem("ja", "ja", "日本語", 0x11),
            new SupportedCultureItem("pt", "pt", "Português", 0x16),
            new SupportedCultureItem("pt-BR", "pt-BR", "Português (Brasil)", 0x416),
            new SupportedCultureItem("es", "es", "español", 0xa),
            new SupportedCultureItem("eu-ES", "es", "euskara", 0x42D),
            new SupportedCultureItem("ca-ES", "es", "català", 0x403),
            new SupportedCultureItem("gl-ES", "es", "galego", 0x456),
        };

        /// <summary>
        /// Return a <see cref="CultureInfo"/> string from a native name OR an empty string if not found.<br/>
        /// </summary>
        /// <param name="name">Native name which describes <see cref="CultureInfo"/></param>
        /// <returns>The language of the culture if name exists else <c cref="string.Empty"/></returns>
        public static string GetCultureFromNativeName(string name)
        {
            // Linear scan in list order; the first entry whose LocalName matches exactly (ordinal,
            // case-sensitive) wins, so a null or unlisted name falls through.
            foreach (SupportedCultureItem item in _supportedCultures)
            {
                if (item.LocalName == name)
                {
                    // Language, not Culture, is returned, so "euskara" yields "es" and "中文(简体)"
                    // yields "zh-CN"; several native names map to one language.
                    return item.Language;
                }
            }

            // Callers must treat the empty string as "not found" rather than pass it on as a
            // culture name.
            return string.Empty;
        }

        /// <summary>
        /// Gets the list of the supported languages in their native name.
        /// </summary>
        /// <returns>
        /// <see cref="System.Collections.Generic.IEnumerable{string}"/> of <see cref="CultureInfo.NativeName"/>
        /// </returns>
        public static IEnumerable<string> GetListNativeLanguageNames()
        {
            // Yields in the list's declaration order, so reordering the static list reorders the
            // selection shown to the user; both legacy and current Chinese entries are listed.
            foreach (SupportedCultureItem item in _supportedCultures)
            {
                yield return item.LocalName;
            }
        }

        /// <summary>
        /// Determines whether [is culture supported] [the specified LCID].
        /// </summary>
        /// <param name="lcid">The LCID.</param>
        /// <returns><c>true</c> if [is culture supported] [the specified LCID]; otherwise, <c>false</c>.</returns>
        public static bool IsCultureSupported(int lcid)
        {
            SupportedCultureItem item;
            try
            {
                // Find returns the first match, so with duplicate LCIDs such as 0x4 and 0x7c04
                // only the earlier entry is ever seen; the result is still true.
                item = _supportedCultures.Find(c => c.LCID == lcid);
            }
            catch (Exception)
            {
                item = null;
            }

            return item != null;
        }

        /// <summary>
        /// Determines whether [is culture supported] [the specified cultureid].
        /// </summary>
        /// <param name="cultureid">The cultureid.</param>
        /// <returns><c>true</c> if [is culture supported] [the specified cultureid]; otherwise, <c>false</c>.</returns>
        public static bool IsCultureSupported(string cultureid)
        {
            SupportedCultureItem item;
            try
            {
                // Compares against Culture, not Language, so "zh-Hans" and "eu-ES" are supported
                // while plain "ca" or "zh-TW" are not.
                item = _supportedCultures.Find(c => c.Culture == cultureid);
            }
            catch (Exception)
            {
                item = null;
            }

            return item != null;
        }

        /// <summary>
        /// Gets the supported <see cref="CultureInfo"/>.
        /// </summary>
        /// <param name="lcid">The LCID of the <see cref="CultureInfo"/>.</param>
        /// <returns><see cref="CultureInfo"/> if supported else <see cref="CultureInfo.CurrentUICulture"/></returns>
        public static CultureInfo GetSupportedCulture(int lcid)
        {
            SupportedCultureItem item;
            try
            {
                // For a duplicated LCID the first entry wins, e.g. 0x4 resolves to the "zh-CHS"
                // item and thus Language "zh-CN".
                item = _supportedCultures.Find(c => c.LCID == lcid);
            }
            catch (Exception)
            {
                item = null;
            }

            if (item != null)
            {
                // Built from Language rather than Culture, so 0x42D gives a culture for "es", not
                // for "eu-ES".
                return new CultureInfo(item.Language);
            }

            // An unsupported LCID silently falls back to the current UI culture instead of
            // failing, so callers cannot tell the two apart from the result.
            return CultureInfo.CurrentUICulture;
        }
    }
}
