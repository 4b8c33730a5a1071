/*
 * Lets a report user pick a product line and then a class within it, and hands the chosen class id
 * out as the report parameter value. Loading the lines fills cboLineas, choosing a line reloads
 * cboClases for that line, and choosing a class stores its id in the control's Tag, which
 * ObtenerValor returns. Each combo's own Tag serves as a ready flag, so selection events raised
 * while a list is being rebound are ignored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Negocio;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Controles;
using Ixmezo.Entorno;

namespace Ixmezo.Reportes.Controles
{
    public partial class ClaseProducto : Base
    {
        private List<LineaProducto> _Lineas = new List<LineaProducto>();
        private List<Entidades.ClaseProducto> _Clases = new List<Entidades.ClaseProducto>();

        private Int32 _LineaId = 0;
        private Int32 _ClaseId = 0;

        private Boolean doClase = false;
        private Boolean doOrder = false;

        private String _NombreParametro = null;

        #region "Constructores"

        // ---------- CONSTRUCTORES
        public ClaseProducto()
        {
            InitializeComponent();
            ConsultarLineas();

            // Runs the selection chain once, so the first line's classes are loaded and the first
            // class id is captured without user input; the Tag assignment below then replaces the
            // string id with the same id as an Int32, or 0 if no line or class was selected.
            SeleccionarLinea();
            
            // ASIGNANDO LA CLASE PRODUCTOS
            this.Tag = _ClaseId;

            Nombre = "ClaseProducto";
        }
        #endregion

        public void ConsultarLineas()
        {
            try
            {
                // Cleared before rebinding because assigning DataSource raises
                // SelectedIndexChanged before ValueMember is set, while SelectedValue is still the
                // whole entity; SeleccionarLinea skips while this is false. If the query throws,
                // the flag stays false and line selection does nothing.
                cboLineas.Tag = false;
                _Lineas = LineasProducto.Get().ConsultarOrdenNombre("Fisico");
                cboLineas.DataSource = _Lineas;
                cboLineas.DisplayMember = "Nombre";
                cboLineas.ValueMember = "LineaProductoId";
                cboLineas.Tag = true;
            }
            catch (Exception errores)
            {
                MessageBox.Show(errores.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void ConsultarClases(Int32 lineaId)
        {
            try
            {
                cboClases.Tag = false;
                // An empty list leaves SelectedIndex at -1, so SeleccionarClase returns early and
                // the previous _ClaseId and Tag are kept.
                _Clases = Negocio.Sistema.ClasesProducto.Get().ConsultarPorLineaProducto(lineaId);
                cboClases.DataSource = _Clases;
                cboClases.DisplayMember = "Nombre";
                cboClases.ValueMember = "ClaseProductoId";
                cboClases.Tag = true;
            }
            catch (Exception errores)
            {
                MessageBox.Show(errores.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ---------- EVENTOS
        private void SeleccionarLinea()
        {
            // Convert.ToBoolean turns the initial null Tag into false, so events raised before the
            // first load are skipped as well.
            if (!Convert.ToBoolean(cboLineas.Tag))
                return;
            if (cboLineas.SelectedIndex < 0)
                return;

            _LineaId = Convert.ToInt32(cboLineas.SelectedValue);
            ConsultarClases(_LineaId);
            // Called directly because the events raised during rebinding in ConsultarClases were
            // skipped by the flag and never captured the new first class.
            SeleccionarClase();
        }

        private void SeleccionarClase()
        {
            if (!Convert.ToBoolean(cboClases.Tag))
                return;
            if (cboClases.SelectedIndex < 0)
                return;

            _ClaseId = Convert.ToInt32(cboClases.SelectedValue);
            // Stored as a string, so ObtenerValor yields a String after any selection event but
            // the Int32 set in the constructor before one.
            this.Tag = _ClaseId.ToString();
        }

        private void cboLineas_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarLinea();
        }

        private void cboClases_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarClase();
        }

        // ---------- METODOS
        public override void AsignarNombreParametro(string nombreParametro)
        {
            _NombreParametro = nombreParametro;
        }

        public override String ObtenerNombreParametro()
        {
            return _NombreParametro;
        }

        public override Object ObtenerValor()
        {
            return this.Tag;
        }

        /// <summary>
        /// Builds the caption from the visible combo texts, e.g. "Linea: X, Clase: Y"; a part is
        /// empty when its list has no selection.
        /// </summary>
        public override String ObtenerTexto()
        {
            // RETORNANDO EL TITULO DEL CONTROL
            return "Linea: " + cboLineas.Text + ", Clase: " + this.cboClases.Text;
        }
    }
}
