/*
 * A Label subclass shown as a bordered, auto-sized box in 7-point Courier with a hand cursor,
 * whose background follows Ubicacion: each set of that property stores the value and calls
 * SetColor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Ixmezo.Clases
{
public class Field : Label{

	private Font oFont;
	private string FontName= "Courier";

	public decimal _Left = 0.0m;
	public decimal _Top = 0.0m;
	public decimal Longitud = 0;
	public string Align = "i";
	public int Decimales = 0;
	public decimal FontSize = 0.0m;
	public bool _Visible = false;
	private string _ubicacion = "C";
	public string TipoDato = "Automatico";

	public Field()
	{
		oFont = new Font(FontName,7,FontStyle.Regular);
		this.AutoSize = true;
		this.BorderStyle = BorderStyle.FixedSingle;
		this.Font = oFont;			
		this.Cursor = Cursors.Hand;
	}

	protected override void Dispose(bool disposing)
	{
		base.Dispose(disposing);
		// The font is disposed after the base control and then set to null, so a second Dispose
		// call skips it.
		if (disposing && oFont != null)
		{
			oFont.Dispose();
			oFont = null;
		}
	}

	public string Ubicacion 
	{
		get{
			return _ubicacion;
		}set{
			_ubicacion = value;
			SetColor();
		}
	}

	public void SetColor() {
		// Matching ignores case; the default "C" and any other text leave BackColor unchanged,
		// while ForeColor becomes black on every call.
		if (_ubicacion.ToUpper() == "CABECERA") this.BackColor = Color.Cyan;
		this.ForeColor = Color.Black;

		if (_ubicacion.ToUpper() == "DETALLE") this.BackColor = Color.Yellow;
		this.ForeColor = Color.Black;

		if (_ubicacion.ToUpper() == "PIE") this.BackColor = Color.GreenYellow;
		this.ForeColor = Color.Black;

	}
}
}
