using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SWF = System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Controles
{
  /// <summary>
  /// Masked text box with Enter-to-next-field, select-on-enter and a custom drawn border.
  /// </summary>
  public class MaskedTextBox:System.Windows.Forms.MaskedTextBox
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
    //Mensaje usado para dibujar el marco de un textbox. Es código estándar nativo en Windows 
    const int WM_NCPAINT = 0x0085;
    private bool _AutoTab = true;
    private bool _AutoSelectText = true;

    //Funciones para obtener y liberar áreas gráficas de nuestro control. Son funciones nativas del API de Windows, incluidas
    //aquí mediante interoperabilidad C# - API Nativo DLL.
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
    
    //Color del borde del control
    System.Drawing.Color borderColor = System.Drawing.SystemColors.ControlDark;

    //Constructor del control. Se recoge datos de color y características del control usados a nivel global
    //a través de DarkUI
    public MaskedTextBox() : base()
    {
      this.KeyDown += MyKeyDown;
      this.Enter += MyEnter;
      // Dark mode sets FixedSingle, which skips the coloured-border branch in WndProc. Only the
      // focus outline is custom drawn.
      if (Variables.DarkMode)
      {
        this.BackColor = DarkUI.Config.Colors.LightBackground;
        this.ForeColor = DarkUI.Config.Colors.LightText;
        this.Padding = new SWF.Padding(2, 2, 2, 2);
        this.BorderStyle = SWF.BorderStyle.FixedSingle;
      }
    }
    //Procedimiento que se lanza al presionar Enter, usado para avanzar con la tecla Tab
    private void MyKeyDown(object sender, SWF.KeyEventArgs e)
    {
      if (e.KeyCode == SWF.Keys.Return)
      {
        if (AutoTab == true)
        {
          // Enter is turned into a Tab so focus follows the form's tab order. The key is not
          // consumed.
          SWF.SendKeys.Send("{tab}");
        }
      }
    }
    //Procedimiento usado para seleccionar el contenido de la caja de texto.
    public void MyEnter(object sender, EventArgs e)
    {
        // Runs on the Enter event, so with AutoSelectText set, tabbing into the box selects its
        // content and typing overwrites it.
        if (AutoSelectText == true)
        {
          this.SelectAll();
        }
    }
    //Función para recoger datos de color del borde, interactuar con la función WndProc, sobreescribiendo el método
    //de pintado habitual
    public System.Drawing.Color BorderColor
    {
      get
      {
        return borderColor;
      }
      set
      {
        borderColor = value;
        // Reading Handle creates the window if needed. RDW_FRAME triggers WM_NCPAINT so the border
        // is repainted with the new colour.
        if (Win32) RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_INVALIDATE | RDW_IUPDATENOW); else Invalidate();
      }
    }
    //Función base para sobreescribir el método de pintado de una caja de texto, usando las funciones previamente
    //descritas sobre áreas gráficas de un control
    protected override void WndProc(ref SWF.Message m)
    {
      // The base call must run first, or the native frame would paint over the custom border.
      base.WndProc(ref m);
      if (!Win32) return;
      if (m.Msg == WM_NCPAINT && BorderColor != System.Drawing.Color.Transparent && this.BorderStyle == SWF.BorderStyle.Fixed3D)
      {
        // Each GetWindowDC has a matching ReleaseDC. The Graphics is disposed before the DC is
        // released.
        IntPtr hdc = GetWindowDC(this.Handle);
        using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHdcInternal(hdc))
        {
          using (System.Drawing.Pen p = new Pen(BorderColor))
          {
            // Width-1 and Height-1 keep the outline inside the window, since DrawRectangle draws
            // its far edge inclusive.
            g.DrawRectangle(p, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
          }
        }
        ReleaseDC(this.Handle, hdc);
      }
      // Drawn last, so the orange focus outline covers any coloured border.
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
    
     //Se bordea la caja de texto cuando el tamaño de esta es modificado
    protected override void OnSizeChanged(System.EventArgs e)
    {
      base.OnSizeChanged(e);
      // Without this redraw the frame keeps the outline drawn at the previous size.
      if (Win32) RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_INVALIDATE | RDW_IUPDATENOW); else Invalidate();
    }
  }
}
