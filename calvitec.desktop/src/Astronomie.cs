/*
 * Derives calendar-based astronomy values from a date. Moon turns year, month and day into a day
 * number JD and maps its position within the lunar cycle to one of eight MoonPhases. Sun estimates
 * sunrise and sunset in UTC for a latitude and longitude and stores them in two static fields, so
 * callers read them after GetSunTimes. TierKreisZeichen maps month and day to a TierkreisZeichen
 * value returned as an int.
 */
using System;

namespace calvitec.desktop
{
    public class Astronomie
    {
        public static class Moon
        {
            public static MoonPhases GetMoonPhase(int year, int month, int day)
            {
                // January and February count toward the previous year: month 1 gives (12 - 1) / 10
                // = 1, so Y = year - 1, while March to December give 0.
                var Y = year - (12 - month) / 10;
                // M runs from 0 for March to 11 for February: March gives 12, reduced to 0, and
                // January gives 10.
                var M = month + 9;
                if (M >= 12)
                {
                    M -= 12;
                }

                var k1 = (int)(365.25 * (Y + 4712));
                // Days from March 1 to the start of month M: M = 1 gives (int)31.1 = 31, and M = 2
                // gives 61.
                var k2 = (int)(30.6 * M + 0.5);
                var k3 = (int)((Y / 100 + 49) * 0.75) - 38;

                var JD = k1 + k2 + day + 59;
                if (JD > 2299160)
                {
                    JD -= k3;
                }

                // Tage pro Tag berechnen und um Ganze Tage verkürzen
                var IP = (JD - 2451550.1) / 29.530588853;
                // Only the fraction is kept as the position in the cycle; dates before the
                // reference day give a negative fraction, which adding 1 moves into 0..1.
                IP -= (int)IP;
                if (IP < 0d)
                {
                    IP++;
                }

                // Aktuelle mondphase berechnen
                var AG = IP * 29.53;
                // Each phase covers one eighth of the cycle, about 3.69 days, and New Moon wraps
                // around the end of the cycle.
                if ((AG > 27.6849270496875) || (AG <= 1.84566180331250d))
                {
                    return MoonPhases.NewMoon;
                }

                // Bounds are multiples of 29.53 / 8 offset by half a step, which centres each
                // phase on its point; e.g. AG = 7.4 gives FirstQuarter.
                if ((AG > 1.84566180331250d) && (AG <= 5.5369854099375))
                {
                    return MoonPhases.WaxingCrescent;
                }

                if ((AG > 5.5369854099375) && (AG <= 9.2283090165625))
                {
                    return MoonPhases.FirstQuarter;
                }

                if ((AG > 9.2283090165625) && (AG <= 12.9196326231875))
                {
                    return MoonPhases.WaxingGibbous;
                }

                if ((AG > 12.9196326231875) && (AG <= 16.6109562298125))
                {
                    return MoonPhases.FullMoon;
                }

                if ((AG > 16.6109562298125) && (AG <= 20.3022798364375))
                {
                    return MoonPhases.WaningGibbous;
                }

                if ((AG > 20.3022798364375) && (AG <= 23.993603443062500))
                {
                    return MoonPhases.LastQuarter;
                }

                if ((AG > 23.993603443062500) && (AG <= 27.6849270496875))
                {
                    return MoonPhases.WaningCrescent;
                }

                return MoonPhases.FullMoon;
            }
        }

        // Berechnung nach http://www.mikrocontroller.net/attachment/100930/Mikrocontroller-gesteuerte_Sonnennachfuehrung.pdf
        // UHRZEITEN IN UTC/GMT
        public static class Sun
        {
            /// <summary>
            /// Shared by all callers and overwritten by each GetSunTimes call.
            /// </summary>
            public static DateTime sunrise;
            public static DateTime sunset;

            public static void GetSunTimes(double Latitude, double Longtitude, int year, int month, int day)
            {
                double k = 3.1415926535897932384 / 180d; // Grad/RAD
                double k1 = 1d / k; // RAD/Grad

                double breite = Latitude; // Breite in Grad
                var Ostwest = Longtitude; // Länge in Grad
                int Zone = 0; // 1=MEZ 2=MESZ

                // d serves only the branches without sunrise or sunset, whose markers use the
                // local current time rather than the requested date.
                DateTime d = DateTime.Now;
                int m = month;
                int t = day;

                breite *= k; // Umwandeln Grad in Rad

                // Day of the year from month and day alone: March 1 gives 91 - 2 + 1 - 30 = 60,
                // and January gives t.
                int n = 275 * m / 9 - 2 * ((m + 9) / 12) + t - 30;
                double phi = 4.8771 + 0.0172 * (n + 0.5 - Ostwest / 360d); // ekliptikale Länge der Sonne
                var D = 0.03342 * Math.Sin(phi + 1.345);
                // eP, in degrees after k1, enters both times with the same sign, so it shifts
                // sunrise and sunset alike by eP / 15 hours.
                double eP = k1 * (Math.Atan(Math.Tan(phi + D)) - Math.Atan(0.9175 * Math.Tan(phi + D)) - D);

                var sin_delt = 0.3978 * Math.Sin(phi + D);
                var cos_delt = Math.Sqrt(1d - sin_delt * sin_delt);

                var sin_h0 = (sin_delt * Math.Sin(breite) + 0.0145) / (Math.Cos(breite) * cos_delt);
                if (Math.Abs(sin_h0) <= 1d)
                {
                    // Arcsine via Atan(x / sqrt(1 - x²)) in degrees; at x = ±1 the division gives
                    // infinity and Atan yields ±90.
                    double H = k1 * Math.Atan(sin_h0 / Math.Sqrt(1d - sin_h0 * sin_h0));

                    // 15 degrees equal one hour. A result outside 0..24 hours, far from Greenwich,
                    // falls on the day before or after in UTC.
                    double t_aufg = 6 - Zone - (Ostwest + eP + H) / 15d;
                    // Casts truncate toward zero and drop seconds: 6.75 gives 6 h 45 min, and -0.5
                    // gives 0 h and -30 min, which is 23:30 the day before.
                    int s1 = (int)t_aufg;
                    int s2 = (int)((t_aufg - s1) * 60d);

                    sunrise = new DateTime(year, month, day).AddHours(s1).AddMinutes(s2);

                    // H enters with the opposite sign here: with Ostwest = eP = 0 and H = 90,
                    // sunrise is at 0 and sunset at 24 hours.
                    double t_unte = 18 - Zone - (Ostwest + eP - H) / 15d;
                    int s3 = (int)t_unte;
                    int s4 = (int)((t_unte - s3) * 60d);

                    sunset = new DateTime(year, month, day).AddHours(s3).AddMinutes(s4);
                }
                else
                {
                    // Setzt die Sonne nicht mehr unter weil 24 Std. Hell

                    if (sin_h0 > 1d)
                    {
                        // Sunrise about a year before and sunset a year after the current second
                        // put now between them.
                        sunset = new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second).AddYears(1);
                        sunrise = new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second).AddYears(-1).AddMinutes(-1);
                    }

                    // Ist die Sonne immer unter und ist 24 Std. dunkel.
                    if (sin_h0 < -1d)
                    {
                        sunrise = new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second).AddYears(1);
                        sunset = new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second).AddYears(1);
                    }
                }
            }
        }

        public static class TierKreisZeichen
        {
            public static int GetTierkreisZeichen(int month, int day)
            {
                // Encodes the date as MMDD for range checks, e.g. March 21 gives 321, which falls
                // in Widder.
                var x = month * 100 + day;

                if (x >= 120 && x <= 218)
                {
                    return Convert.ToInt32(TierkreisZeichen.Wassermann);
                }

                if (x >= 219 && x <= 320)
                {
                    return Convert.ToInt32(TierkreisZeichen.Fische);
                }

                if (x >= 321 && x <= 420)
                {
                    return Convert.ToInt32(TierkreisZeichen.Widder);
                }

                if (x >= 421 && x <= 521)
                {
                    return Convert.ToInt32(TierkreisZeichen.Stier);
                }

                if (x >= 522 && x <= 621)
                {
                    return Convert.ToInt32(TierkreisZeichen.Zwillinge);
                }

                if (x >= 622 && x <= 722)
                {
                    return Convert.ToInt32(TierkreisZeichen.Krebs);
                }

                if (x >= 723 && x <= 822)
                {
                    return Convert.ToInt32(TierkreisZeichen.Loewe);
                }

                if (x >= 823 && x <= 922)
                {
                    return Convert.ToInt32(TierkreisZeichen.Jungfrau);
                }

                if (x >= 923 && x <= 1022)
                {
                    return Convert.ToInt32(TierkreisZeichen.Waage);
                }

                if (x >= 1023 && x <= 1122)
                {
                    return Convert.ToInt32(TierkreisZeichen.Skorpion);
                }

                if (x >= 1123 && x <= 1220)
                {
                    return Convert.ToInt32(TierkreisZeichen.Schuetze);
                }

                // Reached for 1221 to 1231, for 101 to 119 and for any month or day outside the
                // ranges above.
                return Convert.ToInt32(TierkreisZeichen.Steinbock);
            }
        }

        public enum MoonPhases
        {
            NewMoon,
            WaxingCrescent,
            FirstQuarter,
            WaxingGibbous,
            FullMoon,
            WaningGibbous,
            LastQuarter,
            WaningCrescent
        }

        /// <summary>
        /// GetTierkreisZeichen returns these underlying values 0 to 11, so reordering members
        /// changes its results.
        /// </summary>
        public enum TierkreisZeichen
        {
            Widder,
            Stier,
            Zwillinge,
            Krebs,
            Loewe,
            Jungfrau,
            Waage,
            Skorpion,
            Schuetze,
            Steinbock,
            Wassermann,
            Fische
        }
    }
}
