/*
 * Modal picker that lists payment methods in a read-only grid and returns the one the user
 * chooses. A constructor loads the list, unfiltered or filtered by document kind through
 * ConsultarDetalle, and binds it as the grid's data source. Aceptar reads the chosen entry back
 * out of that same list by the current row index and closes. Enter, double-click and the Aceptar
 * button lead to Aceptar, while Escape and Cancelar close without setting OkReturn.
 */
using Ixmezo.Entidades;
using static Ixmezo.Entorno.Constantes;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Contabilidad
{
    public partial class frmConsultaMetodosPago : Ixmezo.Winforms.Formularios.Modal
    {
        #region [ Constructores ]
        /// <summary>
        /// Every payment method, for the payment dialogs of sales and purchases, which name no
        /// document.
        /// </summary>
        public frmConsultaMetodosPago()
        {
            // A load error is reported in a box and the form is still built, possibly with an
            // empty grid.
            try
            {
                InitializeComponent();
                _MetodosPago = MetodosPago.Get().ConsultarOrdenCodigo();
                grdDetalle.DataSource = _MetodosPago;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public frmConsultaMetodosPago(DOCUMENTOS documento)
        {
            try
            {
                InitializeComponent();
                ConsultarDetalle(documento);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public frmConsultaMetodosPago(DOCUMENTOS documento, bool anulacionCheque)
        {
            try
            {
                AnulacionCheque = anulacionCheque;
                InitializeComponent();
                ConsultarDetalle(documento);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region [ Declaraciones ]
        /// <summary>
        /// Bound as the grid's DataSource; Aceptar relies on a grid row index equalling the index
        /// in this list, which holds while the column stays NotSortable and users cannot add or
        /// delete rows.
        /// </summary>
        public List<MetodoPago> _MetodosPago = new List<MetodoPago>();
        bool AnulacionCheque = false;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        #endregion
        #region [ Métodos ]

        void ConsultarDetalle(DOCUMENTOS documento)
        {
            try
            {
                // APERTURA sets the fourth of the five "S"/"N" flags; every other document sets
                // the fifth, so COMPROBANTE_EGRESO and any other value get the same list.
                if (documento == DOCUMENTOS.APERTURA)
                {
                    _MetodosPago = MetodosPago.Get().ConsultarOrdenCodigo("N", "N", "N", "S", "N");
                }
                else {
                    _MetodosPago = MetodosPago.Get().ConsultarOrdenCodigo("N", "N", "N", "N", "S");
                }
                grdDetalle.DataSource = _MetodosPago;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The methods that pay a purchase: those of a disbursement voucher.
        /// </summary>
        public void ConsultarDetalleCompraInventario()
        {
            ConsultarDetalle(DOCUMENTOS.COMPROBANTE_EGRESO);
        }

        /// <summary>
        /// Stores the chosen MetodoPagoId, not the row index, in ValReturn and sets OkReturn before
        /// closing.
        /// </summary>
        void Aceptar()
        {
            try
            {
                OkReturn = true;
                // On an empty grid CurrentRow is null, so the exception lands in the catch and the
                // form stays open.
                ValReturn = _MetodosPago[grdDetalle.CurrentRow.Index].MetodoPagoId;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region [ Eventos ]
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The Count check keeps Enter from reaching Aceptar on an empty list, while Escape
                // is handled either way.
                if (e.KeyData.Equals(Keys.Enter) && _MetodosPago.Count > 0)
                {
                    Aceptar();
                }
                if (e.KeyData.Equals(Keys.Escape))
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }
        #endregion

        /// <summary>
        /// A double-click on any cell, the header included, confirms whichever row is current.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Aceptar();
        }
    }
}
