/*
 * Report parameter control for a date. A masked date box starts at the current date from
 * DateTime.Get(), and the calendar button replaces it with a picked date. The value handed out is
 * that date converted by ConvertDateToFormatMySQL and wrapped in single quotes.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using DateTime = Ixmezo.Negocio.Sistema.DateTime;
using Base = Ixmezo.Reportes.Controles.Base;

namespace Ixmezo.Farming.Controles
{
    public partial class Fecha : Base 
    {
        string _Titulo = "Fecha:";
        string _NombreParametro = null;

        public Fecha()
        {
            Tipo = "Fecha";
            Control = "Fecha";
            InitializeComponent();
            lblTitulo.Text = _Titulo;
            txtFecha.Text = DateTime.Get().Fecha().ToShortDateString();
            Nombre = "Fecha";
        }

        public override void AsignarTitulo(string titulo) {
            lblTitulo.Text = titulo;
        }

        private void txtFecha_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            // The picker is seeded with the typed text, and Tag then caches the same quoted string
            // that ObtenerValor rebuilds.
            txtFecha.Text = Calendario.Get().Show(txtFecha.Text).ToShortDateString();
            Tag = "'" + DateTime.Get().ConvertDateToFormatMySQL(Convert.ToDateTime(txtFecha.Text)) + "'";
        }

        public override void AsignarNombreParametro(string nombreParametro) {
            _NombreParametro = nombreParametro;
        }

        public override string ObtenerNombreParametro() {
            return _NombreParametro;
        }

        public override object ObtenerValor() {
            // Recomputed from the box text on each call, so typed edits count; Convert.ToDateTime
            // throws if the text is not a date.
            return "'" + DateTime.Get().ConvertDateToFormatMySQL(Convert.ToDateTime(txtFecha.Text)) + "'";
        }

        public override string ObtenerTexto() {
            return lblTitulo.Text + " " + txtFecha.Text;
        }
    }
}
