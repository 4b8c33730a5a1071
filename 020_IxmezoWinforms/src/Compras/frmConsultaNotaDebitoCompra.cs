/*
 * Shows one purchase debit note read-only: header fields, supplier, linked purchase, totals and
 * the lines of its journal entry, plus an options menu that opens related documents or posts,
 * voids or restores the note. MostrarDatos loads everything. ConsultarCabecera fills _NotaDebito
 * and the header, then ConsultarDetalle binds the journal lines to grdDetalle, and
 * SettingPieDevolucionCompra picks which footer totals are visible. Every menu action reads its id
 * from _NotaDebito, so a header load must have succeeded first. When opened from
 * frmConsultaComprobantesCompras, the up and down buttons move that form's grid selection and
 * reload this form with the note at the new row.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Winforms.CuentasPorPagar;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Winforms.Contabilidad;

using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Negocio.Contabilidad;
using LibroDiario = Ixmezo.Entidades.LibroDiario;
using CuentaPorPagar = Ixmezo.Entidades.CuentaPorPagar;

namespace Ixmezo.Winforms.Compras
{
    
    public partial class frmConsultaNotaDebitoCompra  : Ixmezo.Winforms.Formularios.Modal
    {
        /// <summary>
        /// Assigned by the first statement of ConsultarCabecera; if that lookup throws, it keeps
        /// its previous value, which is null on the first load.
        /// </summary>
        private NotaDebitoCompra _NotaDebito ;
        /// <summary>
        /// Without a list form the navigation buttons stay disabled as the designer sets them, so
        /// btnUp_Click and btnDown_Click are never reached. The id is looked up as a
        /// NotaDebitoCompra id.
        /// </summary>
        public frmConsultaNotaDebitoCompra(int notaCreditoId)
        {
            InitializeComponent();
            MostrarDatos(notaCreditoId);
            SettingPieDevolucionCompra();
        }

        #region Atributos

        private frmConsultaComprobantesCompras _frmComprobantes;

        #endregion
        #region Constructores
       
        /// <summary>
        /// ValidarBotones reads the list form's current row before any data loads, so that grid
        /// must have a current row when this constructor runs.
        /// </summary>
        public frmConsultaNotaDebitoCompra(int notaCreditoId, frmConsultaComprobantesCompras frmComprobantes)
        {
            _frmComprobantes = frmComprobantes;
            InitializeComponent();
            ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
            MostrarDatos(notaCreditoId);
            SettingPieDevolucionCompra();
        }

        /// <summary>
        /// Exactly one of Anular and Restaurar is visible. ConsultarCabecera calls this last, so
        /// reloading after a void or a restore flips the menu to match the new state.
        /// </summary>
        private void ConfigurarAnulacionRestauracion(int estadoDocumentoId)
        {
            try
            {
                if (estadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    mnuAnular.Visible = true;
                    mnuRestaurar.Visible = false;
                }
                else
                {
                    mnuAnular.Visible = false;
                    mnuRestaurar.Visible = true;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Imprimir()
        {
            try
            {
                
                // The code 65 passed here is the same one used for audit, journal entry, voiding
                // and restoring this note.
                Reportes.frmImpresionComprobante frmImprimir = new Ixmezo.Reportes.frmImpresionComprobante(65, this._NotaDebito.NotaDebitoCompraId);
                frmImprimir.ShowDialog();
            }
            catch (Exception)
            {
                // Any failure is replaced by this fixed message, and the exception's own text is
                // not shown.
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Auditoria()
        {
            Sistema.frmConsultaAuditoriaDocumento frmAuditoria= new Ixmezo.Winforms.Sistema.frmConsultaAuditoriaDocumento(65,this._NotaDebito.NotaDebitoCompraId);
            frmAuditoria.ShowDialog();
        }

        private void CuentasPorPagar()
        {
            try
            {
                // Only the first payable linked to the note is opened. If none exists, indexing
                // [0] throws and the catch shows the exception message.
                List<CuentaPorPagar> cuentasPorPagar = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorNotaDebitoCompra.Get().ConsultarPorNotaDebito(this._NotaDebito.NotaDebitoCompraId);
                frmConsultaDocumentoCuentaPorPagar frmConsultarCuentaPorPagar = new frmConsultaDocumentoCuentaPorPagar(cuentasPorPagar[0].CuentaPorPagarId);
                frmConsultarCuentaPorPagar.ShowDialog();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    
        #endregion

        #region Métodos

        private void SettingPieDevolucionCompra()
        {
            // The parameter is compared after ToUpper, so "n" and "N" both show the taxed and
            // untaxed split. For example, a Porcentaje_Impuesto_Producto of 12 labels the taxed
            // subtotal "Subtotal: 12 %". This runs only from the constructors, not on navigation,
            // because it depends only on _Parametros, which is loaded once when the form is
            // created.
            if (_Parametros.Calcular_Descuento_Por_Producto_Compra.ToUpper().Equals("N"))
            {
                this.lblGravados.Text = "Subtotal: " + _Parametros.Porcentaje_Impuesto_Producto.ToString() + " %";
                
                this.lblGravados.Visible = true;
                this.lblNoGravados.Visible = true;
                this.txtGravados.Visible = true;
                this.txtNoGravados.Visible = true;
                this.txtPorcentajeDescuento.Visible = true;
                this.txtPorcentajeImpuesto.Visible = true;
            }
            else
            {
                this.lblGravados.Visible = false;
                this.lblNoGravados.Visible = false;
                this.txtGravados.Visible = false;
                this.txtNoGravados.Visible = false;
                this.txtPorcentajeDescuento.Visible = false;
                this.txtPorcentajeImpuesto.Visible = true;
            }
        }

        /// <summary>
        /// The header and the detail each have their own try block, so a failure loading one still
        /// lets the other load.
        /// </summary>
        private void MostrarDatos(int idcdec)
        {
            ConsultarCabecera(idcdec);
            ConsultarDetalle(idcdec);
        }

        private void ConsultarCabecera(int notaDebitoId)
        {
            try
            {
                //Capturamos el documento
                _NotaDebito = Ixmezo.Negocio.Compras.NotasDebitoCompra.Get().Consultar(notaDebitoId)[0];
                // Each lookup takes element [0]. An empty result throws, the catch shows the
                // message, and the fields keep whatever they showed before; during navigation that
                // is the previous note.
                Tercero _Proveedor = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_NotaDebito.TerceroId)[0];
                List<Compra> _Compra = Ixmezo.Negocio.Compras.NotaDebitoCompraPorCompra.Get().ConsultarPorNotaDebitoCompra(notaDebitoId);
                List<EstadoDocumento> estadoDocumento = Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(this._NotaDebito.EstadoDocumentoId);
                
                // The title is rebuilt from scratch on each load. For example, Serie 001, Numero
                // 45 and NotaDebitoCompraId 7 give "Consulta de Nota de Debito Nº: 001-45
                // [NOMBRE][Ref:7]", where NOMBRE is the uppercased state name.
                this.Text = "Consulta de Nota de Debito Nº: ";
                this.Text = this.Text + this._NotaDebito.Serie + "-" + this._NotaDebito.Numero.ToString();
                this.Text = this.Text + " [" + estadoDocumento[0].Nombre.ToUpper() + "][Ref:" + this._NotaDebito.NotaDebitoCompraId + "]";

                // A voided note tints the whole form; any other state resets the form to the
                // system control color, so navigating from a voided note back to an active one
                // clears the tint.
                if (estadoDocumento[0].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    this.BackColor = System.Drawing.Color.LightCoral;
                }
                else
                {
                    this.BackColor = System.Drawing.SystemColors.Control;
                }

                // With no linked purchase the field is not assigned, so it keeps whatever text it
                // already had.
                if (_Compra.Count > 0)
                { this.txtNumeroCompra.Text = _Compra[0].Serie + "-" + _Compra[0].Numero.ToString(); }

                this.txtFecha.Text = _NotaDebito.FechaEmision.ToShortDateString();
                this.txtSerie.Text = _NotaDebito.Serie;
                this.txtNumero.Text = _NotaDebito.Numero.ToString();                
                this.txtNumeroReferencia.Text = _NotaDebito.SerieReferencia + "-" + _NotaDebito.NumeroReferencia.ToString();
                this.txtIdentificacion.Text = _Proveedor.Identificacion;
                this.txtNombreProveedor.Text = _Proveedor.Nombre;
                this.txtConcepto.Text = _NotaDebito.Concepto;
                // Amounts use the default ToString of their values, so the current culture sets
                // their format rather than the designer's "0.00" text.
                this.txtPorcentajeDescuento.Text = _NotaDebito.PorcentajeDescuento.ToString();
                this.txtPorcentajeImpuesto.Text = _NotaDebito.PorcentajeIVA.ToString();
                this.txtGravados.Text = _NotaDebito.Gravados.ToString();
                this.txtNoGravados.Text = _NotaDebito.NoGravados.ToString();
                this.txtDescuentos.Text = _NotaDebito.Descuento.ToString();
                this.txtSubtotal.Text = _NotaDebito.Subtotal.ToString();
                this.txtImpuesto.Text = _NotaDebito.IVA.ToString();
                this.txtTotal.Text = _NotaDebito.Total.ToString();
                this.txtNotas.Text = _NotaDebito.Notas;

                ConfigurarAnulacionRestauracion(this._NotaDebito.EstadoDocumentoId);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDetalle(int notaDebitoId)
        {
            try
            {
                // Only the first journal entry linked to the note is shown. Its lines bind to the
                // grid columns through their DataPropertyName values. If there is no entry,
                // indexing throws, the message is shown, and the grid keeps its previous
                // DataSource.
                List<LibroDiario> comprobanteDiario = Ixmezo.Negocio.Contabilidad.LibroDiarioPorNotaDebitoCompra.Get().ConsultarPorNotaDebitoCompra(notaDebitoId);

                grdDetalle.Visible = true;
                grdDetalle.DataSource = Ixmezo.Negocio.Contabilidad.DetalleLibroDiario.Get().Consultar(comprobanteDiario[0].LibroDiarioId);
                
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        # region Metodos Privados

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Moving the list form's CurrentCell to column 1 of the row above changes its
            // CurrentRow. The new index is then used to read the list form's _NotasDebitoCompra,
            // which relies on that list being in the same order as the grid rows.
            this._frmComprobantes.grdDetalle.CurrentCell = this._frmComprobantes.grdDetalle.Rows[_frmComprobantes.grdDetalle.CurrentRow.Index - 1].Cells[1];
            this.MostrarDatos(_frmComprobantes._NotasDebitoCompra[_frmComprobantes.grdDetalle.CurrentRow.Index].NotaDebitoCompraId);
            this.ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Mirrors btnUp_Click with the row below, then re-evaluates both buttons for the new
            // position.
            this._frmComprobantes.grdDetalle.CurrentCell = this._frmComprobantes.grdDetalle.Rows[_frmComprobantes.grdDetalle.CurrentRow.Index + 1].Cells[1];
            this.MostrarDatos(_frmComprobantes._NotasDebitoCompra[_frmComprobantes.grdDetalle.CurrentRow.Index].NotaDebitoCompraId);
            this.ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
        }

        /// <summary>
        /// Each button is set only on its exact conditions. For example, with Count 5: index 0
        /// disables up and enables down, index 4 enables up and disables down, and index 2 enables
        /// both. With Count 1 and index 0, both are disabled.
        /// </summary>
        private void ValidarBotones(int CurrentIndex, int Count)
        {
            // Botón Up
            if (CurrentIndex > 0)
            {
                this.btnUp.Enabled = true;
            }
            if (CurrentIndex == 0)
            {
                this.btnUp.Enabled = false;
            }

            //Botón Down
            if (CurrentIndex < Count - 1)
            {
                this.btnDown.Enabled = true;
            }
            if (CurrentIndex == Count - 1)
            {
                this.btnDown.Enabled = false;
            }
        }

        private void MostarSeries()
        {
            try
            {
                if (!(this.grdDetalle.RowCount > 0))
                {
                    MessageBox.Show("Seleccione un producto.");
                    return;
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        #endregion

        #endregion
        #region Controles

        private void mnuComprobanteDiario_Click(object sender, EventArgs e)
        {
            // Uses the same code 65 and note id as printing and audit to find the journal entry.
            MostrarComprobanteDiario.Mostrar(65, this._NotaDebito.NotaDebitoCompraId);
        }
        private void grdDetalleRowContextMenuStrip_Needed(object sender, DataGridViewRowContextMenuStripNeededEventArgs e)
        {
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[0];
            grdDetalle.Select();
        }

        private void tsiMostrarSeriesDeProducto_Click(object sender, EventArgs e)
        {
            this.MostarSeries();
        }

        private void btnOpciones_Click(object sender, EventArgs e)
        {
            // The screen cursor position is converted to the button's coordinates, so the menu
            // opens at the point that was clicked.
            this.mnuOpciones.Show(btnOpciones, btnOpciones.PointToClient(Cursor.Position));
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuAuditoria_Click(object sender, EventArgs e)
        {
            Auditoria();
        }

        private void mnuCuentasPorPagar_Click(object sender, EventArgs e)
        {
            this.CuentasPorPagar();
        }

        private void mnuCompra_Click(object sender, EventArgs e)
        {
            try
            {
                // The purchase link is queried again instead of reusing the header's result, so
                // this reflects the current data. Only the first linked purchase opens.
                List<Compra> notasDebitoPorCompra = Ixmezo.Negocio.Compras.NotaDebitoCompraPorCompra.Get().ConsultarPorNotaDebitoCompra(this._NotaDebito.NotaDebitoCompraId);
                if (notasDebitoPorCompra.Count <= 0)
                {
                    MessageBox.Show("No existe compra relacionada a este documento.",Ixmezo.Entorno.Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
                    return;
                }
                frmConsultaCompra frmCompra = new frmConsultaCompra(notasDebitoPorCompra[0].CompraId);
                frmCompra.ShowDialog();
            }
            catch (Exception Ex)
            {
                 MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuProveedor_Click(object sender, EventArgs e)
        {
            try
            {
                // The supplier opens in Consultar mode using the TerceroId stored on the loaded
                // note.
                frmEdicionTercero frmTerceros = new frmEdicionTercero(global::Ixmezo.Negocio.Sistema.Modo.Consultar, this._NotaDebito.TerceroId);
                frmTerceros.ShowDialog();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuContabilizar_Click(object sender, EventArgs e)
        {
            try
            {
                // After posting, the form is not reloaded, so the grid keeps the journal lines it
                // loaded earlier until the next MostrarDatos.
                Ixmezo.Negocio.Compras.NotasDebitoCompra.Get().Contabilizar(this._NotaDebito.NotaDebitoCompraId);
                MessageBox.Show("Operación realizada satisfactoriamente...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuAnular_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Winforms.Compras.frmAnulacionCompras frmAnular = new frmAnulacionCompras(65, this._NotaDebito.NotaDebitoCompraId);
                frmAnular.ShowDialog();

                // OkReturn is copied to this form only when the void dialog reports success, so
                // the opener can tell the document changed. The reload then refreshes the title,
                // background and Anular/Restaurar menu.
                if (frmAnular.OkReturn)
                {
                    OkReturn = true;
                    MostrarDatos(this._NotaDebito.NotaDebitoCompraId);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuRestaurar_Click(object sender, EventArgs e)
        {
            try
            {
                frmRestauracionCompras frmRestaurar = new Ixmezo.Winforms.Compras.frmRestauracionCompras(65, this._NotaDebito.NotaDebitoCompraId);
                frmRestaurar.ShowDialog();

                // Same flow as voiding: on success the form marks itself changed and reloads to
                // show the restored state.
                if (frmRestaurar.OkReturn)
                {
                    OkReturn = true;
                    MostrarDatos(this._NotaDebito.NotaDebitoCompraId);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

    }
}
