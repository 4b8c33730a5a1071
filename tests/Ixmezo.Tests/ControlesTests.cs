/*
 * Checks the custom text boxes under the program's culture. A date box must read back a short date
 * string, and a numeric box is checked for its rounding, its change event, the values it refuses
 * and the keys it lets through. The Teclea helper drives the box's protected key handler over a
 * chosen selection, so the key checks run without a window.
 */
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using Xunit;

namespace Ixmezo.Tests
{
    public class ControlesTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts under this culture
        /// whatever an earlier test left on the thread.
        /// </summary>
        public ControlesTests()
        {
            // The culture Program sets for the whole program.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
        }

        /// <summary>
        /// Types a key over the given selection; true when the box lets it through.
        /// </summary>
        private static bool Teclea(NumericBox caja, int inicio, int largo, char tecla)
        {
            caja.Select(inicio, largo);
            KeyPressEventArgs e = new KeyPressEventArgs(tecla);
            // OnKeyPress is protected, so it is looked up on Control and invoked through
            // reflection; the call still dispatches to NumericBox's override, which refuses a key
            // by marking the event handled.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(caja, new object[] { e });
            return !e.Handled;
        }

        /// <summary>
        /// A date written in the culture the data layers set (es-PE, a one-digit day under Mono)
        /// fills the date box's two-digit mask and reads back as the same day.
        /// </summary>
        [Fact]
        public void DateBoxTomaLaFechaCortaDeLaCultura()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE", true);
            var fecha = new System.DateTime(2027, 1, 5);
            var caja = new DateBox { Text = fecha.ToShortDateString() };
            Assert.Equal(fecha, caja.Fecha);
        }

        [Fact]
        public void NumericBoxRedondeaAlPerderElFocoYAvisaElCambio()
        {
            using (Form formulario = new Form())
            {
                NumericBox caja = new NumericBox(), otra = new NumericBox();
                formulario.Controls.AddRange(new Control[] { caja, otra });
                // The form is shown so that moving ActiveControl makes real focus changes, which
                // is when the box formats its text.
                formulario.Show();
                int cambios = 0;
                caja.NumericValueChanged += (s, e) => cambios++;

                formulario.ActiveControl = caja;
                // Even an untouched box reads as zero with two decimals.
                Assert.Equal("0.00", caja.Text);
                caja.Text = "1234.5";
                Assert.Equal(1234.5m, caja.Monto);
                // Leaving the box is what makes later text get rounded and formatted.
                formulario.ActiveControl = otra;
                caja.Text = "12.345";

                // 12.345 reads back as 12.35, so halves round away from zero; round-half-to-even
                // would give 12.34.
                Assert.Equal("12.35", caja.Text);
                Assert.Equal(12.35m, caja.Monto);
                // One notification comes for 1234.5 and one for 12.35.
                Assert.Equal(2, cambios);
                // Null text resets the box to zero rather than leaving it empty.
                caja.Text = null;
                Assert.Equal("0.00", caja.Text);
                Assert.Equal(0m, caja.NumericValue);
            }
        }

        [Fact]
        public void NumericBoxRechazaLoQueSusReglasNoAdmiten()
        {
            // Precision 6 counts every digit, the two decimals included, as the 12345 and 1234
            // cases below show.
            NumericBox caja = new NumericBox { AllowNegative = false, ZeroIsValid = false, NumericPrecision = 6 };
            caja.Monto = 25m;

            // Each refused value leaves the last accepted one, 25.00, in place.
            caja.Text = "abc";
            Assert.Equal("25.00", caja.Text);
            caja.Monto = -3m;
            Assert.Equal(25m, caja.Monto);
            // Empty text would mean zero, which ZeroIsValid false refuses.
            caja.Text = "";
            Assert.Equal("25.00", caja.Text);
            // 12345.00 needs seven digits, one over the precision of 6, while 1234.00 needs six
            // and passes.
            caja.Text = "12345";
            Assert.Equal(25m, caja.Monto);
            caja.Text = "1234";
            Assert.Equal("1234.00", caja.Text);
            caja.AllowNegative = true;
            // -0.005 rounds away from zero to -0.01, which is not zero, so ZeroIsValid false does
            // not refuse it.
            caja.Text = "-0.005";
            Assert.Equal(-0.01m, caja.Monto);
        }

        [Fact]
        public void NumericBoxSoloDejaTeclearNumerosDeSuEscala()
        {
            NumericBox caja = new NumericBox { AllowNegative = false };
            // Unfocused, the box shows 12.00, five characters, and the selections below index into
            // that text.
            caja.Text = "12";

            // Replacing the whole text with one digit is allowed.
            Assert.True(Teclea(caja, 0, 5, '7'));
            // With the caret after both decimals, a third decimal is refused.
            Assert.False(Teclea(caja, 5, 0, '5'));
            Assert.False(Teclea(caja, 0, 0, 'a'));
            // Position 2 is just before the existing point, so a second point is refused.
            Assert.False(Teclea(caja, 2, 0, '.'));
            Assert.False(Teclea(caja, 0, 0, '-'));
            Assert.True(Teclea(caja, 0, 0, '\b'));
            caja.AllowNegative = true;
            Assert.True(Teclea(caja, 0, 0, '-'));
            // A minus sign is accepted only at position 0.
            Assert.False(Teclea(caja, 1, 0, '-'));
            caja.NumericScaleOnFocus = 0;
            // With scale 0 on focus, even replacing the current point and decimals with a new
            // point is refused.
            Assert.False(Teclea(caja, 2, 3, '.'));
        }
    }
}
