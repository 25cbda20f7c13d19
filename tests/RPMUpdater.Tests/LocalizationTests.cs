/*
 * Checks that indexes 12 through 98 all resolve to non-empty text in both languages, so none of
 * them throws.
 */
using Xunit;

namespace RPMUpdater.Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void EveryIndexReadHasTextInBothLanguages()
        {
            for (int idx = 12; idx <= 98; idx++)
            {
                Assert.NotEmpty(Localization.GetLocalString(idx, LANGUAGE.EN));
                Assert.NotEmpty(Localization.GetLocalString(idx, LANGUAGE.JP));
            }
            // Differing text shows the two languages read different columns.
            Assert.NotEqual(Localization.GetLocalString(12, LANGUAGE.EN), Localization.GetLocalString(12, LANGUAGE.JP));
        }
    }
}
