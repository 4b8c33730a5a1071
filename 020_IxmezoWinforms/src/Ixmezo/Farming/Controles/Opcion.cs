/*
 * Report parameter control offering a fixed list, which the constructor fills into a drop-down
 * from a semicolon-separated string. Each selection change runs SeleccionarOpcion to cache the
 * chosen text in Tag and set Editado, and ObtenerValor recomputes that value from the current
 * selection. The combo's own Tag serves as an on/off flag that silences SeleccionarOpcion while
 * items load.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using Base = Ixmezo.Reportes.Controles.Base;

namespace Ixmezo.Farming.Controles
{
    public partial class Opcion : Base
    {
        DataSet _Opciones = new DataSet();
        string _NombreParametro = null;
        public Opcion(string items)
        {
            Tipo = "String";
            Control = "Lista";
            InitializeComponent();
            // "A; B ;C" yields the items A, B and C after trimming; an empty string still yields
            // one empty item, so index 0 below exists.
            string[] items_parse = items.Split(';');
            cboOpciones.Tag = false;
            foreach (string opc in items_parse)
            {
                cboOpciones.Items.Add(opc.TrimStart().TrimEnd());
            }
            cboOpciones.Tag = true;
            // Runs before any item is selected, so it only sets Editado; setting SelectedIndex to
            // 0 next fires the handler, which stores the first item's text in Tag.
            SeleccionarOpcion();
            Nombre = "Opcion";
            cboOpciones.SelectedIndex = 0;
        }

        public override void AsignarTitulo(string titulo) {
            lblTitulo.Text = titulo;
            cboOpciones.Left = lblTitulo.Left + lblTitulo.Width + 15;
        }

        public override void AsignarValor(string valor) {
            cboOpciones.Text = valor;
        }

        private void SeleccionarOpcion() {
            if (!Convert.ToBoolean(cboOpciones.Tag)) { return; }
            if(cboOpciones.SelectedIndex >= 0) {
                if(Tipo.ToUpper().Equals("STRING")) {
                    string var = cboOpciones.Text;
                    this.Tag = var;
                }else {
                    // Only reached when Tipo is not STRING; the selected value is normalized
                    // through an Int32 parse.
                    int value = Convert.ToInt32(cboOpciones.SelectedValue.ToString());
                    this.Tag = value.ToString();
                }
            }
            Editado = true;
        }

        private void cboOpciones_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarOpcion();
        }

        public override void AsignarNombreParametro(string nombreParametro) {
            _NombreParametro = nombreParametro;
        }

        public override string ObtenerNombreParametro() {
            return _NombreParametro;
        }

        public override object ObtenerValor() {
            if(Tipo.ToUpper().Equals("STRING")) {
                string var = cboOpciones.Text;
                this.Tag = var;
            } else {
                int value = Convert.ToInt32(cboOpciones.SelectedValue.ToString());
                this.Tag = value.ToString();
            }
            return this.Tag;
        }

        private string AsignarVariablesEntorno(string sql) {
            sql = sql.Replace("@EstablecimientoId", Entorno.Variables.Establecimiento.EstablecimientoId.ToString());
            return sql;
        }

        public override string ObtenerTexto() {
            return lblTitulo.Text + " " + cboOpciones.Text;
        }
	}
}
