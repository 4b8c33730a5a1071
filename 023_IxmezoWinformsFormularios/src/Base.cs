namespace Ixmezo.Winforms.Formularios
{
	/// <summary>
	/// Base of the program's forms: shown as a tab of the main window's dock panel, or as a dialog,
	/// it hands its result back to the form that opened it.
	/// </summary>
	public class Base : WinFormsUI.Docking.DockContent
	{
		/// <summary>
		/// True when the form closed with its work accepted.
		/// </summary>
		public bool OkReturn { get; set; }

		/// <summary>
		/// What the form hands back when OkReturn is set: an id, a text, an amount or a row, as its
		/// caller reads it.
		/// </summary>
		public object ValReturn { get; set; }

		/// <summary>
		/// A form shown with ShowDialog is disposed once its caller has read it back: nothing else
		/// disposes it, and under Mono the finalizer thread that would fails.
		/// </summary>
		protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			if (Modal)
				System.Windows.Forms.Application.Idle += Desechar;
		}

		/// <summary>
		/// Disposes the form once its ShowDialog has returned: Mono's modal loop waits for ever on a
		/// form disposed while it still runs, as a message shown after the form closed would make it.
		/// </summary>
		void Desechar(object sender, System.EventArgs e)
		{
			if (Modal)
				return;
			System.Windows.Forms.Application.Idle -= Desechar;
			Dispose();
		}

		/// <summary>
		/// Exports the rows of the form's grids, as they are shown, to the workbook "form name.xls"
		/// in the folder given: one sheet a grid, in the XML format Excel opens.
		/// </summary>
		public void GenerarXLS(string carpeta)
		{
			System.Text.StringBuilder xml = new System.Text.StringBuilder("<?xml version=\"1.0\"?><Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
			foreach (System.Windows.Forms.DataGridView grid in Grillas(this))
			{
				xml.Append("<Worksheet ss:Name=\"" + System.Security.SecurityElement.Escape(grid.Name) + "\"><Table><Row>");
				foreach (System.Windows.Forms.DataGridViewColumn columna in grid.Columns)
					if (columna.Visible) xml.Append("<Cell><Data ss:Type=\"String\">" + System.Security.SecurityElement.Escape(columna.HeaderText) + "</Data></Cell>");
				xml.Append("</Row>");
				foreach (System.Windows.Forms.DataGridViewRow fila in grid.Rows)
				{
					xml.Append("<Row>");
					foreach (System.Windows.Forms.DataGridViewColumn columna in grid.Columns)
					{
						if (!columna.Visible) continue;
						object valor = fila.Cells[columna.Index].Value;
						bool numero = valor is decimal || valor is int || valor is double;
						xml.Append("<Cell><Data ss:Type=\"" + (numero ? "Number" : "String") + "\">" + System.Security.SecurityElement.Escape(numero ? System.Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture) : System.Convert.ToString(valor)) + "</Data></Cell>");
					}
					xml.Append("</Row>");
				}
				xml.Append("</Table></Worksheet>");
			}
			xml.Append("</Workbook>");
			System.IO.File.WriteAllText(System.IO.Path.Combine(carpeta, Name + ".xls"), xml.ToString());
		}

		private static System.Collections.Generic.IEnumerable<System.Windows.Forms.DataGridView> Grillas(System.Windows.Forms.Control control)
		{
			foreach (System.Windows.Forms.Control hijo in control.Controls)
			{
				if (hijo is System.Windows.Forms.DataGridView) yield return (System.Windows.Forms.DataGridView)hijo;
				foreach (System.Windows.Forms.DataGridView grid in Grillas(hijo)) yield return grid;
			}
		}
	}
}
