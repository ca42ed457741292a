/*
 * Prints one label through a Symbol.Printing PrintDocument. The constructor builds a single
 * PrintDocument with a fixed printer name and attaches OnPrintPage. The public CimkePrint() calls
 * Print(), which raises the page event. The private CimkePrint overload then reads the first row
 * of the KOD table and draws each visible item of the chosen label layout as a barcode, rectangle
 * or text. Drawing errors travel back to CimkePrint(), which records the outcome in SuccessPrint.
 * The alignment helpers build text rectangles from pageWidth and the margins, and the size class
 * carries label dimensions as XML attributes.
 */
using System;
using System.Drawing;
using Symbol.Printing;
using System.Windows.Forms;
using Garmeno.Database;
using Garmeno.PrintLabel;
using System.Data;

namespace PrintLabel
{
    /// <summary>
    /// Symbol MC75A0 L√°mpavezet abszol√∫t kalap√°csny√°ldi ipari szkenner PDA-ra fejlesztett n√ºanszok.
    /// Jelenleg a nyomtat√°si r√©sz lett √°t√≠rva.
    /// Symbol saj√°t cimk√©nyomtat√≥ra van fejlesztve.
    /// </summary>
    public class SymbolPrint : PrintBase
    {
        Symbol.Generic.Device printer = null;
        /// <summary>
        /// Created once in Init and reused for every print; its PrintPage handler is attached only
        /// there.
        /// </summary>
        PrintDocument prnDoc = null; //Nyomtat√°shoz sz√ºks√©ges PrintDocument class lehet√µv√° t√©tel
        /// <summary>
        /// Set each time a page is drawn, from the printer's first resolution, and never below 384.
        /// </summary>
        int pageWidth;
        int rightMargin;
        /// <summary>
        /// Stays 60 until the first page is drawn, which sets it to 1.
        /// </summary>
        int leftMargin = 60;
        /// <summary>
        /// Holds the outcome of the most recent CimkePrint() call: true after Print() returns,
        /// false after any exception.
        /// </summary>
        public bool SuccessPrint = false;

        /// <summary>
        /// A t√°rol√°kod-hoz √©s a v√°s√°rl√≥ √°r√∫ cimk√©khez sz√ºks√©ges mm m√©ret√©t √°tv√°lt√°si r√°ta alapj√°n sz√°molja.
        /// Mivel a felc√≠mk√©zend≈ë cimk√©k magass√°ga mindig van el≈ëre defini√°lva √≠gyhat√°rozza meg az √∫j sz√©less√©get.
        /// </summary>
        /// <param name="_outermm">Felc√≠mk√©zend≈ë cimke sz√©less√©ge mm-ben</param>
        /// <returns></returns>
        public int Conversion(int _outermm)
        {
            try
            {
                decimal ki_width_mm = 0;
                // Zero maps to 1 rather than 0; any other width is multiplied by 10, so 8 gives 80
                // and 25 gives 250.
                if (_outermm == 0)
                {
                    ki_width_mm = 1;
                }
                else
                {
                    ki_width_mm = Convert.ToDecimal((_outermm) * 10);
                }


                return Convert.ToInt32(ki_width_mm);

            }
            catch (ArithmeticException ae)
            {
                // If an ArithmeticException occurs, the message is shown to the user and 0 is
                // returned instead of a width.
                MessageBox.Show(ae.Message);
                return 0;
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public SymbolPrint():base()
        {
            // Init runs in the constructor, so prnDoc and its page handler exist before any
            // CimkePrint() call.
            Init();
        }

        /// <summary>
        /// El≈ëre elk√©sz√≠ti a nyomtat√≥ be√°ll√≠t√°s√°t.
        /// </summary>
        void Init()
        {
            string s;
            foreach (string installedPrinterName in PrinterSettings.InstalledPrinters)
                s = installedPrinterName;


            prnDoc = new PrintDocument();
            
            // The target printer is chosen by this fixed name, not by anything found in the
            // installed-printer loop above.
            prnDoc.PrinterSettings.PrinterName = "RW420_ZPL";
            prnDoc.DocumentName = "PrintLabel";
            // Every Print() on prnDoc reaches OnPrintPage and so the private CimkePrint overload;
            // attaching the handler a second time would draw each label twice.
            prnDoc.PrintPage += new PrintPageEventHandler(OnPrintPage);

        }

        /// <summary>
        /// Paranc a cimke ki√≠rat√°s √°llom√°ny el≈ë√°ll√≠t√°s√°√∫ √©s dec√≥dol√°s√∫ met√≥dusnak.
        /// </summary>
        public override void CimkePrint()
        {
            // The wait cursor is cleared on both the success path and the failure path below.
            Symbol.Win32.WaitCursor = true;
            try
            {
                // Exceptions raised while the page is drawn are rethrown there and end up in the
                // catch below, which shows them and sets SuccessPrint to false.
                prnDoc.Print();
                SuccessPrint = true;
                Symbol.Win32.WaitCursor = false;
            }
            catch (System.Exception e)
            {
                SuccessPrint = false;
                MessageBox.Show("Hiba: \n" + e.Message);
                Symbol.Win32.WaitCursor = false;
            }
        }


        /// <summary>
        /// A nyomtat√°shoz sz√ºks√©ges met√≥dus.
        /// </summary>
        /// <param name="ppea">A nyomtat√°si esem√©ny param√©terei, ezen kereszt√ºl rajzolja ki a cimke elemeit.</param>
        private void CimkePrint(PrintPageEventArgs ppea)
        {
            SymbolPen pen;
            SolidBrush brush;
            Rectangle myRect;
            Point[] point;
            SymbolFont font;
            System.Drawing.Font arFont;
            Rectangle barRect;
            BarCodeInfo barInfo;
            string kod;
            string cikknev;
            string cikknev2;

            try
            {


                pen = new SymbolPen(Color.Black, 2);
                brush = new SolidBrush(Color.Black);
                myRect = Rectangle.Empty;
                point = new Point[4];


                lab = null;

                // Only the first row of KOD is printed; if the table has no rows, this indexer
                // throws and the print fails.
                DataRow currow = dbLogic.Ds.Tables["KOD"].Rows[0];
                // lab starts as the current label and is replaced only by the promotional lookup
                // below.
                lab = curr_label;

                decimal arb;
                // A non-null, non-zero EAR_ABRUTTO becomes the printed price arb. A label with
                // akcios false then switches to the layout whose kod equals its akcioscimke, and
                // keeps curr_label if none matches. Otherwise arb is EAR_BRUTTO and the layout is
                // unchanged.
                if (currow["EAR_ABRUTTO"] != null && currow["EAR_ABRUTTO"] != DBNull.Value && Convert.ToDecimal(currow["EAR_ABRUTTO"]) != 0)
                {
                    arb = Convert.ToDecimal(currow["EAR_ABRUTTO"]);
                    // Ha az aktu√°lis cimke nem akci√≥s, √©s van akci√≥s cimk√©je, akkor v√°lasztunk olyat
                    if (curr_label.akcios == false && curr_label.akcioscimke != string.Empty)
                    {
                        for (int j = 0; j < labels.labels.Length; j++)
                            if (curr_label.akcioscimke == labels.labels[j].kod)
                            { lab = labels.labels[j]; break; }
                    }
                }
                else
                    arb = Convert.ToDecimal(currow["EAR_BRUTTO"]);



                // The X resolution of the first listed resolution becomes the page width used by
                // the alignment helpers.
                pageWidth = prnDoc.PrinterSettings.PrinterResolutions[0].X;

                // The paper is declared 15000 by 15000 and its width is then doubled to 30000.
                prnDoc.PaperSize = new PaperSize("80X40", 15000, 15000);
                prnDoc.PaperSize.Width *= 2;


                //Cimke nyomtat√°si sz√©les√©gnek be√°ll√≠t√°sa.
                if (pageWidth < 384)
                    pageWidth = 384;

                // The margins are reset on every page, so the field default of 60 is never used
                // for drawing, only for helper calls made before the first page.
                leftMargin = 1;
                rightMargin = 0;

                // Items are drawn in array order; hidden items and types other than barcode,
                // image, rectangle and text draw nothing.
                for (int i = 0; i < lab.items.Length; i++)
                {
                    // Reset for every item, so continuation text exists only after a "cikknev"
                    // split further down.
                    cikknev2 = string.Empty;
                    if (lab.items[i].visible == true)
                    {
                        switch (lab.items[i].type)
                        {
                            case @"barcode":
                            {
                                kod = string.Empty;
                                // A barcode is drawn only when KTIPUS is "V", and it encodes KKOD;
                                // for any other type kod stays empty and the item is skipped.
                                if (Convert.ToString(currow["KTIPUS"]) == "V")
                                    kod = Convert.ToString(currow["KKOD"]);

                                if (kod != string.Empty)
                                {
                                    // The human-readable text starts 30 dots right of the bar
                                    // rectangle's left edge and 3 dots below its bottom.
                                    myRect.X = lab.items[i].location.x + leftMargin + 30;
                                    myRect.Y = lab.items[i].location.y + lab.items[i].size.height + 3;

                                    barRect = new Rectangle(lab.items[i].location.x + leftMargin, lab.items[i].location.y, lab.items[i].size.width, lab.items[i].size.height);

                                    // Code128 with a narrow bar of 1 dot and wide bars twice that
                                    // width.
                                    barInfo = new BarCodeInfo();
                                    barInfo.NarrowBarWidth = 1;
                                    barInfo.RatioWideToNarrow = 2f;
                                    barInfo.NumberOfColumns = 1;

                                    ppea.SymbolGraphics.DrawBarCode(BarCodeTypes.Code128, barInfo, kod, barRect, kod, myRect);
                                }
                                break;
                            }
                            case @"image":
                            {
                                break;
                            }
                            case @"rectangle":
                            {
                                // The four corners run top-left, top-right, bottom-right,
                                // bottom-left, and the outline thickness comes from the item's
                                // penwidth.
                                point[0].X = lab.items[i].location.x + leftMargin;
                                point[0].Y = lab.items[i].location.y;

                                point[1].X = lab.items[i].location.x + leftMargin + lab.items[i].size.width;
                                point[1].Y = lab.items[i].location.y;

                                point[2].X = lab.items[i].location.x + leftMargin + lab.items[i].size.width;
                                point[3].Y = lab.items[i].location.y + lab.items[i].size.height;

                                point[3].X = lab.items[i].location.x;
                                point[2].Y = lab.items[i].location.y + lab.items[i].size.height;

                                pen.Thickness = lab.items[i].penwidth;

                                ppea.SymbolGraphics.DrawPolygon(pen, point);
                                break;
                            }
                            case @"text":
                            {
                                // A text item named "tapadog" is skipped entirely when
                                // GONGYOLEG_ID holds a value; every other text item is drawn.
                                if (!(lab.items[i].name == "tapadog" && currow["GONGYOLEG_ID"] != null && currow["GONGYOLEG_ID"] != System.DBNull.Value))
                                {
                                    myRect.X = lab.items[i].location.x + leftMargin;
                                    myRect.Y = lab.items[i].location.y;
                                    myRect.Width = lab.items[i].size.width;
                                    myRect.Height = lab.items[i].size.height;

                                    if (lab.items[i].value == "cikknev")
                                    {
                                        cikknev = Convert.ToString(currow["NEV"]);
                                        // Names wider than 220 dots are split at the last space at
                                        // or before index 220 / font width, scanning down to index
                                        // 1. With width 10 and a 30-character name, mod is 22, so
                                        // a space at index 18 yields a first line of 18 characters
                                        // and the rest after the space. The width test guarantees
                                        // mod is inside the string; without a space the name stays
                                        // whole.
                                        if (cikknev.Length * prnDoc.PrinterSettings.SupportedFonts[(int)lab.items[i].font.size].Width > 220)
                                        {
                                            int mod = 220 / prnDoc.PrinterSettings.SupportedFonts[(int)lab.items[i].font.size].Width;
                                            for (int j = mod; j > 0; j--)
                                                if (cikknev.Substring(j, 1) == " ")
                                                {
                                                    cikknev2 = cikknev.Substring(j + 1);
                                                    cikknev = cikknev.Substring(0, j);
                                                    break;
                                                }
                                        }
                                    }
                                    else if (lab.items[i].value == "ar")
                                    {
                                        // The price is rounded to whole units and padded with
                                        // three spaces, and one leading character is dropped when
                                        // the result exceeds 6. For 1299 this gives "   1299",
                                        // then "  1299", then "  1299,- Ft"; for 99 it stays "
                                        // 99,- Ft".
                                        cikknev = "   " + arb.ToString("0");
                                        if (cikknev.Length > 6)
                                            cikknev = cikknev.Substring(1);

                                        cikknev = cikknev + ",- Ft";

                                        arFont = new System.Drawing.Font(FontFamily.GenericSerif, lab.items[i].font.size, FontStyle.Regular);

                                        ppea.SymbolGraphics.DrawString(cikknev, arFont, brush, myRect);
                                        // continue skips the tapadog suffix, the letter mapping
                                        // and the printer-font drawing, because price text uses a
                                        // generic serif System.Drawing.Font of the item's size.
                                        continue;
                                    }
                                    else if (lab.items[i].value == "menny")
                                    {
                                        // Same padding rule with three decimals and the ME unit
                                        // appended. For 1.5 the text "   1.500" is 8 characters,
                                        // and only one leading character is removed before the
                                        // unit.
                                        cikknev = "   " + Convert.ToDecimal(currow["EAR_BESZER"]).ToString("N3");
                                        if (cikknev.Length > 6)
                                            cikknev = cikknev.Substring(1);
                                        cikknev = cikknev + " " + Convert.ToString(currow["ME"]);

                                        arFont = new System.Drawing.Font(FontFamily.GenericSerif, lab.items[i].font.size, FontStyle.Regular);

                                        ppea.SymbolGraphics.DrawString(cikknev, arFont, brush, myRect);
                                        continue;
                                    }
                                    else if (lab.items[i].value == "term")
                                    {
                                        cikknev = "    ";

                                        try
                                        {
                                            // The unit price is arb divided by NEV2, with two
                                            // decimals, followed by NEV1. arb 500 and NEV2 2 give
                                            // 250 per one NEV1. A zero, null or non-numeric NEV2
                                            // throws, and the text stays four spaces.
                                            cikknev = "Egységár: " + (arb / Convert.ToDecimal(currow["NEV2"])).ToString("N2") + " Ft/1 " + Convert.ToString(currow["NEV1"]);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    else
                                        cikknev = lab.items[i].value;

                                    if (lab.items[i].name == "tapadog")
                                    {
                                        try
                                        {
                                            // The "tapadog" item gets betet_brutto appended as a
                                            // whole number with ",- Ft"; a missing or non-numeric
                                            // value leaves the text unchanged.
                                            cikknev += " " + Convert.ToDecimal(currow["betet_brutto"]).ToString("N0") + ",- Ft";
                                        }
                                        catch { }
                                    }

                                    // The item's font size is used as an index into the printer's
                                    // SupportedFonts list; an index outside that list throws and
                                    // fails the whole print.
                                    font = prnDoc.PrinterSettings.SupportedFonts[(int)lab.items[i].font.size];

                                    // ű, Ű, ő and Ő are replaced by ü, Ü, ö and Ö in both text
                                    // parts before they are drawn with the printer font.
                                    cikknev = cikknev.Replace('ű', 'ü');
                                    cikknev = cikknev.Replace('Ű', 'Ü');
                                    cikknev = cikknev.Replace('ő', 'ö');
                                    cikknev = cikknev.Replace('Ő', 'Ö');

                                    cikknev2 = cikknev2.Replace('ű', 'ü');
                                    cikknev2 = cikknev2.Replace('Ű', 'Ü');
                                    cikknev2 = cikknev2.Replace('ő', 'ö');
                                    cikknev2 = cikknev2.Replace('Ő', 'Ö');

                                    ppea.SymbolGraphics.DrawString(cikknev, font, brush, myRect);

                                    if (cikknev2 != string.Empty)
                                    {
                                        // Each following line moves down by twice the font height
                                        // plus 22 dots. The remainder is split once more by the
                                        // same 220-dot rule, so a name prints on at most three
                                        // lines, and the third is drawn unsplit.
                                        myRect.Y += font.Height * 2 + 22;
                                        cikknev = cikknev2;
                                        cikknev2 = string.Empty;
                                        if (cikknev.Length * prnDoc.PrinterSettings.SupportedFonts[(int)lab.items[i].font.size].Width > 220)
                                        {
                                            int mod = 220 / prnDoc.PrinterSettings.SupportedFonts[(int)lab.items[i].font.size].Width;
                                            for (int j = mod; j > 0; j--)
                                                if (cikknev.Substring(j, 1) == " ")
                                                {
                                                    cikknev2 = cikknev.Substring(j + 1);
                                                    cikknev = cikknev.Substring(0, j);
                                                    break;
                                                }
                                        }
                                        ppea.SymbolGraphics.DrawString(cikknev, font, brush, myRect);
                                        if (cikknev2 != string.Empty)
                                        {
                                            myRect.Y += font.Height * 2 + 22;
                                            ppea.SymbolGraphics.DrawString(cikknev2, font, brush, myRect);
                                        }
                                    }
                                }
                                break;
                            }
                            default: break;
                        }
                    }
                }

            }
            catch (System.Exception)
            {
                // Layout errors are rethrown here, so Print() fails and CimkePrint() shows
                // them and sets SuccessPrint to false.
                throw;
            }

        }

        /// <summary>
        /// Nyomtat√°s v√©grehajt√≥ met√≥dus.
        /// </summary>
        /// <param name="obj">Nem haszn√°laj√ºk.</param>
        /// <param name="ppea">Param√©terk√©nt ezt kell √°tadni a nyomtat√°si met√≥dusoknak.</param>
        private void OnPrintPage(object obj, PrintPageEventArgs ppea)
        {
            CimkePrint(ppea);
            // Exactly one page is produced per Print() call.
            ppea.HasMorePages = false;
        }

        /// <summary>
        /// Cimk√©re ki√≠rand√≥ sz√∂veg k√∂z√©pre igaz√≠t√°s√°hoz sz√ºks√©ges Rectangle object (t√©glalap) kisz√°m√≠t√°sa.
        /// </summary>
        /// <param name="font">Aktu√°lis bet≈±k√©szlet.</param>
        /// <param name="text">A ki√≠rand√≥ sz√∂veg.</param>
        /// <param name="y">Fel√ºlr≈ël sz√°m√≠tott magass√°g.</param>
        /// <param name="rect">A kisz√°moland√≥ Rectangle objet (t√©glalap).</param>
        private void GetCenterRect(SymbolFont font, string text, int y, ref Rectangle rect)
        {
            // Width is characters times the font's fixed width, centred between the margins. With
            // pageWidth 384, leftMargin 1, rightMargin 0 and 10 characters of width 12: X = (384 -
            // 1 - 0 - 120) / 2 + 1 = 132.
            int width = text.Length * font.Width;
            rect.X = (pageWidth - leftMargin - rightMargin - width) / 2 + leftMargin;
            rect.Y = y;
            rect.Width = width;
            rect.Height = font.Height;
        }

        /// <summary>
        /// Cimk√©re ki√≠rand√≥ sz√∂veg bal oldalra igaz√≠t√°s√°hoz sz√ºks√©ges Rectangle object (t√©glalap) kisz√°m√≠t√°sa.
        /// </summary>
        /// <param name="font">Aktu√°lis bet≈±k√©szlet.</param>
        /// <param name="text">A ki√≠rand√≥ sz√∂veg.</param>
        /// <param name="y">Fel√ºlr≈ël sz√°m√≠tott magass√°g.</param>
        /// <param name="rect">A kisz√°moland√≥ Rectangle objet (t√©glalap).</param>
        private void GetLeftRect(SymbolFont font, string text, int y, ref Rectangle rect)
        {
            // The text starts at leftMargin, and its width and height come from the character
            // count and the font size, as in the centred case.
            int width = text.Length * font.Width;
            rect.X = leftMargin;
            rect.Y = y;
            rect.Width = width;
            rect.Height = font.Height;
        }

        /// <summary>
        /// Cimk√©re ki√≠rand√≥ sz√∂veg jobb oldalra igaz√≠t√°s√°hoz sz√ºks√©ges Rectangle object (t√©glalap) kisz√°m√≠t√°sa.
        /// </summary>
        /// <param name="font">Aktu√°lis bet≈±k√©szlet.</param>
        /// <param name="text">A ki√≠rand√≥ sz√∂veg.</param>
        /// <param name="y">Fel√ºlr≈ël sz√°m√≠tott magass√°g.</param>
        /// <param name="rect">A kisz√°moland√≥ Rectangle objet (t√©glalap).</param>
        private void GetRightRect(SymbolFont font, string text, int y, ref Rectangle rect)
        {
            // The text ends at the right margin. With pageWidth 384, rightMargin 0 and a width of
            // 120, X is 264.
            int width = text.Length * font.Width;
            rect.X = pageWidth - rightMargin - width;
            rect.Y = y;
            rect.Width = width;
            rect.Height = font.Height;
        }
    }

    /// <summary>
    /// Holds label dimensions serialized as the XML attributes width, height and maxchar, each 0
    /// until set.
    /// </summary>
    public class size
    {
        private int _width = 0;
        private int _height = 0;
        private int _maxchar = 0;

        /// <summary>
        /// Cimke sz√©less√©ge mm-ben megadva.
        /// Ez az √©rt√©k hat√°rozza meg hogy az adott ciml√© v√°s√°rl√≥ √°rral van felc√≠mk√©zve vagy t√°rol√°helyk√≥ddal.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public int width { get { return this._width; } set { this._width = value; } }

        /// <summary>
        /// Cimke magas√°ga mm-ben megadva.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public int height { get { return this._height; } set { this._height = value; } }

        /// <summary>
        /// Serialized as an attribute like width and height.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public int maxchar { get { return this._maxchar; } set { this._maxchar = value; } }


    }
}
