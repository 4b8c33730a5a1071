namespace Ixmezo.Negocio.Windows
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
	using Ixmezo.Negocio.Winforms;
	using Ixmezo.Negocio.Sistema;
    using Ixmezo.Entidades;
   
    /// <summary>
    /// Clase ClaseProducto.
    /// </summary>
    public partial class ClaseProducto : UserControl
    {
        private List<Ixmezo.Entidades.LineaProducto> _Lineas = new List<Ixmezo.Entidades.LineaProducto>();
        private List<Ixmezo.Entidades.ClaseProducto> _Clases = new List<Ixmezo.Entidades.ClaseProducto>();
        private int _LineaId = 0;
        private int _ClaseId = 0;
        private bool doClase = false;
        private bool doOrder = false;
        private string _NombreParametro = null;

        /// <summary>
        /// Método constructor de ClaseProducto.
        /// </summary>
        public ClaseProducto()
        {
            // Lines are loaded before a selection is made, so the initial Tag comes from the first
            // line's first class.
            InitializeComponent();
            ConsultarLineas();
            SeleccionarLinea();
            Tag = _ClaseId;
        }

        /// <summary>
        /// Método ConsultarLineas.
        /// </summary>
        public void ConsultarLineas()
        {
            try
            {
                // Tag is false while rebinding. Setting DataSource raises SelectedIndexChanged,
                // and SeleccionarLinea returns early until Tag is true again.
                cboLineas.Tag = false;
                _Lineas = Ixmezo.Negocio.Sistema.LineasProducto.Get().ConsultarOrdenNombre("Fisico");
                cboLineas.DataSource = _Lineas;
                cboLineas.DisplayMember = "Nombre";
                cboLineas.ValueMember = "LineaProductoId";
                cboLineas.Tag = true;
            }
            catch (System.Exception ex)
            {
                // Errors are shown and swallowed rather than rethrown. Tag stays false, so line
                // selections are ignored until a load succeeds.
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método ConsultarClases.
        /// </summary>
        /// <param name="lineaId">Variable de tipo int.</param>
        public void ConsultarClases(int lineaId)
        {
            try
            {
                // Tag guards the class combo during rebinding in the same way as the line combo.
                cboClases.Tag = false;
                _Clases = Ixmezo.Negocio.Sistema.ClasesProducto.Get().ConsultarPorLineaProducto(lineaId);
                cboClases.DataSource = _Clases;
                cboClases.DisplayMember = "Nombre";
                cboClases.ValueMember = "ClaseProductoId";
                cboClases.Tag = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SeleccionarLinea()
        {
            // This skips events raised during binding and the case where there is no selection,
            // for example when the list is empty.
            if (!Convert.ToBoolean(cboLineas.Tag)) { return; }
            if (cboLineas.SelectedIndex < 0) { return; }
            // SelectedValue holds LineaProductoId because of the ValueMember set when binding.
            _LineaId = Convert.ToInt32(cboLineas.SelectedValue);
            // Changing the line reloads its classes and then takes the class now selected, so the
            // two combos stay in step.
            ConsultarClases(_LineaId);
            SeleccionarClase();
        }

        private void SeleccionarClase()
        {
            if (!Convert.ToBoolean(cboClases.Tag)) { return; }
            if (cboClases.SelectedIndex < 0) { return; }
            _ClaseId = Convert.ToInt32(cboClases.SelectedValue);
            // The control's Tag carries the chosen ClaseProductoId as text, and ObtenerValor
            // returns it.
            Tag = _ClaseId.ToString();
        }

        /// <summary>
        /// Método cboLineas_SelectedIndexChanged.
        /// </summary>
        /// <param name="sender">Variable de tipo object.</param>
        /// <param name="e">Variable de tipo EventArgs.</param>
        private void cboLineas_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarLinea();
        }

        /// <summary>
        /// Método cboClases_SelectedIndexChanged.
        /// </summary>
        /// <param name="sender">Variable de tipo object.</param>
        /// <param name="e">Variable de tipo EventArgs.</param>
        private void cboClases_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarClase();
        }

        /// <summary>
        /// Método AsignarNombreParametro.
        /// </summary>
        /// <param name="nombreParametro">Variable de tipo string.</param>
        public void AsignarNombreParametro(string nombreParametro)
        {
            // This stores a name that callers can pair with ObtenerValor, for example to fill a
            // query parameter.
            _NombreParametro = nombreParametro;
        }

        /// <summary>
        /// Método ObtenerNombreParametro.
        /// </summary>
        /// <returns>Retorna un string con el nombre del parámetro asignado.</returns>
        public string ObtenerNombreParametro()
        {
            return _NombreParametro;
        }

        /// <summary>
        /// Método ObtenerValor.
        /// </summary>
        /// <returns>Retorna un object con el código obtenido de Tag.</returns>
        public object ObtenerValor()
        {
            // The result is whatever Tag last held, which may be the value set in the constructor
            // if no class has been selected.
            return Tag;
        }
    }
}
