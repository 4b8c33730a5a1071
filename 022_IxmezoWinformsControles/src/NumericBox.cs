using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    /// <summary>
    /// Text box for amounts and numbers. While it has focus it takes only digits, one decimal
    /// separator and a leading minus, with at most NumericScaleOnFocus decimals. Without focus it
    /// shows its value rounded to NumericScaleOnLostFocus decimals; empty text reads as zero. An
    /// entry that is no number, is negative without AllowNegative, is zero without ZeroIsValid or
    /// has more than NumericPrecision digits is rejected, and the last accepted value shows again.
    /// </summary>
    public class NumericBox : TextBox
    {
        private decimal _Valor = 0m;
        // True from Enter to Leave: the text is then left as typed.
        private bool _Editando = false;

        public bool AllowNegative { get; set; } = true;
        public bool ZeroIsValid { get; set; } = true;
        public bool AutoSelectText { get; set; } = true;
        /// <summary>
        /// Digits in all, integer and decimal, as in a decimal(precision, scale) column.
        /// </summary>
        public int NumericPrecision { get; set; } = 50;
        public int NumericScaleOnFocus { get; set; } = 2;
        public int NumericScaleOnLostFocus { get; set; } = 2;
        public Color EnterFocusColor { get; set; } = SystemColors.Window;
        public Color LeaveFocusColor { get; set; } = SystemColors.Window;

        /// <summary>
        /// Raised when the accepted value changes, by typing or by code.
        /// </summary>
        public event EventHandler NumericValueChanged;

        public decimal Monto
        {
            get { return _Valor; }
            set { this.Text = Formatear(value, _Editando ? NumericScaleOnFocus : NumericScaleOnLostFocus); }
        }

        /// <summary>
        /// The same value as Monto; null reads as zero.
        /// </summary>
        public object NumericValue
        {
            get { return _Valor; }
            set { this.Monto = Convert.ToDecimal(value); }
        }

        #region Constructor
        public NumericBox()
            : base()
        {
            this.KeyPress += MyKeyPress;
            this.Enter += MyEnter;
            this.Leave += MyLeave;
        }

        public NumericBox(IContainer container)
            : this()
        {
            container.Add(this);
        }
        #endregion

        #region Events
        private void MyKeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
                return;
            // The text as it would stand with the key typed over the selection.
            string texto = this.Text.Remove(this.SelectionStart, this.SelectionLength).Insert(this.SelectionStart, e.KeyChar.ToString());
            string separador = Regex.Escape(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            string patron = "^" + (AllowNegative ? "-?" : "") + @"\d{0," + Math.Max(0, NumericPrecision - NumericScaleOnFocus) + "}"
                + (NumericScaleOnFocus > 0 ? "(" + separador + @"\d{0," + NumericScaleOnFocus + "})?" : "") + "$";
            e.Handled = !Regex.IsMatch(texto, patron);
        }

        private void MyEnter(object sender, EventArgs e)
        {
            _Editando = true;
            this.BackColor = EnterFocusColor;
            this.Text = Formatear(_Valor, NumericScaleOnFocus);
            // After the click that gave the focus has placed the caret, so that what is typed
            // takes the place of the value shown.
            if (AutoSelectText)
                this.BeginInvoke((Action)this.SelectAll);
        }

        private void MyLeave(object sender, EventArgs e)
        {
            _Editando = false;
            this.BackColor = LeaveFocusColor;
            string texto = Mostrar();
            if (texto != this.Text)
                this.Text = texto;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!_Editando)
            {
                string texto = Mostrar();
                // Setting the shown text raises this event again, and the form sees only that one.
                if (texto != this.Text)
                {
                    this.Text = texto;
                    return;
                }
            }
            decimal valor;
            if (Leer(this.Text, out valor) && valor != _Valor)
            {
                _Valor = valor;
                NumericValueChanged?.Invoke(this, EventArgs.Empty);
            }
            base.OnTextChanged(e);
        }
        #endregion

        /// <summary>
        /// The text the box shows without focus: the entry rounded, or the last accepted value.
        /// </summary>
        private string Mostrar()
        {
            decimal valor;
            return Formatear(Leer(this.Text, out valor) ? valor : _Valor, NumericScaleOnLostFocus);
        }

        private bool Leer(string texto, out decimal valor)
        {
            valor = 0m;
            if (!string.IsNullOrWhiteSpace(texto) && !decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out valor))
                return false;
            int enteros = Math.Truncate(Math.Abs(valor)).ToString(CultureInfo.InvariantCulture).Length;
            return (AllowNegative || valor >= 0m) && (ZeroIsValid || valor != 0m) && enteros <= NumericPrecision - NumericScaleOnLostFocus;
        }

        private static string Formatear(decimal valor, int escala)
        {
            return Math.Round(valor, escala, MidpointRounding.AwayFromZero).ToString("F" + escala, CultureInfo.CurrentCulture);
        }
    }
}
