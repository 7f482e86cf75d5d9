namespace EtWpfPage
{
    /// <summary>
    /// One language offered for selection, as listed by <see cref="SupportedCultures"/>.
    /// </summary>
    public class SupportedCultureItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SupportedCultureItem"/> class.
        /// </summary>
        /// <param name="culture">The culture name, such as "eu-ES".</param>
        /// <param name="language">The language the culture maps to, such as "es".</param>
        /// <param name="localName">The native name shown for selection.</param>
        /// <param name="lcid">The LCID of the culture.</param>
        public SupportedCultureItem(string culture, string language, string localName, int lcid)
        {
            this.Culture = culture;
            this.Language = language;
            this.LocalName = localName;
            this.LCID = lcid;
        }

        /// <summary>
        /// Gets the culture name.
        /// </summary>
        public string Culture { get; }

        /// <summary>
        /// Gets the language the culture maps to.
        /// </summary>
        public string Language { get; }

        /// <summary>
        /// Gets the native name shown for selection.
        /// </summary>
        public string LocalName { get; }

        /// <summary>
        /// Gets the LCID of the culture.
        /// </summary>
        public int LCID { get; }
    }
}
