/*
 * Reads the year and the month range from the spinners, which start at today's year and month. It
 * calls the annex generator with the current establishment number and then reports the expected
 * file path. Any exception from generation is shown as its message instead.
 */
using Ixmezo.Anexos.ATS;
using Ixmezo.Entorno;
using System;
using System.IO;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Sistema
{
	/// <summary>
	/// Front end of the transactions annex (ATS): the year and the first and last month of the period;
	/// one month writes the monthly annex, a range the range annex, both as AT-MMYYYY.xml under
	/// Parametros.Directorio_XML_ATS.
	/// </summary>
	public class frmConsultaAnexoTransaccional : Form
	{
		public NumericUpDown nudAnio;
		public NumericUpDown nudMesInicio;
		public NumericUpDown nudMesFin;
		public Button btnGenerar;

		public frmConsultaAnexoTransaccional()
		{
			InitializeComponent();
			nudAnio.Value = System.DateTime.Today.Year;
			nudMesInicio.Value = System.DateTime.Today.Month;
			nudMesFin.Value = System.DateTime.Today.Month;
		}

		private void btnGenerar_Click(object sender, EventArgs e)
		{
			try
			{
				int anio = (int)nudAnio.Value;
				int mesInicio = (int)nudMesInicio.Value;
				int mesFin = (int)nudMesFin.Value;
				// Equal first and last months use the single-month call with mesFin; otherwise
				// both months are passed.
				if (mesInicio == mesFin)
					AnexosTransacciones.Get().AnexoTransaccional(anio, mesFin, Variables.Establecimiento.Numero);
				else
					AnexosTransacciones.Get().AnexoTransaccional(anio, mesInicio, mesFin, Variables.Establecimiento.Numero);
				// The path is built from the last month only, zero-padded. For example, month 3
				// gives "03", the folder "03" + anio and the file "AT-03" + anio + ".xml".
				string mes = mesFin.ToString().PadLeft(2, '0');
				MessageBox.Show("Anexo generado: " + Path.Combine(Variables.Parametros.Directorio_XML_ATS, mes + anio, "AT-" + mes + anio + ".xml"),
					Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void InitializeComponent()
		{
			nudAnio = new NumericUpDown { Left = 110, Top = 12, Minimum = 2016, Maximum = 2100 };
			nudMesInicio = new NumericUpDown { Left = 110, Top = 40, Minimum = 1, Maximum = 12 };
			nudMesFin = new NumericUpDown { Left = 110, Top = 68, Minimum = 1, Maximum = 12 };
			btnGenerar = new Button { Left = 110, Top = 100, Width = 120, Text = "Generar" };
			btnGenerar.Click += btnGenerar_Click;
			Controls.Add(new Label { Left = 12, Top = 14, AutoSize = true, Text = "Año:" });
			Controls.Add(new Label { Left = 12, Top = 42, AutoSize = true, Text = "Mes inicio:" });
			Controls.Add(new Label { Left = 12, Top = 70, AutoSize = true, Text = "Mes fin:" });
			Controls.AddRange(new Control[] { nudAnio, nudMesInicio, nudMesFin, btnGenerar });
			AcceptButton = btnGenerar;
			ClientSize = new System.Drawing.Size(260, 140);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Anexo Transaccional (ATS)";
		}
	}
}
