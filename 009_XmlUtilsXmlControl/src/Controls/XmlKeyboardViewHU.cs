/*
 * Builds the on-screen keyboard layouts for Hungarian input as fresh objects on every call. The
 * numeric and lowercase layouts come in two forms: a flat XmlKeyboardDataCollection filled through
 * its Add method, and an XmlKeyboardView whose Buttons list holds XmlKeyboardButton instances. The
 * uppercase and both accented layouts exist only as views. Each layout is a fixed sequence of
 * buttons, each with a character, a caption and an XmlKeyboardFunctionEnum value, and every view
 * ends with the same six function keys. The class also keeps, for digits 2 to 9, the lowercase and
 * uppercase letter groups of a phone keypad, with 7 and 9 holding four letters each.
 */
using System.Collections.Generic;
using XmlUtils.XmlControl.Interfaces;

namespace XmlUtils.XmlControl.Controls
{
    /// <summary>
    /// Billentyűzet osztály
    /// </summary>
    public class XmlKeyboardViewHU
    {
        /// <summary>
        /// Üres karakter
        /// </summary>
        private const char EMPTY_CHAR = '\0';

        /// <summary>
        /// Szám billentyűzet
        /// </summary>
        private const string NUMERIC_KEYBOARD_NAME = "Számok";

        /// <summary>
        /// Kisbetűs billentyűzet
        /// </summary>
        private const string LOWERCASE_KEYBOARD_NAME = "Kisbetűk";

        /// <summary>
        /// Nagybetűs billentyűzet
        /// </summary>
        private const string UPPERCASE_KEYBOARD_NAME = "Nagybetűk";

        /// <summary>
        /// Ékezetes - kisbetük
        /// </summary>
        private const string ACCENT_LOWERCASE_KEYBOARD_NAME = "KisÉkezetek";

        /// <summary>
        /// Ékezetes - nagybetük
        /// </summary>
        private const string ACCENT_UPPERCASE_KEYBOARD_NAME = "NagyÉkezetek";

        /// <summary>
        /// Billentyűzet kezelés (számok) XmlKeyboardButton gyűjtéménnyel
        /// </summary>
        /// <returns>XmlKeyboardDataCollection <see cref="XmlKeyboardDataCollection"/></returns>
        public static XmlKeyboardDataCollection KeyboardDataNumeric()
        {
            // The entries are appended one after another, so their order in the collection is the
            // only thing that fixes where each key sits; inserting or removing an entry shifts
            // every key after it.
            XmlKeyboardDataCollection buttons = new XmlKeyboardDataCollection();
            // The sequence has 30 entries. Read in groups of five, it gives six rows: a row of
            // padding, then three rows each made of one padding entry, three digits and an
            // operator, then a row of padding, '.', '0', ',' and '+', then four padding entries
            // and CLEAR.
            buttons.Add(' ', "", XmlKeyboardFunctionEnum.EMPTY, false);
            buttons.Add(' ', "", XmlKeyboardFunctionEnum.EMPTY, false);
            buttons.Add(' ', "", XmlKeyboardFunctionEnum.EMPTY, false);
            buttons.Add(' ', "", XmlKeyboardFunctionEnum.EMPTY, false);
            buttons.Add(' ', "", XmlKeyboardFunctionEnum.EMPTY, false);
            buttons.Add(' ', "", XmlKeyboardFunctionEnum.EMPTY, false);
            // Digit entries leave out the fourth argument, while every padding and symbol entry
            // here passes false, so the digits take whatever default Add supplies.
            buttons.Add('1', "1", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('2', "2", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('3', "3", XmlKeyboardFunctionEnum.KEY);
            // The operator keys '/', '*', '-' and the later ',' and '+' are typed FUNCTION2 rather
            // than KEY, which sets them apart from the plain digits.
            buttons.Add('/', "/", XmlKeyboardFunctionEnum.FUNCTION2, false);
            // This padding entry starts the second group of five. Removing it would move '4', '5'
            // and '6' one slot forward and break the column alignment with '1', '2' and '3'.
            buttons.Add(' ', "", XmlKeyboardFunctionEnum.EMPTY, false);
            buttons.Add('4', "4", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('5', "5", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('6', "6", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('*', "*", XmlKeyboardFunctionEnum.FUNCTION2, false);
            // This padding entry opens the third group of five and keeps '7', '8' and '9' in the
            // same columns as the digits above.
            buttons.Add(' ', "", XmlKeyboardFunctionEnum.EMPTY, false);
            buttons.Add('7', "7", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('8', "8", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('9', "9", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('-', "-", XmlKeyboardFunctionEnum.FUNCTION2, false);
            // Row-leading padding for the group that holds '.', '0', ',' and '+'. It is the fourth
            // such entry after the first full row of padding.
            buttons.Add(' ', "", XmlKeyboardFunctionEnum.EMPTY, false);
            // The decimal point is the only entry typed FUNCTION1. The comma right after '0' is
            // typed FUNCTION2, like the operators, so the two separators are told apart by their
            // function value.
            buttons.Add('.', ".", XmlKeyboardFunctionEnum.FUNCTION1, false);
            buttons.Add('0', "0", XmlKeyboardFunctionEnum.KEY);
            buttons.Add(',', ",", XmlKeyboardFunctionEnum.FUNCTION2, false);
            buttons.Add('+', "+", XmlKeyboardFunctionEnum.FUNCTION2, false);
            // These four padding entries and the CLEAR entry fill the final group of five, which
            // brings the count to 30, the same size as the lowercase data collection.
            buttons.Add(' ', "", XmlKeyboardFunctionEnum.EMPTY, false);
            buttons.Add(' ', "", XmlKeyboardFunctionEnum.EMPTY, false);
            buttons.Add(' ', "", XmlKeyboardFunctionEnum.EMPTY, false);
            buttons.Add(' ', "", XmlKeyboardFunctionEnum.EMPTY, false);
            // CLEAR is the only entry in this collection given true as its fourth argument. Its
            // character is a space, and the caption and function value identify it.
            buttons.Add(' ', "CLEAR", XmlKeyboardFunctionEnum.CLEAR, true);
            // This name constant is also given to the KeyboardNumeric view, so the data and view
            // forms of the numeric layout carry the same Name.
            buttons.Name = NUMERIC_KEYBOARD_NAME;
            buttons.IsNumeric = true;
            // A new collection is built on each call, so a caller that changes the result does not
            // affect any later call.
            return buttons;
        }

        /// <summary>
        /// Billentyűzet kezelés (számok)
        /// </summary>
        /// <returns>XmlKeyboardView <see cref="XmlKeyboardView"/></returns>
        public static XmlKeyboardView KeyboardNumeric()
        {
            // The view form collects its buttons in a plain List and assigns it to Buttons only
            // once the list is complete.
            XmlKeyboardView keyboard = new XmlKeyboardView();
            IList<IXmlKeyboardButton> buttons = new List<IXmlKeyboardButton>();
            // The digits run from 1 to 9 and then 0, so zero is the tenth button rather than the
            // first.
            buttons.Add(new XmlKeyboardButton('1', "1", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('2', "2", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('3', "3", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('4', "4", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('5', "5", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('6', "6", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('7', "7", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('8', "8", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('9', "9", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('0', "0", XmlKeyboardFunctionEnum.KEY));
            // Five padding buttons follow the ten digits. Unlike the data collection, they are
            // typed KEY with a space character, an empty caption and false, which brings the count
            // to 15 before the function keys.
            buttons.Add(new XmlKeyboardButton(' ', "", XmlKeyboardFunctionEnum.KEY, false));
            buttons.Add(new XmlKeyboardButton(' ', "", XmlKeyboardFunctionEnum.KEY, false));
            buttons.Add(new XmlKeyboardButton(' ', "", XmlKeyboardFunctionEnum.KEY, false));
            buttons.Add(new XmlKeyboardButton(' ', "", XmlKeyboardFunctionEnum.KEY, false));
            buttons.Add(new XmlKeyboardButton(' ', "", XmlKeyboardFunctionEnum.KEY, false));
            // The six function keys start here (left switch, right switch, space, numeric switch,
            // backspace, enter), which makes 21 buttons in all.
            buttons.Add(new XmlKeyboardButton(' ', "«", XmlKeyboardFunctionEnum.SWITCHLEFT));
            buttons.Add(new XmlKeyboardButton(' ', "»", XmlKeyboardFunctionEnum.SWITCHRIGHT));
            // In this view SPACE and the "123" key are passed false explicitly. The letter and
            // accented views leave out that argument for the same keys.
            buttons.Add(new XmlKeyboardButton(' ', "SPACE", XmlKeyboardFunctionEnum.SPACE, false));
            // The "123" key is present even on the numeric layout, so every layout offers the
            // same function key block.
            buttons.Add(new XmlKeyboardButton(' ', "123", XmlKeyboardFunctionEnum.SWITCHNUMERIC, false));
            // Backspace and Enter use the three-argument constructor, as they do in every other
            // view in this class.
            buttons.Add(new XmlKeyboardButton(' ', "<-", XmlKeyboardFunctionEnum.BACKSPACE));
            buttons.Add(new XmlKeyboardButton(' ', "ENTER", XmlKeyboardFunctionEnum.ENTER));
            // Only this view sets IsNumeric. The other views set just Name and Buttons and leave
            // IsNumeric at whatever XmlKeyboardView defaults to.
            keyboard.Name = NUMERIC_KEYBOARD_NAME;
            keyboard.Buttons = buttons;
            keyboard.IsNumeric = true;
            return keyboard;
        }

        /// <summary>
        /// Billentyűzet kezelés (kisbetük) XmlKeyboardButton gyűjtéménnyel
        /// </summary>
        /// <returns>XmlKeyboardDataCollection <see cref="XmlKeyboardDataCollection"/></returns>
        public static XmlKeyboardDataCollection KeyboardDataLowerCase()
        {
            // The lowercase data collection lists the 26 letters a to z in alphabetical order, all
            // typed KEY with the fourth argument left out.
            XmlKeyboardDataCollection buttons = new XmlKeyboardDataCollection();
            buttons.Add('a', "a", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('b', "b", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('c', "c", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('d', "d", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('e', "e", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('f', "f", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('g', "g", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('h', "h", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('i', "i", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('j', "j", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('k', "k", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('l', "l", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('m', "m", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('n', "n", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('o', "o", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('p', "p", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('q', "q", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('r', "r", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('s', "s", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('t', "t", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('u', "u", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('v', "v", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('w', "w", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('x', "x", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('y', "y", XmlKeyboardFunctionEnum.KEY);
            buttons.Add('z', "z", XmlKeyboardFunctionEnum.KEY);
            // Two padding entries, SPACE and CLEAR follow the letters, giving 26 + 4 = 30 entries,
            // the same total as the numeric data collection.
            buttons.Add(' ', "", XmlKeyboardFunctionEnum.EMPTY, false);
            buttons.Add(' ', "", XmlKeyboardFunctionEnum.EMPTY, false);
            // SPACE is passed false and CLEAR true, the same flag CLEAR has in the numeric data
            // collection.
            buttons.Add(' ', "SPACE", XmlKeyboardFunctionEnum.SPACE, false);
            buttons.Add(' ', "CLEAR", XmlKeyboardFunctionEnum.CLEAR, true);
            // IsNumeric is set to false explicitly and IsLetter to true. The numeric data
            // collection sets only IsNumeric, so its IsLetter keeps the collection's default.
            buttons.Name = LOWERCASE_KEYBOARD_NAME;
            buttons.IsNumeric = false;
            buttons.IsLetter = true;
            return buttons;
        }

        /// <summary>
        /// Billentyűzet kezelés (kisbetüs)
        /// </summary>
        /// <returns>XmlKeyboardView <see cref="XmlKeyboardView"/></returns>
        public static XmlKeyboardView KeyboardLowerCase()
        {
            // The lowercase view repeats a to z in the same order as the data collection. It swaps
            // the data collection's tail for the shared six-key function block.
            XmlKeyboardView keyboard = new XmlKeyboardView();
            IList<IXmlKeyboardButton> buttons = new List<IXmlKeyboardButton>();
            buttons.Add(new XmlKeyboardButton('a', "a", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('b', "b", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('c', "c", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('d', "d", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('e', "e", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('f', "f", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('g', "g", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('h', "h", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('i', "i", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('j', "j", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('k', "k", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('l', "l", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('m', "m", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('n', "n", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('o', "o", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('p', "p", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('q', "q", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('r', "r", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('s', "s", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('t', "t", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('u', "u", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('v', "v", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('w', "w", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('x', "x", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('y', "y", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('z', "z", XmlKeyboardFunctionEnum.KEY));
            // A single padding button follows z, so the letters plus padding make 27 buttons and
            // the function block brings the total to 33.
            buttons.Add(new XmlKeyboardButton(' ', "", XmlKeyboardFunctionEnum.KEY, false));
            // The function block order (left, right, space, 123, backspace, enter) matches the
            // numeric view, so a key keeps its place in the block when layouts are switched.
            buttons.Add(new XmlKeyboardButton(' ', "«", XmlKeyboardFunctionEnum.SWITCHLEFT));
            buttons.Add(new XmlKeyboardButton(' ', "»", XmlKeyboardFunctionEnum.SWITCHRIGHT));
            // Here SPACE and the "123" key use the constructor's default fourth argument, where
            // the numeric view passes false for them.
            buttons.Add(new XmlKeyboardButton(' ', "SPACE", XmlKeyboardFunctionEnum.SPACE));
            buttons.Add(new XmlKeyboardButton(' ', "123", XmlKeyboardFunctionEnum.SWITCHNUMERIC));
            buttons.Add(new XmlKeyboardButton(' ', "<-", XmlKeyboardFunctionEnum.BACKSPACE));
            buttons.Add(new XmlKeyboardButton(' ', "ENTER", XmlKeyboardFunctionEnum.ENTER));
            // Only Name and Buttons are assigned, so IsNumeric is left at the view's default.
            keyboard.Name = LOWERCASE_KEYBOARD_NAME;
            keyboard.Buttons = buttons;
            return keyboard;
        }

        /// <summary>
        /// Billentyűzet kezelés (nagybetüs)
        /// </summary>
        /// <returns>XmlKeyboardView <see cref="XmlKeyboardView"/></returns>
        public static XmlKeyboardView KeyboardUpperCase()
        {
            // The uppercase view holds the capitals A to Z in order, in the same sequence as the
            // lowercase view.
            XmlKeyboardView keyboard = new XmlKeyboardView();
            IList<IXmlKeyboardButton> buttons = new List<IXmlKeyboardButton>();
            buttons.Add(new XmlKeyboardButton('A', "A", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('B', "B", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('C', "C", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('D', "D", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('E', "E", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('F', "F", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('G', "G", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('H', "H", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('I', "I", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('J', "J", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('K', "K", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('L', "L", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('M', "M", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('N', "N", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('O', "O", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('P', "P", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('Q', "Q", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('R', "R", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('S', "S", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('T', "T", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('U', "U", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('V', "V", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('W', "W", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('X', "X", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('Y', "Y", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('Z', "Z", XmlKeyboardFunctionEnum.KEY));
            // No padding button comes before the function block here, so this view has 26 + 6 = 32
            // buttons, one fewer than the lowercase view.
            buttons.Add(new XmlKeyboardButton(' ', "«", XmlKeyboardFunctionEnum.SWITCHLEFT));
            buttons.Add(new XmlKeyboardButton(' ', "»", XmlKeyboardFunctionEnum.SWITCHRIGHT));
            buttons.Add(new XmlKeyboardButton(' ', "SPACE", XmlKeyboardFunctionEnum.SPACE));
            buttons.Add(new XmlKeyboardButton(' ', "123", XmlKeyboardFunctionEnum.SWITCHNUMERIC));
            buttons.Add(new XmlKeyboardButton(' ', "<-", XmlKeyboardFunctionEnum.BACKSPACE));
            buttons.Add(new XmlKeyboardButton(' ', "ENTER", XmlKeyboardFunctionEnum.ENTER));
            // The uppercase name constant is used only by this view, because no data collection is
            // built for capitals.
            keyboard.Name = UPPERCASE_KEYBOARD_NAME;
            keyboard.Buttons = buttons;
            return keyboard;
        }

        /// <summary>
        /// Billentyűzet kezelés (Ékezetes - kisbetüs)
        /// </summary>
        /// <returns>XmlKeyboardView <see cref="XmlKeyboardView"/></returns>
        public static XmlKeyboardView KeyboardLowerCaseAccent()
        {
            // The lowercase accented view holds 14 character buttons: '/', the nine lowercase
            // accented Hungarian vowels, and then '.', ',', '-' and '*'.
            XmlKeyboardView keyboard = new XmlKeyboardView();
            IList<IXmlKeyboardButton> buttons = new List<IXmlKeyboardButton>();
            // In this view '/' and the punctuation marks are typed KEY, while the numeric data
            // collection types the same symbols FUNCTION1 or FUNCTION2.
            buttons.Add(new XmlKeyboardButton('/', "/", XmlKeyboardFunctionEnum.KEY));
            // The accented vowels come in this order: í, ö, ü, ó, ő, ú, á, é, ű. The uppercase
            // accented view follows the same order, so a vowel keeps its position when the case
            // changes.
            buttons.Add(new XmlKeyboardButton('í', "í", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('ö', "ö", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('ü', "ü", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('ó', "ó", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('ő', "ő", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('ú', "ú", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('á', "á", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('é', "é", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('ű', "ű", XmlKeyboardFunctionEnum.KEY));
            // The four punctuation buttons close the character part of the view, which makes 1 + 9
            // + 4 = 14 character buttons.
            buttons.Add(new XmlKeyboardButton('.', ".", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton(',', ",", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('-', "-", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('*', "*", XmlKeyboardFunctionEnum.KEY));
            // Two padding buttons take the count from 14 to 16, and the function block brings the
            // total to 22.
            buttons.Add(new XmlKeyboardButton(' ', "", XmlKeyboardFunctionEnum.KEY, false));
            buttons.Add(new XmlKeyboardButton(' ', "", XmlKeyboardFunctionEnum.KEY, false));
            buttons.Add(new XmlKeyboardButton(' ', "«", XmlKeyboardFunctionEnum.SWITCHLEFT));
            buttons.Add(new XmlKeyboardButton(' ', "»", XmlKeyboardFunctionEnum.SWITCHRIGHT));
            buttons.Add(new XmlKeyboardButton(' ', "SPACE", XmlKeyboardFunctionEnum.SPACE));
            buttons.Add(new XmlKeyboardButton(' ', "123", XmlKeyboardFunctionEnum.SWITCHNUMERIC));
            buttons.Add(new XmlKeyboardButton(' ', "<-", XmlKeyboardFunctionEnum.BACKSPACE));
            buttons.Add(new XmlKeyboardButton(' ', "ENTER", XmlKeyboardFunctionEnum.ENTER));
            // Only Name and Buttons are set, as in the other letter views.
            keyboard.Name = ACCENT_LOWERCASE_KEYBOARD_NAME;
            keyboard.Buttons = buttons;
            return keyboard;
        }

        /// <summary>
        /// Billentyűzet kezelés (Ékezetes - nagybetüs)
        /// </summary>
        /// <returns>XmlKeyboardView <see cref="XmlKeyboardView"/></returns>
        public static XmlKeyboardView KeyboardUpperCaseAccent()
        {
            // The view gives 20 buttons: the same 14 character keys as the lowercase accented
            // view, in capitals, then the same six function keys in the same order.
            XmlKeyboardView keyboard = new XmlKeyboardView();
            // The list is built in the same order as the lowercase accented view, so each capital
            // sits at the same index as its lowercase form.
            IList<IXmlKeyboardButton> buttons = new List<IXmlKeyboardButton>();
            // The slash and the punctuation carry no case, so these buttons are the same as in the
            // lowercase accented view.
            buttons.Add(new XmlKeyboardButton('/', "/", XmlKeyboardFunctionEnum.KEY));
            // Í through Ű are the capitals of the nine accented vowels, in the same order as í
            // through ű.
            buttons.Add(new XmlKeyboardButton('Í', "Í", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('Ö', "Ö", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('Ü', "Ü", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('Ó', "Ó", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('Ő', "Ő", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('Ú', "Ú", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('Á', "Á", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('É', "É", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('Ű', "Ű", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('.', ".", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton(',', ",", XmlKeyboardFunctionEnum.KEY));
            // The hyphen and asterisk end the character part at 14 buttons; the function block
            // starts at index 14 because no padding comes first.
            buttons.Add(new XmlKeyboardButton('-', "-", XmlKeyboardFunctionEnum.KEY));
            buttons.Add(new XmlKeyboardButton('*', "*", XmlKeyboardFunctionEnum.KEY));
            // The function keys follow here, in the same order as in the other views.
            buttons.Add(new XmlKeyboardButton(' ', "«", XmlKeyboardFunctionEnum.SWITCHLEFT));
            // The right switch sits directly after the left switch, the same pairing used in every
            // view.
            buttons.Add(new XmlKeyboardButton(' ', "»", XmlKeyboardFunctionEnum.SWITCHRIGHT));
            buttons.Add(new XmlKeyboardButton(' ', "SPACE", XmlKeyboardFunctionEnum.SPACE));
            buttons.Add(new XmlKeyboardButton(' ', "123", XmlKeyboardFunctionEnum.SWITCHNUMERIC));
            // Backspace and Enter are the last two buttons in every view in this class.
            buttons.Add(new XmlKeyboardButton(' ', "<-", XmlKeyboardFunctionEnum.BACKSPACE));
            buttons.Add(new XmlKeyboardButton(' ', "ENTER", XmlKeyboardFunctionEnum.ENTER));
            // After Name and Buttons are assigned, the view is returned, as the other accented and
            // letter views are.
            keyboard.Name = ACCENT_UPPERCASE_KEYBOARD_NAME;
            keyboard.Buttons = buttons;
            return keyboard;
        }

        /// <summary>
        /// Kisbetü - 2-es kulcs
        /// </summary>
        private static readonly char[] LOWERCASE_CHARS_AT_BUTTON_2 = new char[] { 'a', 'b', 'c' };

        /// <summary>
        /// Kisbetü - 3-as kulcs
        /// </summary>
        private static readonly char[] LOWERCASE_CHARS_AT_BUTTON_3 = new char[] { 'd', 'e', 'f' };

        /// <summary>
        /// Kisbetü - 4-es kulcs
        /// </summary>
        private static readonly char[] LOWERCASE_CHARS_AT_BUTTON_4 = new char[] { 'g', 'h', 'i' };

        /// <summary>
        /// Kisbetü - 5-ös kulcs
        /// </summary>
        private static readonly char[] LOWERCASE_CHARS_AT_BUTTON_5 = new char[] { 'j', 'k', 'l' };

        /// <summary>
        /// Kisbetü - 6-es kulcs
        /// </summary>
        private static readonly char[] LOWERCASE_CHARS_AT_BUTTON_6 = new char[] { 'm', 'n', 'o' };

        /// <summary>
        /// Kisbetü - 7-es kulcs
        /// </summary>
        private static readonly char[] LOWERCASE_CHARS_AT_BUTTON_7 = new char[] { 'p', 'q', 'r', 's' };

        /// <summary>
        /// Kisbetü - 8-as kulcs
        /// </summary>
        private static readonly char[] LOWERCASE_CHARS_AT_BUTTON_8 = new char[] { 't', 'u', 'v' };

        /// <summary>
        /// Kisbetü - 9-es kulcs
        /// </summary>
        private static readonly char[] LOWERCASE_CHARS_AT_BUTTON_9 = new char[] { 'w', 'x', 'y', 'z' };

        /// <summary>
        /// Nagybetü - 2-es kulcs
        /// </summary>
        private static readonly char[] UPPERCASE_CHARS_AT_BUTTON_2 = new char[] { 'A', 'B', 'C' };

        /// <summary>
        /// Nagybetü - 3-as kulcs
        /// </summary>
        private static readonly char[] UPPERCASE_CHARS_AT_BUTTON_3 = new char[] { 'D', 'E', 'F' };

        /// <summary>
        /// Nagybetü - 4-es kulcs
        /// </summary>
        private static readonly char[] UPPERCASE_CHARS_AT_BUTTON_4 = new char[] { 'G', 'H', 'I' };

        /// <summary>
        /// Nagybetü - 5-ös kulcs
        /// </summary>
        private static readonly char[] UPPERCASE_CHARS_AT_BUTTON_5 = new char[] { 'J', 'K', 'L' };

        /// <summary>
        /// Nagybetü - 6-es kulcs
        /// </summary>
        private static readonly char[] UPPERCASE_CHARS_AT_BUTTON_6 = new char[] { 'M', 'N', 'O' };

        /// <summary>
        /// Nagybetü - 7-es kulcs
        /// </summary>
        private static readonly char[] UPPERCASE_CHARS_AT_BUTTON_7 = new char[] { 'P', 'Q', 'R', 'S' };

        /// <summary>
        /// Nagybetü - 8-as kulcs
        /// </summary>
        private static readonly char[] UPPERCASE_CHARS_AT_BUTTON_8 = new char[] { 'T', 'U', 'V' };

        /// <summary>
        /// Nagybetü - 9-es kulcs
        /// </summary>
        private static readonly char[] UPPERCASE_CHARS_AT_BUTTON_9 = new char[] { 'W', 'X', 'Y', 'Z' };
    }
}
