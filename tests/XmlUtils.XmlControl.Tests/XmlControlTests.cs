/*
 * Drives XmlUtils.XmlControl parts directly: the painted XmlButton, GPS coordinate conversion, the
 * GPS and log managers, StringManager's length check and the Converts byte helpers. The button
 * tests host the control on a shown form, call InvokePaint and read the control's OffsetBitmap.
 * Those pixels are compared with colours computed from the colour tables that GraphicsManager
 * hands out. The managers are reached through static Instance members, so their state spans tests,
 * and the assembly attribute below runs the tests one at a time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Utils;
using Xunit;

// The window tests share one message loop and the static managers: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XmlUtils.XmlControl.Tests
{
    public class XmlControlTests
    {
        /// <summary>
        /// Exposes the mouse handlers, as the window would call them.
        /// </summary>
        class ClickButton : XmlButton
        {
            public void ClickAt(int x, int y)
            {
                // One left-button event is fed through down, up and click in that order, the
                // sequence a real click produces.
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
                OnMouseDown(e);
                OnMouseUp(e);
                OnClick(e);
            }
        }

        /// <summary>
        /// Compares per channel and ignores alpha, with a tolerance for rounding in gradients and
        /// text smoothing.
        /// </summary>
        static bool Near(Color a, Color b, int tolerance)
        {
            return Math.Abs(a.R - b.R) <= tolerance && Math.Abs(a.G - b.G) <= tolerance && Math.Abs(a.B - b.B) <= tolerance;
        }

        static Bitmap Paint(XmlButton b)
        {
            // Paints into the button's off-screen bitmap, then clones it so the test keeps its own
            // copy while the button paints again.
            b.InvokePaint(new PaintEventArgs(b.CreateGraphics(), b.ClientRectangle));
            return (Bitmap)b.OffsetBitmap.Clone();
        }

        // Job 1: XmlButton as 005 uses it.
        [Fact]
        public void XmlButton_PaintsEachStyleAndAlignment_AndClickRaisesClick()
        {
            using (Form f = new Form { ClientSize = new Size(200, 100) })
            {
                // The text starts empty, so the probe at (3,3) reads only background gradient.
                ClickButton b = new ClickButton { Size = new Size(120, 40), Text = "" };
                f.Controls.Add(b);
                f.Show();

                foreach (ColorTableEnum style in Enum.GetValues(typeof(ColorTableEnum)))
                {
                    b.VisualStyle = style;
                    // Row 3 of the first band, which runs from the table's begin to its middle colour.
                    XmlControlColorTable ct = GraphicsManager.GetColorTable(style);
                    // Basic is checked against fixed colours, white to LightSkyBlue with ratio
                    // 0.4, instead of its table.
                    bool basic = style == ColorTableEnum.Basic;
                    // Every named style has a table of its own; the default ones use the base table.
                    string[] plain = { "Custom", "Default", "None", "Basic", "NORMAL", "Office2007Custom", "ControlDescriptor" };
                    if (Array.IndexOf(plain, style.ToString()) < 0)
                        Assert.NotEqual(typeof(XmlControlColorTable), ct.GetType());
                    Color c0 = basic ? Color.White : ct.ButtonGradientBegin, c1 = basic ? Color.LightSkyBlue : ct.ButtonGradientMiddle;
                    // The first band spans PaintRatio of the 40-pixel height, truncated to whole
                    // pixels, and row 3 is three steps into it. For Basic: 0.4 × 40 = 16, so t =
                    // 3/16 = 0.1875 of the way from white to LightSkyBlue.
                    float t = 3f / (int)((basic ? 0.4f : ct.PaintRatio) * 40);
                    // Linear interpolation per channel, truncated to an int as integer colour
                    // maths would.
                    Color expected = Color.FromArgb((int)(c0.R + (c1.R - c0.R) * t), (int)(c0.G + (c1.G - c0.G) * t), (int)(c0.B + (c1.B - c0.B) * t));
                    Color top = Paint(b).GetPixel(3, 3);
                    Assert.True(Near(top, expected, 4), style + ": " + top + " <> " + expected);
                }

                // The caption lands where its alignment puts it.
                b.VisualStyle = ColorTableEnum.Black;
                // A blank paint in Black style is the reference image. Any pixel differing from it
                // by more than 40 in a channel counts as caption ink.
                Bitmap empty = Paint(b);
                b.Text = "W";
                foreach (ButtonAlignment align in Enum.GetValues(typeof(ButtonAlignment)))
                {
                    b.TextAlign = align;
                    Bitmap bmp = Paint(b);
                    int minX = int.MaxValue, maxX = -1, minY = int.MaxValue;
                    // A 2-pixel margin is skipped so that the border is never counted as caption.
                    for (int x = 2; x < bmp.Width - 2; x++)
                        for (int y = 2; y < bmp.Height - 2; y++)
                            if (!Near(bmp.GetPixel(x, y), empty.GetPixel(x, y), 40))
                            {
                                minX = Math.Min(minX, x); maxX = Math.Max(maxX, x); minY = Math.Min(minY, y);
                            }
                    Assert.True(maxX >= 0, align + " drew no caption");
                    // Horizontal centre of the ink box on the 120-pixel button. Left and None must
                    // sit left of 40 and Right beyond 80, while every other alignment must fall
                    // between 45 and 75, around the middle at 60.
                    int centre = (minX + maxX) / 2;
                    if (align == ButtonAlignment.Left || align == ButtonAlignment.None) Assert.True(centre < 40, align + " at " + centre);
                    else if (align == ButtonAlignment.Right) Assert.True(centre > 80, align + " at " + centre);
                    else Assert.InRange(centre, 45, 75);
                    // CenterBottom must also put the caption's top below row 15 of 40.
                    if (align == ButtonAlignment.CenterBottom) Assert.True(minY > 15, "CenterBottom at " + minY);
                }

                int clicks = 0;
                b.Click += delegate { clicks++; };
                // Even with the click sound on, one simulated click must raise exactly one Click.
                b.ClickedSound = true;
                b.ClickAt(10, 10);
                Assert.Equal(1, clicks);
            }
        }

        // Job 4: GpsConvert, WGS84 -> EOV -> WGS84.
        [Fact]
        public void GpsConvert_Wgs84ToEovAndBack_WithinAMetre()
        {
            double lat = 47.4979, lng = 19.0402; // Budapest
            double[] eov = null;
            // Latitude and longitude go in as radians. The result array holds EOV x first and y
            // second.
            Assert.True(GpsConvert.WGS842EOV(
                new GpsCoordinate(lat * Math.PI / 180, GpsCoordinateTypeEnum.Latitude),
                new GpsCoordinate(lng * Math.PI / 180, GpsCoordinateTypeEnum.Longitude), ref eov));
            // Budapest lies about 40 km north of the EOV origin (x 200000, y 650000), on its meridian.
            Assert.InRange(eov[0], 235000, 245000);
            Assert.InRange(eov[1], 648000, 652000);

            GpsCoordinate la = null, lo = null;
            Assert.True(GpsConvert.EOV2WGS84(eov, ref la, ref lo));
            // The reverse conversion returns degree, minute and second parts, which are summed
            // here into decimal degrees.
            double backLat = la.Degrees + la.Minutes / 60 + la.Seconds / 3600;
            double backLng = lo.Degrees + lo.Minutes / 60 + lo.Seconds / 3600;
            // One degree of latitude is about 111320 metres, and a degree of longitude shrinks by
            // the cosine of the latitude. The combined error must stay under one metre.
            double north = (backLat - lat) * 111320;
            double east = (backLng - lng) * 111320 * Math.Cos(lat * Math.PI / 180);
            Assert.True(Math.Sqrt(north * north + east * east) < 1.0, north + " / " + east);
        }

        // Job 4: the GPS position read again after the manager's UnLoad has closed the GPS.
        [Fact]
        public void GpsManager_InfoReadRightAfterClose_ShowsNoPosition()
        {
            // Closing before and after makes the result independent of the state other tests leave
            // in the shared instance.
            GpsManager.Instance.Close();
            try
            {
                // GPS_NA is the marker read back when no position is held.
                Assert.Equal(GpsInformation.GPS_NA, GpsManager.Instance.Info.LatitudeDMS);
            }
            finally
            {
                GpsManager.Instance.Close();
            }
        }

        // StringManager's check of a typed text against the field's limits.
        [Fact]
        public void StringManager_TextOfMaxLength_IsValid()
        {
            // An eight-character text with MaxLength 8 sits exactly on the limit and must count as
            // valid.
            StringManager s = new StringManager("20240315") { MaxLength = 8 };
            Assert.Equal(StringManager.StringErrorStateEnum.NONE, s.Valid());
        }

        // Converts: a name written into a time-zone record and read back.
        [Fact]
        public void Converts_SetStringThenGetString_GivesTheTextBack()
        {
            byte[] data = new byte[64];
            // Writes the text at byte offset 4 of a 64-byte buffer. Reading with length 24 from
            // the same offset must give it back, accented letters included.
            Converts.SetString(data, 4, "Közép-Európa");
            Assert.Equal("Közép-Európa", Converts.GetString(data, 4, 24));
        }

        // Job 5: LogManager writes through FileStreamWithBackup and TextWriterTraceListenerWithTime.
        [Fact]
        public void LogManager_WritesTimedLinesToItsLogFile()
        {
            // A unique name keeps this run from appending to a log left by an earlier one.
            string name = "test_" + Guid.NewGuid().ToString("N") + ".log";
            Assert.True(LogManager.Instance.Open(name));
            LogManager.Instance.Log("első sor", LogLevel.INFO);
            LogManager.Instance.Log("második sor");
            LogManager.Instance.Close();

            // The manager writes under a Log folder beneath PathManager.CurrentPath.
            string path = Path.Combine(Path.Combine(PathManager.CurrentPath, "Log"), name);
            string[] lines = File.ReadAllLines(path);
            File.Delete(path);
            Assert.Equal(2, lines.Length);
            Assert.EndsWith(" INFO: első sor", lines[0]);
            // Log called without a level writes at DEBUG.
            Assert.EndsWith(" DEBUG: második sor", lines[1]);
            // Each line starts with a timestamp. DateTime.Parse throws, failing the test, if the
            // text before the level is not a date and time.
            DateTime.Parse(lines[0].Substring(0, lines[0].IndexOf(" INFO")));
        }
    }
}
