namespace EtWpfPage.Example
{
    using System;

    /// <summary>
    /// Lists the languages offered, or looks up the native names and LCIDs given as arguments.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Prints each native language name with no arguments, else what each argument resolves to.
        /// </summary>
        /// <param name="args">LCIDs (whole numbers) and native language names.</param>
        public static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                foreach (string name in SupportedCultures.GetListNativeLanguageNames())
                {
                    Console.WriteLine(name);
                }
            }

            foreach (string arg in args)
            {
                if (int.TryParse(arg, out int lcid))
                {
                    string supported = SupportedCultures.IsCultureSupported(lcid) ? "supported" : "not supported";
                    Console.WriteLine("{0} (0x{0:X4}): {1}, culture {2}", lcid, supported, SupportedCultures.GetSupportedCulture(lcid).Name);
                }
                else
                {
                    string language = SupportedCultures.GetCultureFromNativeName(arg);
                    Console.WriteLine(language.Length > 0 ? arg + " -> " + language : arg + ": not a supported language");
                }
            }
        }
    }
}
