/*
 * Queries purchase vouchers and manages the transformation records of their product lines. The
 * constructor fills the document-type and emission-point combos and sets default ranges. Generar
 * validates the inputs and runs a query by number or date range into _Compras, which is bound to
 * grdDetalle. Selecting a voucher loads its detail lines into grdDetalleProducto. Selecting a line
 * loads its transformation rows into grdDetalleTranformaciones. Add and Delete, from the buttons
 * or the F2/F3 menu items, change those rows and reload them. Every list is indexed by its grid's
 * current row index, so each grid must show its list in list order.
 */
using Ixmezo.Clases;
using Ixmezo.Winforms.Formularios;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Datos.Busquedas;
using System.Linq;
using WinFormsUI.Docking;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using DetalleCompra = Ixmezo.Clases.DetalleCompra;
using DetalleCompra_TransformacionProducto = Ixmezo.Clases.DetalleCompra_TransformacionProducto;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmConsultaComprobantesComprasTransformaciones : DockContent
    {
        /// <summary>
        /// Rows of the last voucher query, bound to grdDetalle through _BindingSource; handlers
        /// look up the selected voucher by grdDetalle's current row index.
        /// </summary>
        public List<ComprobantesCompra> _Compras;
        /// <summary>
        /// Detail lines of the voucher selected in grdDetalle, bound to grdDetalleProducto and
        /// indexed by that grid's current row.
        /// </summary>
        public List<DetalleCompra> _DetalleCompra;
        /// <summary>
        /// Transformation rows of the selected detail line, bound to grdDetalleTranformaciones;
        /// btnEliminar_Click takes the row to delete from this list by the grid's current row
        /// index.
        /// </summary>
        public List<DetalleCompra_TransformacionProducto> _DetalleTransformacion;
        /// <summary>
        /// Read by SumarTotales and grdDetalle_CellDoubleClick for the note types; ConsultarDetalle
        /// assigns empty lists to them in its else branch.
        /// </summary>
        public List<ComprobantesNotaCreditoCompra> _NotasCreditoCompra;
        public List<ComprobantesNotaDebitoCompra> _NotasDebitoCompra;
        /// <summary>
        /// When above zero, ConsultarDetalle calls the query overloads that also filter by this
        /// value; btnTodosPoveedores_Click sets it back to 0 to drop that filter.
        /// </summary>
        private int TerceroId = 0;
        /// <summary>
        /// Row count of the last query. While it is zero, which is also its value before any query,
        /// btnGenerar_Click reports no results and grdDetalle_CellDoubleClick opens nothing.
        /// </summary>
        private int iRegCount = 0;
        /// <summary>
        /// A new instance is created on every query, so the grid is rebound to the fresh list.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        /// <summary>
        /// The combos are filled before the range fields are set, all inside one try. If a lookup
        /// throws, the later steps are skipped and the boxes keep their designer text, for example
        /// "0" in both number boxes instead of "1".
        /// </summary>
        public frmConsultaComprobantesComprasTransformaciones()
        {
            try
            {
                InitializeComponent();
                this.ConsultarDocumentos();
                this.ConsultarPuntosEmision();

                // The date range starts from the defaults in Entorno.Variables, written with
                // ToShortDateString, so the text follows the current culture's short date pattern.
                this.txtFechaDesde.Text = Entorno.Variables.FechaDesde.ToShortDateString();
                this.txtFechaHasta.Text = Entorno.Variables.FechaHasta.ToShortDateString();
                // Both number bounds start at 1, so a search by number with no edits asks for
                // voucher number 1 only.
                this.txtNumeroDesde.Text = "1";
                this.txtNumeroHasta.Text = "1";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the detail lines of one purchase into grdDetalleProducto.
        /// grdDetalle_SelectionChanged calls it with the CompraId of the current voucher row.
        /// Selecting a line in that grid then loads its transformations.
        /// </summary>
        private void ConsultarDetalle(int compraId)
        {
            try
            {
                this._DetalleCompra = Negocio.Compras.DetalleCompra.Get().Consultar(compraId);   
                this.grdDetalleProducto.DataSource = this._DetalleCompra;
                this.grdDetalleProducto.TabStop = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads the transformation rows of one detail line. It runs when a product line is
        /// selected and after every add or delete, so the grid shows the stored state.
        /// </summary>
        private void ConsultarDetalleTransformacion(int detalleCompraId)
        {
            try
            {
                this._DetalleTransformacion = Negocio.Compras.DetalleCompraPorTransformacionProducto.Get().ConsultarPorDetalleCompra(detalleCompraId);
                this.grdDetalleTranformaciones.DataSource = this._DetalleTransformacion;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Picks the list that matches the document type and adds each voucher's NoGravados,
        /// Gravados, NoObjeto, Excentos, Descuento, Subtotal, IVA and Total into local decimal
        /// sums. An empty list, or a type with no branch, leaves every sum at 0.
        /// </summary>
        private void SumarTotales(int documentoId)
        {
            try
            {
                decimal iSumaNoGravados = 0M;
                decimal iSumaGravados = 0M;
                decimal iSumaNoObjeto = 0M;
                decimal iSumaExentos = 0M;
                decimal iSumatotalDescuento = 0M;
                decimal iSumaSubtotal = 0M;
                decimal iSumaIVA = 0M;
                decimal iSumaTotal = 0M;
                // The three purchase types share _Compras, the same grouping ConsultarDetalle uses
                // when it fills that list.
                if (documentoId == (int)Entorno.EnumDocumentos.Facturas || documentoId == (int)Entorno.EnumDocumentos.ProductoNoSujetoRetencion || documentoId == (int)Entorno.EnumDocumentos.Liquidacion)    
                {
                    foreach (ComprobantesCompra comprobantes in this._Compras)
                    {
                        iSumaNoGravados = iSumaNoGravados + comprobantes.NoGravados;
                        iSumaGravados = iSumaGravados + comprobantes.Gravados;
                        iSumaNoObjeto = iSumaNoObjeto + comprobantes.NoObjeto;
                        iSumaExentos = iSumaExentos + comprobantes.Excentos;
                        iSumatotalDescuento = iSumatotalDescuento + comprobantes.Descuento;
                        iSumaSubtotal = iSumaSubtotal + comprobantes.Subtotal;
                        iSumaIVA = iSumaIVA + comprobantes.IVA;
                        iSumaTotal = iSumaTotal + comprobantes.Total;
                    }
                }

                if (documentoId == (int)Entorno.EnumDocumentos.NotaCredito)
                {
                    foreach (ComprobantesNotaCreditoCompra comprobantes in this._NotasCreditoCompra)
                    {
                        iSumaNoGravados = iSumaNoGravados + comprobantes.NoGravados;
                        iSumaGravados = iSumaGravados + comprobantes.Gravados;
                        iSumaNoObjeto = iSumaNoObjeto + comprobantes.NoObjeto;
                        iSumaExentos = iSumaExentos + comprobantes.Excentos;
                        iSumatotalDescuento = iSumatotalDescuento + comprobantes.Descuento;
                        iSumaSubtotal = iSumaSubtotal + comprobantes.Subtotal;
                        iSumaIVA = iSumaIVA + comprobantes.IVA;
                        iSumaTotal = iSumaTotal + comprobantes.Total;
                    }
                }

                if (documentoId == (int)Entorno.EnumDocumentos.NotaDebito)
                {
                    foreach (ComprobantesNotaDebitoCompra comprobantes in this._NotasDebitoCompra)
                    {
                        iSumaNoGravados = iSumaNoGravados + comprobantes.NoGravados;
                        iSumaGravados = iSumaGravados + comprobantes.Gravados;
                        iSumaNoObjeto = iSumaNoObjeto + comprobantes.NoObjeto;
                        iSumaExentos = iSumaExentos + comprobantes.Excentos;
                        iSumatotalDescuento = iSumatotalDescuento + comprobantes.Descuento;
                        iSumaSubtotal = iSumaSubtotal + comprobantes.Subtotal;
                        iSumaIVA = iSumaIVA + comprobantes.IVA;
                        iSumaTotal = iSumaTotal + comprobantes.Total;
                    }
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }// SumarTotales 

        /// <summary>
        /// Fills cboPuntosEmision with the points of the establishment held in Entorno.Variables,
        /// showing Nombre and using PuntoEmisionId as the value. ConsultarDetalle refuses to run
        /// until that value is above zero.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                this.cboPuntosEmision.DataSource = Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Entorno.Variables.Establecimiento.EstablecimientoId);
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }// ConsultarPuntosEmision 

        /// <summary>
        /// Builds the type combo from five lookups, taking the first element of each result. If any
        /// lookup returns an empty list, indexing throws before DataSource is set, and the catch
        /// leaves the combo without items. The Add order is the order shown in the list.
        /// </summary>
        private void ConsultarDocumentos()
        {
            try
            {
                List<Documento> _Document = new List<Documento>();
                
                _Document.Add(Negocio.Sistema.Documentos.Get().Consultar((int)Entorno.EnumDocumentos.Facturas)[0]);
                _Document.Add(Negocio.Sistema.Documentos.Get().Consultar((int)Entorno.EnumDocumentos.Liquidacion)[0]);
                _Document.Add(Negocio.Sistema.Documentos.Get().Consultar((int)Entorno.EnumDocumentos.ProductoNoSujetoRetencion)[0]);
                _Document.Add(Negocio.Sistema.Documentos.Get().Consultar((int)Entorno.EnumDocumentos.NotaCredito)[0]);
                _Document.Add(Negocio.Sistema.Documentos.Get().Consultar((int)Entorno.EnumDocumentos.NotaDebito)[0]);
                // ConsultarDetalle, SumarTotales and the grid handlers compare the DocumentoId
                // value against Entorno.EnumDocumentos.
                this.cboComprobantes.DataSource = _Document;
                this.cboComprobantes.DisplayMember = "Nombre";
                this.cboComprobantes.ValueMember = "DocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }// ConsultarDocumentos 

        /// <summary>
        /// Validates the inputs and runs the voucher query. It returns false after a failed check,
        /// with a message and focus on the field, or after a caught exception. It returns true once
        /// the results are bound, even with zero rows. Checks run in order: emission point,
        /// document type, then only the range pair that matches the checked radio button.
        /// </summary>
        private bool ConsultarDetalle()
        {
            try
            {
                int intencion = 0;
                int puntoEmision = 0;
                if (this.cboPuntosEmision.SelectedIndex > -1)
                {
                    // With no selection (index -1), puntoEmision stays 0 and the next check
                    // rejects it.
                    puntoEmision = Convert.ToInt32(this.cboPuntosEmision.SelectedValue);
                }

                if (puntoEmision <= 0)
                {
                    MessageBox.Show("Seleccione un punto de emisión...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (this.cboComprobantes.SelectedIndex > -1)
                {
                    intencion = Convert.ToInt32(this.cboComprobantes.SelectedValue);
                }

                if (intencion <= 0)
                {
                    MessageBox.Show("Seleccione un comprobante...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if ((String.IsNullOrEmpty(this.txtNumeroDesde.Text)) && this.rbtNumeros.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese el número inicial de la consulta.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNumeroDesde.Focus();
                    return false;    
                }
                if ((String.IsNullOrEmpty(this.txtNumeroHasta.Text)) && this.rbtNumeros.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese el número final de la consulta.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNumeroHasta.Focus();
                    return false;    
                }
                if ((String.IsNullOrEmpty(this.txtFechaDesde.Text)) && this.rbtFecha.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaDesde.Focus();
                    return false;    
                }
                if ((String.IsNullOrEmpty(this.txtFechaHasta.Text)) && this.rbtFecha.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaHasta.Focus();
                    return false;    
                }

                // Only these three types run a query in this method. For any other type,
                // the results are cleared and the search reports no rows.
                if (intencion == (int)Entorno.EnumDocumentos.Facturas || intencion == (int)Entorno.EnumDocumentos.ProductoNoSujetoRetencion || intencion == (int)Entorno.EnumDocumentos.Liquidacion)    
                {
                    // The destination, payment-form and withholding columns are shown for these
                    // purchase types.
                    this.grcDestino.Visible = true;
                    this.grcFormaPago.Visible = true;
                    this.grcSujetaRetencion.Visible = true;
                    // The bounds are parsed straight from the box text. Text that does not parse
                    // makes Convert throw, and the catch shows the error and returns false. For
                    // example, Desde "5" and Hasta "12" pass 5 and 12 as the bounds for the chosen
                    // point and type.
                    if (this.rbtNumeros.Checked.Equals(true))
                    {
                        if (this.TerceroId > 0)
                        {
                            _Compras = Negocio.Compras.Compras.Get().InventarioConsultarComprobantesPorPuntoPorNumero(puntoEmision, intencion, this.TerceroId, Convert.ToInt32(this.txtNumeroDesde.Text), Convert.ToInt32(this.txtNumeroHasta.Text), false, "");
                        }
                        else
                        {
                            _Compras = Negocio.Compras.Compras.Get().InventarioConsultarComprobantesPorPuntoPorNumero(puntoEmision, intencion, Convert.ToInt32(this.txtNumeroDesde.Text), Convert.ToInt32(this.txtNumeroHasta.Text), false, "");
                        }
                    }
                    // The two radio buttons share the form as container, so only one is checked
                    // and only one of the two queries runs.
                    if (this.rbtFecha.Checked.Equals(true))
                    {
                        if (this.TerceroId > 0)
                        {
                            _Compras = Negocio.Compras.Compras.Get().InventarioConsultarComprobantesPorPuntoPorFecha(puntoEmision, intencion, this.TerceroId, Convert.ToDateTime(this.txtFechaDesde.Text), Convert.ToDateTime(this.txtFechaHasta.Text), false, "");
                        }
                        else
                        {
                            _Compras = Negocio.Compras.Compras.Get().InventarioConsultarComprobantesPorPuntoPorFecha(puntoEmision, intencion, Convert.ToDateTime(this.txtFechaDesde.Text), Convert.ToDateTime(this.txtFechaHasta.Text), false, "");
                        }
                    }
                    this._BindingSource = new BindingSource();
                    this._BindingSource.DataSource = this._Compras;
                    // Read later by btnGenerar_Click and the double-click handler.
                    this.iRegCount = this._Compras.Count;
                }
                else
                {
                    // All three lists are reset to empty and bound. The grid and SumarTotales then
                    // see no rows instead of the previous query's data.
                    this._Compras = new List<ComprobantesCompra>();
                    this._NotasCreditoCompra = new List<ComprobantesNotaCreditoCompra>();
                    this._NotasDebitoCompra = new List<ComprobantesNotaDebitoCompra>();
                    this._BindingSource = new BindingSource();
                    this._BindingSource.DataSource = this._Compras;
                    this.iRegCount = 0;
                }
                

                
                // The count shown comes from iRegCount, which the branches above set; an empty
                // result still returns true, and btnGenerar_Click checks iRegCount.
                this.txtstatus.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";
                // grdDetalle_SelectionChanged reads _Compras by row index, so _Compras is assigned
                // before the grid is bound. ResetBindings(false) tells the grid the list content
                // changed while its columns stay the same.
                this.grdDetalle.DataSource = this._BindingSource;
                this._BindingSource.ResetBindings(false);
                // Totals use the same type value the query used.
                this.SumarTotales(intencion);
                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Both group boxes sit at the same location and size, so each handler shows one box and
        /// hides the other without checking its own radio's Checked value.
        /// </summary>
        private void rbtNumeros_CheckedChanged(object sender, EventArgs e)
        {
            this.grpnumeros.Visible = true;
            this.grpfechas.Visible = false;
        }

        private void rbtFecha_CheckedChanged(object sender, EventArgs e)
        {
            this.grpfechas.Visible = true;
            this.grpnumeros.Visible = false;
        }

        /// <summary>
        /// The calendar opens on the date in the box, and the chosen date replaces the text in
        /// short date form.
        /// </summary>
        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            this.txtFechaDesde.Text = Negocio.Winforms.Calendario.Get().Show(this.txtFechaDesde.Text).ToShortDateString();
        }

        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            this.txtFechaHasta.Text = Negocio.Winforms.Calendario.Get().Show(this.txtFechaHasta.Text).ToShortDateString();
        }
        
        /// <summary>
        /// ConsultarDetalle already shows its own message when it returns false, so this method
        /// only adds the no-results notice. When there are rows, it moves focus to the voucher
        /// grid.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.ConsultarDetalle())
                    return;
                if (this.iRegCount <= 0)
                {
                    MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);                    
                }
                else
                {
                    this.grdDetalle.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }    
        }

        /// <summary>
        /// Opens the detail form of the double-clicked voucher. The type comes from the combo's
        /// current value, and the voucher is found by grdDetalle's current row index in the
        /// matching list.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int intencion = Convert.ToInt32(this.cboComprobantes.SelectedValue);   
                // With no rows from the last query, nothing is opened.
                if (this.iRegCount <= 0)
                {
                    return;
                }
                if (intencion == (int)Entorno.EnumDocumentos.Facturas || intencion == (int)Entorno.EnumDocumentos.ProductoNoSujetoRetencion || intencion == (int)Entorno.EnumDocumentos.Liquidacion)
                {
                    // Purchases that have weight records open the weight view, and the rest open
                    // the plain purchase view. Both are shown with ShowDialog, so this handler
                    // waits until the form closes.
                    List<DetallePesoCompra> detallePeso = Negocio.Compras.DetallePesoCompra.Get().ConsultarPorCompra(_Compras[this.grdDetalle.CurrentRow.Index].CompraId);
                    if (detallePeso.Count > 0)
                    {
                        frmConsultaCompraPesoProducto frm = new frmConsultaCompraPesoProducto(_Compras[this.grdDetalle.CurrentRow.Index].CompraId);
                        frm.ShowDialog();
                    }
                    else
                    {
                        frmConsultaCompra frm = new frmConsultaCompra(_Compras[this.grdDetalle.CurrentRow.Index].CompraId);
                        frm.ShowDialog();
                    }
                    
                }

                if (intencion == (int)Entorno.EnumDocumentos.NotaCredito)
                {
                    frmConsultaNotaCreditoCompra frm = new frmConsultaNotaCreditoCompra(_NotasCreditoCompra[this.grdDetalle.CurrentRow.Index].NotaCreditoCompraId);
                    frm.ShowDialog();
                }

                if (intencion == (int)Entorno.EnumDocumentos.NotaDebito)
                {
                    frmConsultaNotaDebitoCompra frm = new frmConsultaNotaDebitoCompra(_NotasDebitoCompra[this.grdDetalle.CurrentRow.Index].NotaDebitoCompraId);
                    frm.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to SelectionChangeCommitted, so only a user's pick runs it. The check column is
        /// locked again on every pick and unlocked only for Liquidacion, the type btnImprimir_Click
        /// prints in batch from the Seleccionado flags.
        /// </summary>
        private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.grcSeleccionado.ReadOnly = true;
            if (Convert.ToInt32(this.cboComprobantes.SelectedValue) == (int)Entorno.EnumDocumentos.Liquidacion)
            {
                this.grcSeleccionado.ReadOnly = false;
            }
        }

        /// <summary>
        /// A right click on a data row makes column 2 of that row the current cell. The row under
        /// the pointer becomes current, and its details load through SelectionChanged. Clicks on
        /// the header row (RowIndex -1) are ignored.
        /// </summary>
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells[2];
            this.grdDetalle.Select();
        }

        /// <summary>
        /// Loads the product lines of the voucher at the current row, indexing _Compras by the
        /// grid's row index.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            // Under Mono the grid rebuilds its rows without a current row while it is rebound.
            if (this.grdDetalle.CurrentRow != null)
            {
                this.ConsultarDetalle(this._Compras[this.grdDetalle.CurrentRow.Index].CompraId);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the tercero filter and reruns the search through btnGenerar_Click, so the same
        /// validations and messages apply.
        /// </summary>
        private void btnTodosPoveedores_Click(object sender, EventArgs e)
        {
            this.TerceroId = 0;
            btnGenerar_Click(this, null);
        }
        
        /// <summary>
        /// Collects the CompraId and the SerieReferencia plus NumeroReferencia text of each checked
        /// voucher into two parallel ArrayLists, one entry at the same position in each. For
        /// example, "001" and 45 give "00145". It then opens the batch print form for Liquidacion;
        /// with nothing checked, both lists go in empty.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                System.Collections.ArrayList comprasIds = new System.Collections.ArrayList();
                System.Collections.ArrayList numerorefs = new System.Collections.ArrayList();

                foreach (ComprobantesCompra com in this._Compras)
                {
                    if (com.Seleccionado)
                    {
                        comprasIds.Add(com.CompraId);
                        numerorefs.Add(com.SerieReferencia + com.NumeroReferencia);
                    }
                }

                Ixmezo.Reportes.frmImpresionLoteComprobantes frm = new Ixmezo.Reportes.frmImpresionLoteComprobantes((int)Ixmezo.Entorno.EnumDocumentos.Liquidacion, comprasIds, numerorefs);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void grdDetalle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Loads the transformations of the product line at the current row, and does nothing while
        /// no row is current.
        /// </summary>
        private void grdDetalleProducto_SelectionChanged(object sender, EventArgs e)
        {
            if (this.grdDetalleProducto.CurrentRow != null)
            {
                this.ConsultarDetalleTransformacion(this._DetalleCompra[this.grdDetalleProducto.CurrentRow.Index].DetalleCompraId);
            }
        }

        /// <summary>
        /// Opens the quantity editor for the current product line with its DetalleCompraId and
        /// Cantidad. The transformation grid is reloaded only when the editor reports OkReturn.
        /// When the voucher has no lines, nothing happens.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._DetalleCompra.Count > 0)
                {
                    frmEdicionCantidadTransformacionDetalleEgreso frm = new frmEdicionCantidadTransformacionDetalleEgreso(this._DetalleCompra[this.grdDetalleProducto.CurrentRow.Index].DetalleCompraId, this._DetalleCompra[this.grdDetalleProducto.CurrentRow.Index].Cantidad);
                    frm.ShowDialog();

                    if (frm.OkReturn)
                    {
                        this.ConsultarDetalleTransformacion(this._DetalleCompra[this.grdDetalleProducto.CurrentRow.Index].DetalleCompraId);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation with No as the default button. Only the answer whose text is "No"
        /// stops the deletion. The transformation at the grid's current row is deleted, then the
        /// list of the current product line is reloaded so the grid reflects the change.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._DetalleTransformacion.Count > 0)
                {
                    string messageBoxText = "¿Desea eliminar el registro de transformación seleccionado?";
                    string caption = Ixmezo.Entorno.Variables.TituloAplicacion;
                    MessageBoxButtons button = MessageBoxButtons.YesNo;
                    MessageBoxIcon icon = MessageBoxIcon.Warning;
                    MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button2;
                    string result = "";

                    result = MessageBox.Show(messageBoxText, caption, button, icon, defaultButton).ToString();

                    if (result == "No")
                    {
                        return;
                    }

                    Negocio.Compras.DetalleCompraPorTransformacionProducto.Get().Eliminar(this._DetalleTransformacion[this.grdDetalleTranformaciones.CurrentRow.Index].DetalleCompra_TransformacionProductoId);
                    if (this._DetalleCompra.Count > 0)
                    {
                        this.ConsultarDetalleTransformacion(this._DetalleCompra[this.grdDetalleProducto.CurrentRow.Index].DetalleCompraId);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The F2 and F3 shortcuts belong to these menu items. They route to the button handlers
        /// and pass null EventArgs, which those handlers never read.
        /// </summary>
        private void agregarNúmeroDeTransformaciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnAgregar_Click(this, null);
        }

        private void eliminarNúmeroDeTransformaciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnEliminar_Click(this, null);
        }
    }
}
