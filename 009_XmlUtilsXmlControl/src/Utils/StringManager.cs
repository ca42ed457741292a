namespace XmlUtils.XmlControl.Utils
{
    using System;
    using System.Drawing;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Globalization;

    /// <summary>
    /// A string üzeneteket kezelő osztály
    /// </summary>
    public class StringManager
    {
        /// <summary>
        /// fennálló hibaállapot
        /// </summary>
        public enum StringErrorStateEnum
        {
            NONE = 0,
            SHORTER = 1,
            LONGER = 2,
            NOTNUMBER = 3
        }

        /// <summary>
        /// a kezelt string
        /// </summary>
        private string _text = "";

        /// <summary>
        /// a minimum hossz
        /// </summary>
        private int _minlength = -1;

        /// <summary>
        /// a maximum hossz
        /// </summary>
        private int _maxlength = -1;

        /// <summary>
        /// Formázó maszk
        /// </summary>
        private string _format = string.Empty;

        /// <summary>
        /// Osztályosítás
        /// </summary>
        /// <param name="text">Kezelt string</param>
        public StringManager(string text)
        {
            _text = text;
        }

        /// <summary>
        /// Osztály kosnstruálása üreslerőkkel
        /// </summary>
        public StringManager()
        {
            _text = "";
        }

        /// <summary>
        /// A string értékét helyetteisítő tulajdonság
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// A minimum hosszúság
        /// </summary>
        public int MinLength
        {
            get { return _minlength; }
            set
            {
                if ((value < -1))
                {
                    throw new InvalidCastException("Hibás MinLength érték! " + value);
                }
                _minlength = value;
            }
        }

        /// <summary>
        /// A maximum hossz hibaállapota
        /// </summary>
        public int MaxLength
        {
            get { return _maxlength; }
            set
            {
                if ((value > 32767))
                {
                    throw new InvalidCastException("Hibás MaxLength érték! " + value);
                }
                _maxlength = value;
            }
        }

        /// <summary>
        /// Szám e
        /// </summary>
        public bool Numbers { get; set; }

        /// <summary>
        /// Formázó maszk
        /// </summary>
        public string Mask
        {
            get { return _format; }
            set { _format = value; }
        }

        /// <summary>
        /// Az aktuális formátumvasználatot figyelembe vevő szöveg
        /// </summary>
        public string FormatText
        {
            get
            {
                return _text;
            }
        }

        /// <summary>
        /// Ellenőrzi, hogy a string megfelel-e a feltételeknek
        /// </summary>
        /// <returns>a string állapota</returns>
        public StringErrorStateEnum Valid()
        {
            // Length rules are checked before the number rule, so a text that is both too long and
            // not numeric reports LONGER, and the first failing rule wins.
            var n = _text.Length;
            // A MinLength of -1 switches the minimum check off; the setter rejects anything below
            // -1.
            if ((_minlength > -1))
            {
                if ((n < _minlength))
                {
                    return StringErrorStateEnum.SHORTER;
                }
            }

            // MaxLength -1 switches this check off. The setter only caps the value at 32767, so
            // other negatives also leave the check off.
            if ((_maxlength > -1))
            {
                // The test is >, so a text exactly MaxLength long still passes. With MaxLength 10,
                // lengths 0 to 10 pass.
                if ((n > _maxlength))
                {
                    return StringErrorStateEnum.LONGER;
                }
            }

            if ((Numbers))
            {
                try
                {
                    // Convert.ToDecimal uses the current culture, so the accepted decimal
                    // separator follows the thread culture. Any parse failure, including overflow,
                    // is reported as NOTNUMBER.
                    System.Convert.ToDecimal(_text);
                }
                catch
                {
                    return StringErrorStateEnum.NOTNUMBER;
                }
            }

            return StringErrorStateEnum.NONE;
        }

        /// <summary>
        /// A szöveg stlusraendelése
        /// </summary>
        /// <returns>a modos1tott szöveg</returns>
        public static string ParseText(string s, System.Drawing.Graphics gx, System.Drawing.Font f, int w)
        {
            var ret = s;
            var t = gx.MeasureString(s, f);
            // If the whole string fits, it is returned unchanged without being split.
            if ((t.Width < w))
            {
                return ret;
            }

            var key = 0;
            ret = "";
            for (var i = 0; i < s.Length; i++)
            {
                // This measures the segment from the last break up to, but not including,
                // character i, so the width check always trails the scan by one character.
                t = gx.MeasureString(s.Substring(key, i - key), f);

                var dist = w - (int)t.Width;
                // A break is made once fewer than 4 pixels remain. The "/n" appended here is a
                // literal slash and n, not a newline; TextFirst later splits on the same two
                // characters.
                if ((dist < 4))
                {
                    ret += string.Format("{0}/n", s.Substring(key, i - key));
                    key = i;
                }
            }

            // key never exceeds s.Length, so this branch always runs and appends whatever remains
            // after the last break.
            if ((key <= s.Length))
            {
                ret += s.Substring(key, s.Length - key);
            }

            return ret;
        }

        /// <summary>
        /// A szöveg bevágása az összetartozás növelésére adott max szélességre
        /// </summary>
        /// <param name="s">string amit belágáemlita</param>
        /// <param name="spaceForText">Hely amibe nem mehet bel</param>
        /// <returns>A belógó szöveg</returns>
        public static string CutDownStringToFitWidth(string s, System.Drawing.Graphics gs, System.Drawing.Font font, int spaceForText)
        {
            var textSize = gs.MeasureString(s, font);
            var i = -1;
            while ((textSize.Width > spaceForText))
            {
                // The target length scales the character count by the ratio of available width to
                // measured width. Each pass subtracts one more (i starts at -1), so the loop keeps
                // shrinking even when rounding would stall it. For example, 40 chars measuring 200
                // px into 100 px gives 20 + 1 = 21 on the first pass.
                var neededCuts = (int)System.Math.Round((double)((s.Length * spaceForText) / textSize.Width)) - i;
                var start = s.Length - neededCuts;
                // This keeps the first half of neededCuts and the matching tail, joined by '~', so
                // both ends of the text stay visible.
                var news = string.Format("{0}~{1}", s.Substring(0, neededCuts / 2), s.Substring((start + (neededCuts / 2))));
                s = news;
                textSize = gs.MeasureString(s, font);
                i = (i + 1);
            }

            return s;
        }

        /// <summary>
        /// Dátum formátum e
        /// </summary>
        /// <param name="value">string érték</param>
        /// <returns>igaz, ha igen</returns>
        public static bool IsDate(string value) 
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            try
            {
                // DateTime.Parse follows the current culture, so whether a string counts as a date
                // depends on the thread culture.
                DateTime.Parse(value);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Szám e?
        /// </summary>
        /// <param name="value">string érték</param>
        /// <returns>igaz, hogy szám</returns>
        public static bool IsNumber(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            try
            {
                // NumberStyles.Any accepts signs, thousands separators, currency symbols and
                // exponents, so this is much looser than IsPositiveNumber.
                Double.Parse(value, NumberStyles.Any);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Pozitív szám e
        /// </summary>
        /// <param name="value">string érték</param>
        /// <returns>igaz, ha pozitív</returns>
        public static bool IsPositiveNumber(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            // Only ASCII-style digit runs match. Signs, separators and decimal points fail, and
            // "0" counts as positive.
            var positiveNumberRegex = new Regex("^\\d+$");
            if (positiveNumberRegex.IsMatch(value))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Betű e?
        /// </summary>
        /// <param name="value">string érték</param>
        /// <returns>igaz, ha betű</returns>
        public static bool IsLetter(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            // Every character must be a letter, so spaces or digits anywhere make the result
            // false.
            foreach (char c in value.ToCharArray())
            {
                if (!char.IsLetter(c))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Replacer
        /// </summary>        
        private static string CapitalizeMatch(string value)
        {
            // match[0] needs a non-empty string, so an empty value throws here.
            var match = value;
            match = (System.Char.ToUpper(match[0]) + match.Substring(1, (match.Length - 1)).ToLower());
            return match;
        }

        /// <summary>
        /// Capitalize string
        /// </summary>
        public static string Capitalize(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            // Each word gets an upper-case first letter and a lower-case remainder.
            var testvalue = Regex.Replace(value, "\\w+", m => CapitalizeMatch(m.Value));
            return testvalue;
        }

        /// <summary>
        /// Egy karaktert string-re cserél (UTF ékezetes karakter konverzió ANSI)
        /// </summary>
        /// <param name="value">Eredeti string</param>
        /// <returns>kész string</returns>
        public static string Reduce(string value)
        {
            // Only the Hungarian accented vowels listed are mapped; all other characters pass
            // through unchanged.
            var replace = new StringBuilder(value);
            replace.Replace('Ö', 'O');
            replace.Replace('Ő', 'O');
            replace.Replace('Ó', 'O');         
            replace.Replace('Í', 'I');
            replace.Replace('É', 'E');
            replace.Replace('Á', 'A');
            replace.Replace('Ű', 'U');
            replace.Replace('Ü', 'U');
            replace.Replace('Ú', 'U');
            replace.Replace('ö', 'o');
            replace.Replace('ő', 'o');
            replace.Replace('ó', 'o');          
            replace.Replace('í', 'i');
            replace.Replace('é', 'e');
            replace.Replace('á', 'a');
            replace.Replace('ű', 'u');
            replace.Replace('ü', 'u');
            replace.Replace('ú', 'u');
            return replace.ToString();
        }

        /// <summary>
        /// text szöveg feldolgozása
        /// </summary>
        /// <param name="text">Feldolgozandó szöveg</param>
        /// <returns>feldolgozott szöveg</returns>
        public static string TextFirst(string text)
        {
            string s1;
            // This splits on the literal two-character "/n" marker produced by ParseText,
            // returning the text before the first marker or the whole text if there is none.
            var t = text.IndexOf("/n"); 
            if (t > -1)
            {
                s1 = text.Substring(0, t);
            }
            else
            {
                s1 = text;
            }

            return s1;
        }
    }
}
