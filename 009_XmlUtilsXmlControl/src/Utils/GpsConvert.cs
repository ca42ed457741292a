/*
 * Converts between degree-minute-second latitude and longitude, geocentric X,Y,Z triples and
 * planar EOV x/y in both directions. Each public method zeroes its height arrays, copies its input
 * into the static arrays, runs one private pipeline and clones the result out. Towards EOV the
 * chain goes from latitude/longitude to X,Y,Z, applies a translation, small rotation and scale,
 * returns to latitude/longitude on the second ellipsoid, then goes to the Gauss sphere, a rotated
 * sphere and finally the plane. The reverse runs the same steps backwards. Every step reads and
 * writes the shared static arrays, so call order inside each pipeline matters.
 */
using System;

namespace XmlUtils.XmlControl.Utils
{
    public class GpsConvert
    {
        /// <summary>
        /// Buffers shared by every conversion. xy is the plane, fila the sphere, FILA the ellipsoid
        /// latitude/longitude on the EOV side and FILAWGS on the WGS side. XYZ and WGS84 are the
        /// two geocentric triples, and the h/H/U arrays are one-element heights.
        /// </summary>
        private static double[] xy = new double[2];
        private static double[] fila = new double[2];
        private static double[] wgsh = new double[1];
        private static double[] wgsH = new double[1];
        private static double[] wgsU = new double[1];
        private static double[] eovh = new double[1];
        private static double[] eovH = new double[1];
        private static double[] eovU = new double[1];
        private static double[] FILA = new double[2];
        private static double[] FILAWGS = new double[2];
        private static double[] XYZ = new double[3];
        private static double[] WGS84 = new double[3];

        protected GpsConvert() { }

        /// <summary>
        /// Returns false if the result falls outside the EOV bounds
        /// </summary>
        public static bool WGS842EOV(GpsCoordinate lat, GpsCoordinate lng, ref double[] eov)
        {
            // Heights start at zero so the point sits on the ellipsoid surface. The height that
            // XYZ_ELL later computes on the EOV side is not returned.
            wgsh[0] = 0;
            wgsH[0] = 0;
            wgsU[0] = 0;

            // Packs degrees, minutes and seconds into a D.MMSS number for dms_rad. For example,
            // 47°30'15" gives 47 + 0.30 + 0.0015 = 47.3015, about 0.8291 radians.
            double dd = lat.Degrees + (lat.Minutes / 100.0) + (lat.Seconds / 10000.0);
            FILAWGS[0] = dms_rad(dd);

            dd = lng.Degrees + (lng.Minutes / 100.0) + (lng.Seconds / 10000.0);
            FILAWGS[1] = dms_rad(dd);
            wgseov();

            // Both bounds are inclusive: x must lie in 32000..384000 and y in 384000..960000. y is
            // tested only when x passes.
            bool foundit = ellenor(xy[0], 32000, 384000);
            if (foundit)
            {
                foundit = ellenor(xy[1], 384000, 960000);
            }
            // eov receives the computed coordinates even when the bounds check failed, so callers
            // must check the return value.
            eov = (double[])xy.Clone();
            return foundit;
        }

        /// <summary>
        /// Returns false if the input falls outside the EOV bounds
        /// </summary>
        public static bool EOV2WGS84(double[] eov, ref GpsCoordinate lat, ref GpsCoordinate lng)
        {
            eovh[0] = 0;
            eovH[0] = 0;
            eovU[0] = 0;

            // Replaces the shared xy array with a copy of the input. eov needs at least two
            // elements, or the bounds checks throw IndexOutOfRangeException.
            xy = (double[])eov.Clone();

            // Out-of-range input returns before any conversion, leaving lat and lng exactly as the
            // caller passed them.
            if (!ellenor(xy[0], 32000, 384000)) { return false; }
            if (!ellenor(xy[1], 384000, 960000)) { return false; }

            eovwgs();

            // FILAWGS now holds the WGS-side latitude and longitude in radians, written by the
            // last step of eovwgs.
            lat = new GpsCoordinate(FILAWGS[0], GpsCoordinateTypeEnum.Latitude);
            lng = new GpsCoordinate(FILAWGS[1], GpsCoordinateTypeEnum.Longitude);

            return true;
        }

        /// <summary>
        /// Returns false if the result falls outside the EOV bounds
        /// </summary>
        public static bool EUREF892EOV(double[] euref, ref double[] eov)
        {
            wgsh[0] = 0;
            wgsH[0] = 0;
            wgsU[0] = 0;

            // euref is taken as a geocentric X,Y,Z triple, so the ellipsoid-to-XYZ step is skipped
            // and eurefoev starts at the datum shift.
            WGS84 = (double[])euref.Clone();

            eurefoev();

            bool foundit = ellenor(xy[0], 32000, 384000);
            if (foundit)
            {
                foundit = ellenor(xy[1], 384000, 960000);
            }
            eov = (double[])xy.Clone();
            return foundit;
        }

        /// <summary>
        /// Returns false if the input falls outside the EOV bounds
        /// </summary>
        public static bool EOV2EUREF89(double[] eov, ref double[] euref)
        {
            eovh[0] = 0;
            eovH[0] = 0;
            eovU[0] = 0;

            xy = (double[])eov.Clone();

            if (!ellenor(xy[0], 32000, 384000)) { return false; }
            if (!ellenor(xy[1], 384000, 960000)) { return false; }

            eovwgs();

            // Returns the WGS-side geocentric X,Y,Z triple, not a latitude and longitude.
            euref = (double[])WGS84.Clone();
            return true;
        }
        /// <summary>
        /// Modify - if d not in [d1,d2] return false
        /// </summary>
        private static bool ellenor(double d, double d1, double d2)
        {
            if (d >= d1 && d <= d2)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs plane to sphere, sphere to EOV-side ellipsoid, that ellipsoid to X,Y,Z, the datum
        /// shift, then X,Y,Z to WGS-side latitude, longitude and height. Each step's output array
        /// is the next step's input.
        /// </summary>
        private static void eovwgs()
        {
            iugg_xy_fila(fila, xy);
            iugg_fila_FILA(FILA, fila);

            ELL_XYZ(FILA, eovH, eovU, XYZ,
                6378160, 6356774.516);

            HD72_EUREF(XYZ, WGS84);

            XYZ_ELL(WGS84, FILAWGS, wgsh,
                6378137, 6356752.31414);
        } // az EOV-->WGS84 koordinata transzformacio fo lepesei

        /// <summary>
        /// Runs the steps of eovwgs backwards, using the inverse datum shift, and leaves the planar
        /// result in xy.
        /// </summary>
        private static void wgseov()
        {
            ELL_XYZ(FILAWGS, wgsH, wgsU, WGS84,
                6378137, 6356752.31414);

            EUREF_HD72(WGS84, XYZ);

            XYZ_ELL(XYZ, FILA, eovh,
                6378160, 6356774.516);

            iugg_FILA_fila(fila, FILA);
            iugg_fila_xy(xy, fila);
        } // a WGS84-->EOV koordinata transzformacio fo lepesei

        /// <summary>
        /// Matches the tail of wgseov. The final XYZ_ELL only refreshes FILAWGS and wgsh from the
        /// input triple and does not touch xy.
        /// </summary>
        private static void eurefoev()
        {
            EUREF_HD72(WGS84, XYZ);

            XYZ_ELL(XYZ, FILA, eovh,
                6378160, 6356774.516);

            iugg_FILA_fila(fila, FILA);
            iugg_fila_xy(xy, fila);

            XYZ_ELL(WGS84, FILAWGS, wgsh,
                6378137, 6356752.31414);
        } // az EUREF89-->EOV koordinata transzformacio fo lepesei

        private static void ELL_XYZ(double[] f, double[] h_be, double[] h, double[] V,
                                                       double a, double b)
        {
            // e is the squared eccentricity (a²−b²)/a², not its root. k is the prime-vertical
            // radius a/√(1−e·sin²φ) at latitude f[0].
            double e = (a * a - b * b) / (a * a);
            double k = a / Math.Sqrt(1.0 - e * Math.Sin(f[0]) * Math.Sin(f[0]));
            // Atszamitas [fi, lam, H-->X,Y,Z] 
            double d = h_be[0] + h[0];
            // The height used is the sum of both height arrays. f[1] is longitude in radians.
            V[0] = (k + d) * Math.Cos(f[0]) * Math.Cos(f[1]);
            V[1] = (k + d) * Math.Cos(f[0]) * Math.Sin(f[1]);
            V[2] = (k * (1.0 - e) + d) * Math.Sin(f[0]);
        } // Atszamitas WGS84-ben'fi, 'la, 'H-->'X, 'Y, 'Z

        /// <summary>
        /// Inverts ELL_XYZ by iteration. Longitude comes straight from atan2, while latitude and
        /// height are refined until the residual f of the Z equation is at most 1e-6, in the units
        /// of V.
        /// </summary>
        private static void XYZ_ELL(double[] V, double[] fi, double[] h, double a, double b)
        {
            const double e1 = 0.000001;          // 0.01 msodperc
            double e = (a * a - b * b) / (a * a);
            double r = Math.Sqrt(V[0] * V[0] + V[1] * V[1]);
            // Starting with n = a and h = 0 makes the first latitude guess use d = 1 − e.
            double n = a;
            double f;
            h[0] = 0;
            fi[1] = Math.Atan2(V[1], V[0]);
            do
            {
                double x = V[2] / r;
                double d = 1.0 - e * n / (n + h[0]);
                fi[0] = Math.Atan2(x, d);

                n = a / (Math.Sqrt(1.0 - e * Math.Sin(fi[0]) * Math.Sin(fi[0])));
                h[0] = r / Math.Cos(fi[0]) - n;
                f = (n * (1.0 - e) + h[0]) * Math.Sin(fi[0]) - V[2];
                // Subtracting the Z residual from h moves the next latitude estimate toward a
                // consistent pair. The loop has no fixed count and ends only when the residual is
                // small enough.
                h[0] -= f;
            }
            while (Math.Abs(f) > e1);
        } // Atszamitas 'X, 'Y, 'Z --> 'fi, 'la, 'H WGS84-ben

        private static void HD72_EUREF(double[] V1, double[] V) // Atszamitas HD72-->EUREF89
        {
            double[] V2 = new double[3];
            const double mh = +1.0000010191;
            
            // Linearized rotation: each coordinate plus small cross-terms of the other two, with
            // the signs arranged as an antisymmetric matrix.
            V2[0] = V1[0] + (V1[1] * 1.807870216857e-6) - (V1[2] * .5153569430194e-6);
            V2[1] = V1[1] - (V1[0] * 1.807870216857e-6) + (V1[2] *1.512618685062e-6);
            V2[2] = V1[2] + (V1[0] *  .5153569430194e-6) - (V1[1] *1.512618685062e-6);

            // Scale mh is applied before the translation. V and V1 both need three elements.
            V[0] = 52.684 + mh * V2[0];
            V[1] = -71.194 + mh * V2[1];
            V[2] = -13.975 + mh * V2[2];
        }

        private static void EUREF_HD72(double[] V, double[] V1) // Atszamitas EUREF89-->HD72
        {
            double[] V2 = new double[3];
            double[] V3 = new double[3];
            const double ml = +1.000000000005822;
            const double mh = +1.0000010191;

            // Undoes HD72_EUREF in reverse order: subtract the translation, apply the rotation
            // coefficients of opposite sign, then divide out ml and mh.
            V3[0] = V[0] - 52.684;
            V3[1] = V[1] - (-71.194);
            V3[2] = V[2] - (-13.975);

            V2[0] = (1.000000000002288 * V3[0] + -1.8078694373184586E-6 * V3[1] + 5.153596776376701E-7 * V3[2]) / ml;
            V2[1] = (1.0000000000002656 * V3[1] + 1.8078709963955414E-6 * V3[0] +  -1.5126177533635316E-6 * V3[2]) / ml;
            V2[2] = (1.0000000000032685 * V3[2] + -5.153542084011298E-7 * V3[0] +  1.5126196167604682E-6 * V3[1]) / ml;

            V1[0] = (V2[0] / mh);
            V1[1] = (V2[1] / mh);
            V1[2] = (V2[2] / mh);
        }

        /// <summary>
        /// Rotates sphere coordinates by the fixed angle 0.8220500776893 rad, writing the first
        /// argument from the second. iugg_xy_fila uses it to return from the rotated sphere, while
        /// gauss_sgomb applies the opposite rotation.
        /// </summary>
        private static void sgomb_gauss(double[] FILA, double[] fila)
        {
            FILA[0] = Math.Asin(Math.Sin(fila[0]) * Math.Cos(Convert.ToDouble(0.8220500776893)) + Math.Cos(fila[0]) * Math.Cos(fila[1]) * Math.Sin(Convert.ToDouble(0.8220500776893)));
            // Longitude comes from asin, so results stay within ±π/2 of the central meridian.
            FILA[1] = Math.Asin(Math.Cos(fila[0]) * Math.Sin(fila[1]) / Math.Cos(FILA[0]));
        } // Sgombe vivo fuggveny FILA = g(fila)

        private static void gauss_sgomb(double[] FILA, double[] fila)
        {
            FILA[0] = Math.Asin(Math.Sin(fila[0]) * Math.Cos(Convert.ToDouble(0.8220500776893)) - Math.Cos(fila[0]) * Math.Cos(fila[1]) * Math.Sin(Convert.ToDouble(0.8220500776893)));
            FILA[1] = Math.Asin(Math.Cos(fila[0]) * Math.Sin(fila[1]) / Math.Cos(FILA[0]));
        } // Forditva: fila = g-1(FILA), 

        /// <summary>
        /// Gives the first eccentricity as the square root of a fixed squared value. This and
        /// iugg_n are recomputed on every call.
        /// </summary>
        private static double iugg_e() { return Math.Sqrt(0.6694605356917796E-2); }
        private static double iugg_n() { return (Math.Sin(0.8232136305240) / Math.Sin(0.8224382088565)); }

        /// <summary>
        /// Solves for the constant that makes iugg_FILA_fila map ellipsoid latitude 0.8232136305240
        /// to sphere latitude 0.8224382088565. The two tangent arguments are those latitudes
        /// halved, so feeding the first into that mapping yields the second.
        /// </summary>
        private static double iugg_k()
        {
            double pi = Math.PI;
            double n = iugg_n();
            double e = iugg_e();
            pi /= 4.0;
            double x = Math.Tan((0.4112191044282500) + pi);
            double y = Math.Tan((0.4116068152620000) + pi);
            double pw = n;
            double w = Math.Pow(y, pw);
            y = w;
            w = (1 - e * Math.Sin(0.8232136305240)) / (1 + e * Math.Sin(0.8232136305240));
            pw = n * e / 2;
            double wee = Math.Pow(w, pw);
            w = wee * y;
            return x / w;
        } // konform allando kiszamitasa

        /// <summary>
        /// Sphere radius as the square root of RN times a second curvature radius, both taken at
        /// latitude 0.8232136305240. RN uses the same 6378160 axis as the EOV-side ellipsoid calls.
        /// </summary>
        private static double iugg_R()
        {
            double e = iugg_e();
            double y = Math.Sqrt(1 - e * e * Math.Sin(0.8232136305240) * Math.Sin(0.8232136305240));
            double RN = 0.6378160000000000E+07 / y;
            y = 0.4068092498560000E+14 * Math.Cos(0.8232136305240) * Math.Cos(0.8232136305240) + 0.4040858224726703E+14 * Math.Sin(0.8232136305240) * Math.Sin(0.8232136305240);
            double pw = 3.0 / 2.0;
            double p = Math.Pow(y, pw);
            double c = 0.1643858503175518E+28 / p;
            c = Math.Sqrt(c * RN);
            return c;
        } // 'R' a gombhely gorbuleti sugara a gombi kozelitesben

        private static void iugg_FILA_fila(double[] fila, double[] FILA)
        {
            double pi = Math.PI;
            pi /= 4.0;
            double e = iugg_e();
            double n = iugg_n();
            double k = iugg_k();

            // Conformal latitude: fila = 2·(atan(k·tan(π/4+Φ/2)^n·((1−e·sinΦ)/(1+e·sinΦ))^(n·e/2))
            // − π/4).
            double FELES = FILA[0] / 2.0 + pi;
            double x = Math.Tan(FELES);
            double pw = n;
            double y = Math.Pow(x, pw);

            FELES = (1 - e * Math.Sin(FILA[0])) / (1 + e * Math.Sin(FILA[0]));
            x = n * e / 2;
            double z = Math.Pow(FELES, x);
            FELES = k * y * z;
            x = Math.Atan(FELES);
            FELES = x - pi;
            fila[0] = 2 * FELES;
            // Longitude is measured from the fixed meridian 0.3324602953247 rad and scaled by n.
            fila[1] = n * (FILA[1] - 0.3324602953247);
        } // (iugg-⇒Gauss-ell.) 1. fila = g-1(FILA)

        private static void iugg_fila_FILA(double[] FILA, double[] fila)
        {
            double pi = Math.PI;
            double crho = 648000.0 / pi;

            double rgaussphi = fila[0];
            double rgausslamb = fila[1];
            double rphi0;

            double P1 = 0.27234273833296875E+12;
            double P3 = 0.4040858224726703E+14;
            double P, P4, P5, P6, P7, P8, P9, PT;
            // Inverts iugg_FILA_fila with a cubic series in the sphere latitude's offset from
            // 0.8224382088565 rather than in closed form. The series works in arcseconds, since
            // crho is arcseconds per radian.
            P = P1 * Math.Cos(0.8232136305240) * Math.Cos(0.8232136305240) / P3;
            P4 = Math.Sqrt(1.0 + P);
            P5 = (3 * P * Math.Tan(0.8232136305240)) / (2 * crho);
            PT = -1 + Math.Tan(0.8232136305240) * Math.Tan(0.8232136305240) - P + 5 * P * Math.Tan(0.8232136305240) * Math.Tan(0.8232136305240);
            P6 = (0.5 * P * PT) / (P4 * crho * crho);           
            P7 = crho * (rgaussphi - 0.8224382088565);
            P8 = P7 * P4 - P7 * P7 * P5 + P7 * P7 * P7 * P6;
            // The series result goes back to radians and is added to 0.8232136305240.
            P9 = P8 / crho; rphi0 = 0.8232136305240 + P9;
            // Longitude undoes the forward step exactly: divide by n, then add the meridian back.
            rgausslamb = 0.3324602953247 + rgausslamb / iugg_n();
            FILA[0] = rphi0;
            FILA[1] = rgausslamb;
        } // (Gauss-ell.-⇒ iugg-) 2. FILA = g(fila)

        /// <summary>
        /// Rotates the sphere with gauss_sgomb, then projects Mercator-style onto the plane with
        /// scale alfa and radius iugg_R.
        /// </summary>
        private static void iugg_fila_xy(double[] x, double[] fila)
        {
            double[] FILA = new double[2];
            double pi = Math.PI;
            double alfa = 0.99993;
            double rR = iugg_R();

            pi /= 4.0;
            gauss_sgomb(FILA, fila);
            double szg = pi + FILA[0] / 2;
            // x grows with ln tan(π/4 + Φ/2) and y with the rotated longitude. The offsets put the
            // rotated origin (0, 0) at x = 200000, y = 650000.
            x[0] = alfa * rR * Math.Log(Math.Tan(szg)) + 200000.0;
            x[1] = alfa * rR * FILA[1] + 650000.0;
        } // (Gauss-ell.-⇒ EOV sknla x-y) FILA-bol x,y

        /// <summary>
        /// Inverts iugg_fila_xy: remove the offsets, undo the log-tan with 2·(atan(exp(x)) − π/4),
        /// divide y by alfa·R, then rotate back with sgomb_gauss. For example, x = 200000 and y =
        /// 650000 give (0, 0) before the rotation.
        /// </summary>
        private static void iugg_xy_fila(double[] fila, double[] xy)
        {
            double[] FILA = new double[2];
            double pi = Math.PI;
            double alfa = 0.99993;
            double rR = iugg_R();
            double rxtomb = xy[0] - 200000;
            double rytomb = xy[1] - 650000;

            pi /= 4.0;
            double x = rxtomb / (alfa * rR);
            double y = Math.Exp(x);
            x = Math.Atan(y) - pi;

            FILA[0] = 2 * x;
            FILA[1] = rytomb / (alfa * rR);
            sgomb_gauss(fila, FILA);
        } // (EOV sknla-⇒ Gauss-ell.) x,y-bol FILA

        /// <summary>
        /// Unpacks D.MMSS. 47.3015 becomes d ≈ 473015, fok = 47, p = 30 and mperc ≈ 15, giving
        /// (47·3600 + 30·60 + 15)/crho radians, where crho is arcseconds per radian.
        /// </summary>
        private static double dms_rad(double dms)
        {
            double pi = Math.PI;
            double crho = 648000.0 / pi;
            double d = dms * 10000;
            double fok = Math.Floor(d / 10000);
            d -= fok * 10000;
            double p = Math.Floor(d / 100);
            double mperc = d - p * 100;
            d = (fok * 3600.0 + p * 60.0 + mperc) / crho;
            return d;
        }

        private static double rad_dms(double rad)
        {
            double pi = Math.PI;
            double crho = 648000.0 / pi;
            rad *= crho;
            double a = rad / 3600;
            double fok = (int)a;
            rad -= fok * 3600;
            a = rad / 60;
            double p = (int)a;
            rad -= p * 60.0;
            a = fok + p / 100.0 + rad / 10000.0;
            return a;
        }
    }
}
