/*
 * Shows the unrelated checks fetched from the business layer, minus those whose
 * DetalleLibroCajaChequeId already appears in the list given by the caller. The radio group picks
 * an integer argument for ConsultarNoRelacionados, and every change of option runs the query and
 * filter again. Agregar hands the filtered list back through ValReturn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Clases;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Formularios;
namespace Ixmezo.Winforms
{
    public partial class frmConsultaChequesNoRelacionados : Modal
    {
        /// <summary>
        /// Holds the rows on display. It is cleared and refilled on each query but stays the same
        /// instance, so the binding source can keep pointing at it.
        /// </summary>
        private List<DetalleChequesLibroCaja> _DetalleChequesLibroCaja = new List<DetalleChequesLibroCaja>();
        /// <summary>
        /// Holds the caller's list, used only as an exclusion set. It is assigned before the first
        /// query, so the initial load already filters against it.
        /// </summary>
        private List<DetalleChequesLibroCaja> __DetalleChequesLibroCaja = new List<DetalleChequesLibroCaja>();
        private BindingSource _BindingSource = new BindingSource();
        public frmConsultaChequesNoRelacionados( List<DetalleChequesLibroCaja> detalleChequesLibroCaja )
        {
            InitializeComponent();
            try
            {
                __DetalleChequesLibroCaja = detalleChequesLibroCaja;
                this.ConsultarDetalle();
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }
        private void ConsultarDetalle()
        {
            try
            {
                groupBox1.Enabled = false;
                btnAceptar.Enabled = false;
                btnCancelar.Enabled = false;
                // If no option is checked, this stays empty and the grid shows no rows.
                List<DetalleChequesLibroCaja> listDetalleChequesLibroCaja = new List<DetalleChequesLibroCaja>();
                // Maps the options to arguments: Fecha Vencimiento 0, Banco 1, Titular 2, Monto 3.
                if ( rbtFechaVencimiento.Checked )
                {
                    listDetalleChequesLibroCaja = Negocio.Contabilidad.DetalleChequesLibroCaja
                        .Get()
                            .ConsultarNoRelacionados( 0 );
                }
                if ( rbtBanco.Checked )
                {
                    listDetalleChequesLibroCaja = Negocio.Contabilidad.DetalleChequesLibroCaja
                        .Get()
                            .ConsultarNoRelacionados( 1 );
                }
                if ( rbtTitular.Checked )
                {
                    listDetalleChequesLibroCaja = Negocio.Contabilidad.DetalleChequesLibroCaja
                        .Get()
                            .ConsultarNoRelacionados( 2 );
                }
                if ( rbtMonto.Checked )
                {
                    listDetalleChequesLibroCaja = Negocio.Contabilidad.DetalleChequesLibroCaja
                       .Get()
                           .ConsultarNoRelacionados( 3 );
                }
                // Clearing happens only after the fetch succeeds. If the fetch throws, the
                // previous rows stay in place.
                this._DetalleChequesLibroCaja.Clear();
                // Nested scan costs fetched × excluded comparisons. Example: fetched ids {5, 7, 9}
                // with excluded {7} leaves {5, 9}. Duplicate ids in the caller's list change
                // nothing.
                foreach ( DetalleChequesLibroCaja temporalDetalleChequesLibroCaja in listDetalleChequesLibroCaja )
                {
                    bool encontrado = false;
                    foreach ( DetalleChequesLibroCaja chequesLibroCaja in __DetalleChequesLibroCaja )
                    {
                        if ( temporalDetalleChequesLibroCaja.DetalleLibroCajaChequeId == chequesLibroCaja.DetalleLibroCajaChequeId )
                        {
                            encontrado = true;
                        }
                    }
                    if ( !encontrado )
                    {
                        this._DetalleChequesLibroCaja.Add( temporalDetalleChequesLibroCaja );
                    }
                }
                this._BindingSource.DataSource = this._DetalleChequesLibroCaja;
                this.grdDetallePago.DataSource = this._BindingSource;
                // List<T> raises no change notifications and the instance is reused, so this reset
                // makes the grid reread it.
                this._BindingSource.ResetBindings( false );
                groupBox1.Enabled = true;
                btnAceptar.Enabled = true;
                btnCancelar.Enabled = true;
            }
            catch ( Exception ex )
            {
                groupBox1.Enabled = true;
                btnAceptar.Enabled = true;
                btnCancelar.Enabled = true;
                MessageBox.Show( ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }
        private void btnCancelar_Click( object sender, EventArgs e )
        {
            this.Close();
        }

        /// <summary>
        /// Returns the whole filtered list, not only the rows ticked in the check column. That
        /// column is bound to Seleccionado on these same objects.
        /// </summary>
        private void btnAceptar_Click( object sender, EventArgs e )
        {
            this.OkReturn = true;
            this.ValReturn = this._DetalleChequesLibroCaja;
            this.Close();
        }

        /// <summary>
        /// Radio buttons in one group raise CheckedChanged on both the button being unchecked and
        /// the one being checked. Switching options therefore runs the query twice.
        /// </summary>
        private void rbtFechaVencimiento_CheckedChanged( object sender, EventArgs e )
        {
            this.ConsultarDetalle();
        }

        private void rbtBanco_CheckedChanged( object sender, EventArgs e )
        {
            this.ConsultarDetalle();
        }

        private void rbtTitular_CheckedChanged( object sender, EventArgs e )
        {
            this.ConsultarDetalle();
        }

        private void rbtMonto_CheckedChanged( object sender, EventArgs e )
        {
            this.ConsultarDetalle();
        }
    }
}
