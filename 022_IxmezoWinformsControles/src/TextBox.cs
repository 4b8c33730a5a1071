using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SWF = System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Controles
{
  /// <summary>
  /// Text box that moves to the next field on Enter and draws its own border over the native frame.
  /// </summary>
  public class TextBox:System.Windows.Forms.TextBox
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
    //Variable a ser usada en los eventos de teclado
    private bool _AutoTab = true;
    
    //Mensaje usado para dibujar el marco de un textbox. Es código estándar nativo en Windows 
    const int WM_NCPAINT = 0x0085;

    //Funciones para obtener y liberar áreas gráficas de nuestro control. Son funciones nativas del API de Windows, incluidas
    //aquí mediante interoperabilidad C# - API Nativo DLL.
    [DllImport("user32.dll")]
    private static extern IntPtr GetWindowDC(IntPtr hWnd);
    [DllImport("user32.dll")]
    private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
    [DllImport("user32.dll")]
    static extern bool RedrawWindow(IntPtr hWnd, IntPtr lprc, IntPtr hrgn, uint flags);
    // user32 exists only on Windows: elsewhere the box repaints itself and keeps the native frame.
    static readonly bool Win32 = Environment.OSVersion.Platform == PlatformID.Win32NT;
    
    const uint RDW_INVALIDATE = 0x0001;
    const uint RDW_IUPDATENOW = 0x0100;
    const uint RDW_FRAME = 0x0400;
    
    //Color del borde del control
    System.Drawing.Color borderColor = System.Drawing.SystemColors.ControlDark;

    //Constructor del control. Se recoge datos de color y características del control usados a nivel global
    //a través de DarkUI
    public TextBox() : base()
    {
      // Dark mode switches to FixedSingle. The coloured border in WndProc only paints for Fixed3D,
      // so in dark mode only the focus outline is drawn.
      if (Variables.DarkMode)
      {
        this.BackColor = DarkUI.Config.Colors.LightBackground;
        this.ForeColor = DarkUI.Config.Colors.LightText;
        this.Padding = new SWF.Padding(2, 2, 2, 2);
        this.BorderStyle = SWF.BorderStyle.FixedSingle;
      }
      //Usado para hacer uso de la variable AutoTab
      this.KeyDown += MyKeyDown;
    }
    //Procedimiento que se lanza al presionar Enter, usado para avanzar con la tecla Tab
    private void MyKeyDown(object sender, SWF.KeyEventArgs e)
    {
      // The Enter key is not marked as handled, so the text box still receives it after the Tab is
      // queued.
      if (e.KeyCode == SWF.Keys.Return)
      {
        if (AutoTab == true)
        {
          // SendKeys queues a Tab, so focus moves in the form's tab order instead of going to a
          // fixed control.
          SWF.SendKeys.Send("{tab}");
        }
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
        // Reading Handle creates the window if it does not exist yet. RDW_FRAME makes Windows send
        // WM_NCPAINT, so the new colour shows immediately.
        if (Win32) RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_INVALIDATE | RDW_IUPDATENOW); else Invalidate();
      }
    }
    //Función base para sobreescribir el método de pintado de una caja de texto, usando las funciones previamente
    //descritas sobre áreas gráficas de un control
    protected override void WndProc(ref SWF.Message m)
    {
      // The base handler paints the native frame first. Everything drawn below goes on top of it.
      base.WndProc(ref m);
      if (!Win32) return;
      if (m.Msg == WM_NCPAINT && BorderColor != System.Drawing.Color.Transparent && this.BorderStyle == SWF.BorderStyle.Fixed3D)
      {
        // Every GetWindowDC must be paired with ReleaseDC, or device contexts leak on each
        // repaint.
        IntPtr hdc = GetWindowDC(this.Handle);
        using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHdcInternal(hdc))
        {
          using (System.Drawing.Pen p = new Pen(BorderColor))
          {
            // The rectangle is Width-1 by Height-1 because DrawRectangle includes its far edge.
            // For a 100x20 box this covers pixels 0..99 and 0..19.
            g.DrawRectangle(p, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
          }
        }
        ReleaseDC(this.Handle, hdc);
      }
      // This check runs after the coloured border, so a focused box always ends up with the orange
      // outline.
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
      // Redraws the frame after a resize, otherwise the border drawn at the old size would stay
      // visible.
      if (Win32) RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_INVALIDATE | RDW_IUPDATENOW); else Invalidate();
    }
    
  }
}
