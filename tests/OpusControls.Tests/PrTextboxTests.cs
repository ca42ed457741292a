/*
 * Tests the prTextbox control by calling its key handlers directly. A nested subclass sets the
 * text and caret, raises the protected key press, key down and validating handlers, and reports
 * whether the control let each event through. The test first steps through the input modes on a
 * loose control. It then puts a control in a shown form beside a second text box to check that
 * Enter moves focus only once a required value is present. The assembly attribute runs every test
 * in the assembly one at a time.
 */
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using OpusControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OpusControls.Tests
{
    public class PrTextboxTests
    {
        /// <summary>Types into the box the way a key press reaches it.</summary>
        private class Box : prTextbox
        {
            /// <summary>
            /// Returns true when the character is accepted, since the control refuses a key by
            /// marking the event Handled. The caret is put at the end first, so the character is
            /// judged as typed after the whole text.
            /// </summary>
            public bool Type(string text, char c)
            {
                Text = text;
                SelectionStart = text.Length;
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                OnKeyPress(e);
                return !e.Handled;
            }

            public void Press(Keys key)
            {
                // Only the key down handler runs, with no key press or key up after it, so Enter
                // reaches the control exactly as that handler receives it.
                OnKeyDown(new KeyEventArgs(key));
            }

            public bool Leave()
            {
                // Raises Validating the way leaving the control would. A cancelled event keeps the
                // focus in place, so false means the value was refused.
                CancelEventArgs e = new CancelEventArgs();
                OnValidating(e);
                return !e.Cancel;
            }
        }

        // Job 2: each input mode takes what it names and refuses the rest; Enter moves on;
        // Required refuses an empty value.
        [Fact]
        public void InputModesEnterAndRequired()
        {
            // The separator comes from the current culture, so the decimal cases hold whether it
            // is a dot or a comma.
            string dec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            Box b = new Box();

            b.InputMode = prTextbox.ModeList.NonNegativeDecimal;
            Assert.True(b.Type("12", dec[0]));
            // A second separator is refused once the text already holds one.
            Assert.False(b.Type("1" + dec + "5", dec[0]));
            Assert.False(b.Type("", '-'));
            Assert.False(b.Type("1", 'a'));
            Assert.True(b.Type("12+", '6'));
            Assert.False(b.Type("12+", '+'));
            b.InputMode = prTextbox.ModeList.Numeric;
            Assert.True(b.Type("", '-'));
            b.InputMode = prTextbox.ModeList.IntegerValue;
            Assert.True(b.Type("-1", '2'));
            Assert.False(b.Type("1", dec[0]));
            b.InputMode = prTextbox.ModeList.WholeNumberPositiveOrZero;
            Assert.False(b.Type("", '-'));
            b.InputMode = prTextbox.ModeList.KeypadInput;
            Assert.True(b.Type("1", '#'));
            Assert.False(b.Type("1", 'x'));
            b.InputMode = prTextbox.ModeList.Date;
            Assert.True(b.Type("2024", '.'));
            Assert.False(b.Type("2024", 'x'));
            b.InputMode = prTextbox.ModeList.Normal;
            Assert.False(b.Type("ab", ';'));
            b.InputMode = prTextbox.ModeList.All;
            Assert.True(b.Type("ab", ';'));

            // The form is shown and the box focused so that focus can really move. ActiveControl
            // is also set, because the assertions below read it.
            using (Form f = new Form())
            {
                Box box = new Box { EnterNextControl = true, Required = true, TabIndex = 0 };
                TextBox next = new TextBox { TabIndex = 1 };
                f.Controls.Add(box);
                f.Controls.Add(next);
                f.Show();
                box.Focus();
                f.ActiveControl = box;

                box.Text = "";
                // With Required on, Enter on an empty box leaves focus where it is, and validation
                // cancels the leave.
                box.Press(Keys.Enter);
                Assert.Same(box, f.ActiveControl);
                Assert.False(box.Leave());

                box.Text = "5";
                box.Press(Keys.Enter);
                Assert.Same(next, f.ActiveControl);
            }
        }
    }
}
