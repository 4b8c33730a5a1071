using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SWF = System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Controles
{
  /// <summary>
  /// Masked box for dd/mm/yyyy style dates, with Enter-to-next-field and a custom border.
  /// </summary>
  public class DateBox:System.Windows.Forms.MaskedTextBox
  {
    public bool AutoTab
    {
      get
      {
        return this._AutoTab;
      }
      set
      {
        this._AutoTab = value;
      }
    }
    public bool AutoSelectText
    {
      get
      {
        return this._AutoSelectText;
      }
      set
      {
        this._AutoSelectText = value;
      }
    }
    //Este es la propiedad pública de esta clase, la que devuelve la fecha que está dentro del textbox a formato datetime convencional
    //para el uso ordinario de un datetimepicker
    public DateTime Fecha
    {
      get
      {
        // Convert.ToDateTime parses with the current culture. An incomplete mask such as "05/03/
        // " throws FormatException. "05/03/2024" is read as day/month or month/day depending on
        // that culture.
        return Convert.ToDateTime(base.Text);
      }
    }
    // The box holds two digits for the day and the month. The data layers put the thread back on
    // es-PE, whose short date Mono writes with a one-digit day (d/MM/yyyy) where Windows writes
    // dd/MM/yyyy: such a date is shown with both digits, as the mask reads it.
    public override string Text
    {
      get
      {
        return base.Text;
      }
      set
      {
        DateTime fecha;
        base.Text = value != null && value.Length < 10 && DateTime.TryParseExact(value, "d/M/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out fecha)
          ? fecha.ToString("dd/MM/yyyy") : value;
      }
    }
    const int WM_NCPAINT = 0x0085;
    private bool _AutoTab = true;
    private bool _AutoSelectText = true;
    const uint RDW_INVALIDATE = 0x0001;
    const uint RDW_IUPDATENOW = 0x0100;
    const uint RDW_FRAME = 0x0400;
    [DllImport("user32.dll")]
    private static extern IntPtr GetWindowDC(IntPtr hWnd);
    [DllImport("user32.dll")]
    private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
    [DllImport("user32.dll")]
    static extern bool RedrawWindow(IntPtr hWnd, IntPtr lprc, IntPtr hrgn, uint flags);
    // user32 exists only on Windows: elsewhere the box repaints itself and keeps the native frame.
    static readonly bool Win32 = Environment.OSVersion.Platform == PlatformID.Win32NT;
    System.Drawing.Color borderColor = System.Drawing.SystemColors.ControlDark;
    //Constructor simple to usar el maskedtextbox del cuadro de texto llamado DateBox
    public DateBox() : base()
    {
      this.KeyDown += MyKeyDown;
      this.Enter += MyEnter;
      base.BackColor = Color.White;
      base.Cursor = System.Windows.Forms.Cursors.IBeam;
      // GraphicsUnit.World is used with 11, not points, so the displayed size differs from an 11pt
      // font.
      base.Font = new Font("Tahoma", 11f, FontStyle.Bold, GraphicsUnit.World);
      // Ten characters, all digits required. With a space as the prompt, an empty box reads "  /
      // /    ".
      this.Mask = "00/00/0000";
      this.PromptChar = ' ';
      this.Size = new Size(76, 21);
      this.TabIndex = 0;
      this.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // The dark mode colours are applied after the white background, so they override it.
      if (Variables.DarkMode)
      {
        this.BackColor = DarkUI.Config.Colors.LightBackground;
        this.ForeColor = DarkUI.Config.Colors.LightText;
        this.Padding = new SWF.Padding(2, 2, 2, 2);
        this.BorderStyle = SWF.BorderStyle.FixedSingle;
      }
    }
    private void MyKeyDown(object sender, SWF.KeyEventArgs e)
    {
      if (e.KeyCode == SWF.Keys.Return)
      {
        if (AutoTab == true)
        {
          // Sends Tab on Enter to move to the next control in tab order. The Enter keystroke
          // itself still reaches the box.
          SWF.SendKeys.Send("{tab}");
        }
      }
    }
    public void MyEnter(object sender, EventArgs e)
    {
      // Selects all the text when the box gains focus and AutoSelectText is set, so typing replaces the whole date.
      this.Focus();
      if (AutoSelectText)
        this.SelectAll();
    }
    public System.Drawing.Color BorderColor
    {
      get
      {
        return borderColor;
      }
      set
      {
        borderColor = value;
        // Forces a frame repaint through WM_NCPAINT. This creates the handle if needed.
        if (Win32) RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_INVALIDATE | RDW_IUPDATENOW); else Invalidate();
      }
    }
    protected override void WndProc(ref SWF.Message m)
    {
      // The native frame is painted first and the custom borders go over it.
      base.WndProc(ref m);
      if (!Win32) return;
      // Only Fixed3D boxes get the coloured border. Transparent means no coloured border is drawn.
      if (m.Msg == WM_NCPAINT && BorderColor != System.Drawing.Color.Transparent && this.BorderStyle == SWF.BorderStyle.Fixed3D)
      {
        // This DC must be released on every path, and the Graphics built on it is disposed before
        // the release.
        IntPtr hdc = GetWindowDC(this.Handle);
        using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHdcInternal(hdc))
        {
          using (System.Drawing.Pen p = new Pen(BorderColor))
          {
            g.DrawRectangle(p, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
          }
        }
        ReleaseDC(this.Handle, hdc);
      }
      // Drawn after the coloured border, so focus always shows in orange.
      if (m.Msg == WM_NCPAINT && this.Focused)
      {
        IntPtr hdc = GetWindowDC(this.Handle);
        using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHdc(hdc))
        {
          g.DrawRectangle(Pens.Orange, 0, 0, this.Width - 1, this.Height - 1);
        }
        ReleaseDC(this.Handle, hdc);
      }
    }
    protected override void OnSizeChanged(System.EventArgs e)
    {
      base.OnSizeChanged(e);
      // Repaints the border at the new size after a resize.
      if (Win32) RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_INVALIDATE | RDW_IUPDATENOW); else Invalidate();
    }
  }
}
