/*
 * Lets a report user narrow a canton down to a parish and then to a recinto, and returns the
 * chosen recinto id as the parameter value. Loading cantons fills cboCantones; selecting a canton
 * reloads the parishes for it, selecting a parish reloads the recintos, and selecting a recinto
 * stores its id in the control's Tag for ObtenerValor. Each change cascades downward, so picking a
 * new canton also moves parish and recinto to the first entries of their new lists. Each combo's
 * Tag is a ready flag that makes selection events raised during rebinding do nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;

namespace Ixmezo.Reportes.Controles
{
    public partial class Recinto : Base
    {
        private List<Canton> _Cantones = new List<Canton>();
        private List<Entidades.Parroquia> _Parroquias = new List<Entidades.Parroquia>();
        private List<Entidades.Recinto> _Recintos = new List<Entidades.Recinto>();

        private Int32 _CantonId = 0;
        private Int32 _ParroquiaId = 0;
        private Int32 _RecintoId = 0;

        private Boolean doRecinto = false;
        private Boolean doParroquia = false;
        private Boolean doOrder = false;

        private String _NombreParametro = null;

        #region "Constructores"

        // ---------- CONSTRUCTORES
        public Recinto()
        {
            InitializeComponent();
            ConsultarCantones();

            // Runs the cascade once so the first canton, parish and recinto are loaded and chosen
            // at start; the Tag assignment below then replaces the string id with the same recinto
            // id as an Int32, or 0 when any level came back empty.
            SeleccionarCanton();

            // ASIGNANDO EL RECINTO
            this.Tag = _RecintoId;

            Nombre = "Parroquia";
        }
        #endregion

        public void ConsultarCantones()
        {
            try
            {
                // Set false while rebinding so SeleccionarCanton ignores the SelectedIndexChanged
                // raised by the DataSource assignment, before ValueMember is set; it stays false
                // if the query throws, which leaves canton selection inert.
                cboCantones.Tag = false;
                _Cantones = Negocio.Sistema.Cantones.Get().ConsultarOrdenNombre();
                cboCantones.DataSource = _Cantones;
                cboCantones.DisplayMember = "Nombre";
                cboCantones.ValueMember = "CantonId";
                cboCantones.Tag = true;
            }
            catch (Exception errores)
            {
                MessageBox.Show(errores.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void ConsultarParroquias(Int32 cantonId)
        {
            try
            {
                cboParroquias.Tag = false;
                // An empty parish list leaves SelectedIndex at -1, so the cascade stops at
                // SeleccionarParroquia and the previously loaded recintos and Tag stay in place.
                _Parroquias = Parroquias.Get().ConsultarPorCanton(cantonId);
                cboParroquias.DataSource = _Parroquias;
                cboParroquias.DisplayMember = "Nombre";
                cboParroquias.ValueMember = "ParroquiaId";
                cboParroquias.Tag = true;
            }
            catch (Exception errores)
            {
                MessageBox.Show(errores.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void ConsultarRecintos(Int32 parroquiaId)
        {
            try
            {
                cboRecintos.Tag = false;
                // The same holds one level down: an empty recinto list keeps the earlier
                // _RecintoId and Tag.
                _Recintos = Negocio.Sistema.Recintos.Get().ConsultarPorParroquia(parroquiaId);
                cboRecintos.DataSource = _Recintos;
                cboRecintos.DisplayMember = "Nombre";
                cboRecintos.ValueMember = "RecintoId";
                cboRecintos.Tag = true;
            }
            catch (Exception errores)
            {
                MessageBox.Show(errores.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ---------- EVENTOS
        private void SeleccionarCanton()
        {
            // Convert.ToBoolean turns the initial null Tag into false, so events before the first
            // load are skipped too.
            if (!Convert.ToBoolean(cboCantones.Tag))
                return;
            if (cboCantones.SelectedIndex < 0)
                return;

            _CantonId = Convert.ToInt32(cboCantones.SelectedValue);
            ConsultarParroquias(_CantonId);
            // Called directly because the rebinding events in ConsultarParroquias were ignored by
            // the flag and never selected a parish.
            SeleccionarParroquia();
        }

        private void SeleccionarParroquia()
        {
            if (!Convert.ToBoolean(cboParroquias.Tag))
                return;
            if (cboParroquias.SelectedIndex < 0)
                return;

            _ParroquiaId = Convert.ToInt32(cboParroquias.SelectedValue);
            ConsultarRecintos(_ParroquiaId);
            // Same reason as above: the recinto list was rebound with its flag off, so the first
            // recinto must be captured here.
            SeleccionarRecintos();
        }

        private void SeleccionarRecintos()
        {
            if (!Convert.ToBoolean(cboRecintos.Tag))
                return;
            if (cboRecintos.SelectedIndex < 0)
                return;

            _RecintoId = Convert.ToInt32(cboRecintos.SelectedValue);
            // String form, so ObtenerValor returns a String after any recinto selection and an
            // Int32 only before one.
            this.Tag = _RecintoId.ToString();
        }

        private void cboCantones_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarCanton();
        }

        private void cboParroquias_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarParroquia();
        }

        private void cboRecintos_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarRecintos();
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
        /// Joins all three visible texts, e.g. "Cantón: A, Parroquia: B, Recinto: C"; a part is
        /// empty when its list has no selection.
        /// </summary>
        public override String ObtenerTexto()
        {
            // RETORNANDO EL TITULO DEL CONTROL
            return "Cantón: "+ cboCantones.Text + ", Parroquia: " + this.cboParroquias.Text + ", Recinto: " + this.cboRecintos.Text;
        }
    }
}
