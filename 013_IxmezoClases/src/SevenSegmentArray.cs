/*
 * Paints a row of seven-segment digits itself. The Value text is broken by Digitos into
 * characters, each carrying a decimal-point flag. OnPaint then splits the width into ArrayCount
 * equal cells, right-aligns those characters in the cells, and fills seven rectangles per cell.
 * Each rectangle is lit or dark according to the character's bits in Segmentos. Every property
 * setter calls Invalidate, so any change repaints the whole row.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    /// <summary>
    /// A row of seven-segment digits, drawn by the control itself, that shows a value such as the
    /// weight read from a scale. The value is right-aligned over ArrayCount digits; a decimal point
    /// lights beside the digit before it when DecimalShow is set.
    /// </summary>
    public class SevenSegmentArray : UserControl
    {
        /// <summary>
        /// Lit segments of each character, one bit each: a (top), b (top right), c (bottom right),
        /// d (bottom), e (bottom left), f (top left), g (middle). Other characters stay dark.
        /// </summary>
        private static readonly Dictionary<char, int> Segmentos = new Dictionary<char, int>
        {
            { '0', 0x3F }, { '1', 0x06 }, { '2', 0x5B }, { '3', 0x4F }, { '4', 0x66 },
            { '5', 0x6D }, { '6', 0x7D }, { '7', 0x07 }, { '8', 0x7F }, { '9', 0x6F }, { '-', 0x40 }
        };

        private string _Value = "";
        private int _ArrayCount = 1;
        private int _ElementWidth = 10;
        private float _ItalicFactor = 0;
        private bool _DecimalShow = true;
        private Color _ColorBackground = Color.Black;
        private Color _ColorDark = Color.DimGray;
        private Color _ColorLight = Color.Red;
        private Padding _ElementPadding = new Padding(4);

        public SevenSegmentArray()
        {
            // The control draws everything in OnPaint, double-buffered. ResizeRedraw repaints on
            // every resize, because segment sizes follow Width and Height.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// A null value is stored as "", so Digitos always has a string to walk.
        /// </summary>
        public string Value { get { return _Value; } set { _Value = value ?? ""; Invalidate(); } }
        /// <summary>
        /// Values below 1 become 1, which keeps the cell-width division in OnPaint from dividing by
        /// zero.
        /// </summary>
        public int ArrayCount { get { return _ArrayCount; } set { _ArrayCount = value < 1 ? 1 : value; Invalidate(); } }
        public int ElementWidth { get { return _ElementWidth; } set { _ElementWidth = value; Invalidate(); } }
        public float ItalicFactor { get { return _ItalicFactor; } set { _ItalicFactor = value; Invalidate(); } }
        public bool DecimalShow { get { return _DecimalShow; } set { _DecimalShow = value; Invalidate(); } }
        public Color ColorBackground { get { return _ColorBackground; } set { _ColorBackground = value; Invalidate(); } }
        public Color ColorDark { get { return _ColorDark; } set { _ColorDark = value; Invalidate(); } }
        public Color ColorLight { get { return _ColorLight; } set { _ColorLight = value; Invalidate(); } }
        public Padding ElementPadding { get { return _ElementPadding; } set { _ElementPadding = value; Invalidate(); } }

        /// <summary>
        /// The characters of Value, one a digit, each with whether a decimal point follows it;
        /// only the last ArrayCount are kept.
        /// </summary>
        private List<KeyValuePair<char, bool>> Digitos()
        {
            List<KeyValuePair<char, bool>> digitos = new List<KeyValuePair<char, bool>>();
            foreach (char c in _Value)
            {
                // A point or comma is not a cell of its own; it sets the flag of the character
                // before it. For example, "12.5" gives '1', '2' with the point, and '5'. With
                // DecimalShow off the flag stays false, so the point just disappears. A leading
                // point, with nothing before it, becomes a dark cell of its own.
                if ((c == '.' || c == ',') && digitos.Count > 0)
                {
                    digitos[digitos.Count - 1] = new KeyValuePair<char, bool>(digitos[digitos.Count - 1].Key, _DecimalShow);
                }
                else
                {
                    digitos.Add(new KeyValuePair<char, bool>(c, false));
                }
            }
            if (digitos.Count > _ArrayCount)
            {
                // Drops characters from the left. For example, "12345" with ArrayCount 3 shows
                // "345".
                digitos.RemoveRange(0, digitos.Count - _ArrayCount);
            }
            return digitos;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(_ColorBackground);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Shears the drawing so that x becomes x + ItalicFactor·y − ItalicFactor·Height. The
            // bottom edge (y = Height) stays in place and the top edge moves left by
            // ItalicFactor·Height, or right if the factor is negative. A factor of 0 leaves the
            // digits upright.
            g.Transform = new Matrix(1, 0, _ItalicFactor, 1, -_ItalicFactor * Height, 0);

            List<KeyValuePair<char, bool>> digitos = Digitos();
            // Each cell gets an equal share of the width. For example, 120 pixels and 4 digits
            // give 30 per cell.
            float ancho = (float)Width / _ArrayCount;
            float t = _ElementWidth;

            using (SolidBrush encendido = new SolidBrush(_ColorLight))
            using (SolidBrush apagado = new SolidBrush(_ColorDark))
            {
                for (int i = 0; i < _ArrayCount; i++)
                {
                    // Right-aligns the characters. For example, ArrayCount 4 with 2 characters
                    // gives cells 0 and 1 negative indexes (dark) and cells 2 and 3 characters 0
                    // and 1.
                    int indice = i - (_ArrayCount - digitos.Count);
                    int bits = 0;
                    bool punto = false;
                    if (indice >= 0)
                    {
                        // Characters not in Segmentos leave bits at 0, so every segment of that
                        // cell stays dark.
                        Segmentos.TryGetValue(digitos[indice].Key, out bits);
                        punto = digitos[indice].Value;
                    }

                    float x = i * ancho + _ElementPadding.Left;
                    float y = _ElementPadding.Top;
                    float w = ancho - _ElementPadding.Horizontal;
                    float h = Height - _ElementPadding.Vertical;
                    float mitad = h / 2;
                    // Height of each vertical segment, chosen so the verticals fit between the
                    // bars. For example, h = 60 and t = 10 give mitad 30 and alto 15. The upper
                    // verticals then span 10–25, the middle bar 25–35, the lower verticals 35–50
                    // and the bottom bar 50–60.
                    float alto = mitad - t * 1.5f;

                    // The order of this array is the bit order: rectangle s is lit when bit s of
                    // the character's value is set.
                    RectangleF[] segmentos =
                    {
                        new RectangleF(x + t, y, w - 2 * t, t),
                        new RectangleF(x + w - t, y + t, t, alto),
                        new RectangleF(x + w - t, y + mitad + t / 2, t, alto),
                        new RectangleF(x + t, y + h - t, w - 2 * t, t),
                        new RectangleF(x, y + mitad + t / 2, t, alto),
                        new RectangleF(x, y + t, t, alto),
                        new RectangleF(x + t, y + mitad - t / 2, w - 2 * t, t)
                    };
                    for (int s = 0; s < segmentos.Length; s++)
                    {
                        g.FillRectangle((bits & (1 << s)) != 0 ? encendido : apagado, segmentos[s]);
                    }
                    if (_DecimalShow)
                    {
                        // A t-by-t square on the bottom row, centred in the cell's right padding.
                        // It is drawn only when DecimalShow is set, lit for a character followed
                        // by a point.
                        g.FillRectangle(punto ? encendido : apagado, x + w + (_ElementPadding.Right - t) / 2, y + h - t, t, t);
                    }
                }
            }
        }
    }
}
