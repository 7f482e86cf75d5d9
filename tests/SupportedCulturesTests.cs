/*
 * Pins the language lookups of SupportedCultures with xUnit facts, each calling one static method
 * on fixed input: list order, case-sensitive name lookup, LCID and culture-name checks, and the
 * fallback to the current UI culture.
 */
namespace EtWpfPage.Tests
{
    using System.Globalization;
    using System.Linq;
    using Xunit;

    /// <summary>
    /// Tests of the language selection jobs of <see cref="SupportedCultures"/>.
    /// </summary>
    public class SupportedCulturesTests
    {
        [Fact]
        public void ListsNativeNamesInListOrder()
        {
            var names = SupportedCultures.GetListNativeLanguageNames().ToList();

            // Count plus first and last names fix the list order; reordering or adding entries
            // fails here.
            Assert.Equal(20, names.Count);
            Assert.Equal(new[] { "English", "français", "Deutsch" }, names.Take(3));
            Assert.Equal("galego", names.Last());
        }

        [Fact]
        public void ResolvesNativeNameToLanguage()
        {
            Assert.Equal("es", SupportedCultures.GetCultureFromNativeName("euskara"));
        }

        [Fact]
        public void DifferentlyCasedNativeNameGivesEmpty()
        {
            // Lookup is case-sensitive, so "deutsch" misses "Deutsch" and yields an empty string,
            // not null.
            Assert.Equal(string.Empty, SupportedCultures.GetCultureFromNativeName("deutsch"));
        }

        [Fact]
        public void TellsWhetherLcidIsSupported()
        {
            Assert.True(SupportedCultures.IsCultureSupported(0x42D));
            Assert.False(SupportedCultures.IsCultureSupported(0x40A));
        }

        [Fact]
        public void CultureNameCheckComparesCultureNotLanguage()
        {
            Assert.True(SupportedCultures.IsCultureSupported("eu-ES"));
            // Only culture names match; a bare code such as "ca" fails.
            Assert.False(SupportedCultures.IsCultureSupported("ca"));
        }

        [Fact]
        public void GetsCultureOfTheLanguageForLcid()
        {
            Assert.Equal("zh-CN", SupportedCultures.GetSupportedCulture(0x4).Name);
        }

        [Fact]
        public void UnlistedLcidGivesCurrentUICulture()
        {
            // Assert.Same demands the very CurrentUICulture instance, not an equal culture.
            Assert.Same(CultureInfo.CurrentUICulture, SupportedCultures.GetSupportedCulture(0x40A));
        }
    }
}
