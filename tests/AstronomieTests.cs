/*
 * Checks the Astronomie helpers against fixed dates: moon phases on both sides of the reference
 * new moon, sunrise and sunset in UTC including polar cases, and zodiac sign boundaries. The sun
 * tests read their results from the static Sun.sunrise and Sun.sunset, so each assertion must
 * follow its own GetSunTimes call.
 */
using System;
using calvitec.desktop;
using Xunit;
using Zeichen = calvitec.desktop.Astronomie.TierkreisZeichen;

namespace calvitec.tests
{
    public class AstronomieTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the licence setup runs before each one.
        /// </summary>
        public AstronomieTests()
        {
            TestSupport.Licensed();
        }

        [Fact]
        public void MoonPhaseOnKnownNewAndFullMoons()
        {
            Assert.Equal(Astronomie.MoonPhases.NewMoon, Astronomie.Moon.GetMoonPhase(2024, 1, 11));
            // New moon, first quarter and full moon fall seven days apart, in step with a synodic
            // month of about 29.5 days.
            Assert.Equal(Astronomie.MoonPhases.FirstQuarter, Astronomie.Moon.GetMoonPhase(2024, 1, 18));
            Assert.Equal(Astronomie.MoonPhases.FullMoon, Astronomie.Moon.GetMoonPhase(2024, 1, 25));
            // Before the reference new moon of 6 January 2000.
            Assert.Equal(Astronomie.MoonPhases.FullMoon, Astronomie.Moon.GetMoonPhase(1999, 12, 22));
        }

        [Fact]
        public void SunriseAndSunsetInUtc()
        {
            // Berlin, midsummer: 04:43 and 21:33 summer time.
            Astronomie.Sun.GetSunTimes(52.52, 13.405, 2024, 6, 21);
            // Summer time is UTC+2, so 04:43 local becomes 02:43 here and 21:33 becomes 19:33.
            Assert.Equal(new DateTime(2024, 6, 21, 2, 43, 0), Astronomie.Sun.sunrise);
            Assert.Equal(new DateTime(2024, 6, 21, 19, 33, 0), Astronomie.Sun.sunset);

            // Far from Greenwich a time falls on the day before or after in UTC.
            Astronomie.Sun.GetSunTimes(35.68, 139.69, 2024, 6, 21);
            // Tokyo is UTC+9, so a sunrise at 04:26 local on the 21st is 19:26 UTC on the 20th.
            Assert.Equal(new DateTime(2024, 6, 20, 19, 26, 0), Astronomie.Sun.sunrise);
            Astronomie.Sun.GetSunTimes(37.77, -122.42, 2024, 6, 21);
            // At UTC−7, a sunset at 20:34 local on the 21st is 03:34 UTC on the 22nd.
            Assert.Equal(new DateTime(2024, 6, 22, 3, 34, 0), Astronomie.Sun.sunset);
        }

        [Fact]
        public void PolarNightAndPolarDay()
        {
            // Tromsø: in December the sun stays below the horizon, in June above it.
            Astronomie.Sun.GetSunTimes(69.65, 18.96, 2024, 12, 21);
            // With no sunrise at all, both times come out equal and later than the current moment.
            Assert.Equal(Astronomie.Sun.sunrise, Astronomie.Sun.sunset);
            Assert.True(Astronomie.Sun.sunrise > DateTime.Now);

            Astronomie.Sun.GetSunTimes(69.65, 18.96, 2024, 6, 21);
            // These compare with DateTime.Now and not with the requested day, so they hold only if
            // the polar results are placed around the moment the test runs.
            Assert.True(Astronomie.Sun.sunrise < DateTime.Now && DateTime.Now < Astronomie.Sun.sunset);
        }

        [Theory]
        [InlineData(3, 20, Zeichen.Fische)]
        [InlineData(3, 21, Zeichen.Widder)]
        [InlineData(12, 20, Zeichen.Schuetze)]
        [InlineData(12, 21, Zeichen.Steinbock)]
        [InlineData(1, 1, Zeichen.Steinbock)]
        [InlineData(1, 19, Zeichen.Steinbock)]
        [InlineData(1, 20, Zeichen.Wassermann)]
        public void ZodiacSignOnBothSidesOfABoundary(int month, int day, Zeichen expected)
        {
            // GetTierkreisZeichen returns an int, so the expected enum is cast; the January cases
            // check that Steinbock runs on across the year end until the 19th.
            Assert.Equal((int)expected, Astronomie.TierKreisZeichen.GetTierkreisZeichen(month, day));
        }
    }
}
