/*
 * Shows the receipts of one document type and one document state for a fiscal year, optionally
 * narrowed to one emission point, and lets the user tick them and approve them in one batch. The
 * constructors store the filter values, build the grid and load the rows through ConsultarDetalle
 * into _DetalleDocumentoDashboard, which sits behind _BindingSource. The grid, the mark/unmark
 * buttons, the double-click viewer and Guardar all work on that same list, so checkbox edits in
 * the grid reach the list that is approved. Guardar picks the business service that matches
 * _DocumentoId, sends it the ticked rows, sets OkReturn and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Compras;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Ventas;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Remisiones;
using DetalleDocumentoDashboard = Ixmezo.Clases.DetalleDocumentoDashboard;

namespace Ixmezo.Winforms
{
    public partial class frmDashboardConsultaComprobantesPorEstadoAprobar : Formularios.Modal
    {
        private int _Ejercicio = 0;
        /// <summary>
        /// Zero means no emission point filter. The three-argument constructor leaves it at zero,
        /// so rows are loaded by year, and Compras.Aprobar is later called with zero.
        /// </summary>
        private int _PuntoEmisionId = 0;
        private int _DocumentoId = 0;
        private int _EstadoDocumentoId = 0;
        /// <summary>
        /// The loaded rows. This list is the grid's data source, the source for the row lookup on
        /// double-click, and the source of the ticked items in Guardar. It is replaced on every
        /// reload.
        /// </summary>
        private List<DetalleDocumentoDashboard> _DetalleDocumentoDashboard = new List<DetalleDocumentoDashboard>();
        /// <summary>
        /// One BindingSource kept for the form's whole life. Reloads and ResetBindings act on it
        /// rather than on the grid directly.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        /// <summary>
        /// Loads rows by year only, with no emission point filter.
        /// </summary>
        public frmDashboardConsultaComprobantesPorEstadoAprobar(int ejercicio, int documentoId, int estadoDocumentoId)
        {
            _Ejercicio = ejercicio;
            _DocumentoId = documentoId;
            _EstadoDocumentoId = estadoDocumentoId;

            // Must run before ConsultarDetalle, because grdDetalle is created here and the load
            // assigns its DataSource.
            InitializeComponent();

            // The title is made from the Nombre of the first result of each lookup, for example
            // "Comprobantes Venta/Pendiente" when the two lookups return those names.
            this.Text = "Comprobantes " + Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(documentoId)[0].Nombre + "/" + Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(estadoDocumentoId)[0].Nombre;
            ConsultarDetalle(ejercicio, documentoId, estadoDocumentoId);
        }

        /// <summary>
        /// Same as the other constructor, but keeps the emission point so the load and the purchase
        /// approval are filtered by it.
        /// </summary>
        public frmDashboardConsultaComprobantesPorEstadoAprobar(int ejercicio, int puntoEmisionId, int documentoId, int estadoDocumentoId)
        {
            _Ejercicio = ejercicio;
            _PuntoEmisionId = puntoEmisionId;
            _DocumentoId = documentoId;
            _EstadoDocumentoId = estadoDocumentoId;

            InitializeComponent();

            this.Text = "Comprobantes " + Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(documentoId)[0].Nombre + "/" + Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(estadoDocumentoId)[0].Nombre;
            ConsultarDetalle(ejercicio, puntoEmisionId, documentoId, estadoDocumentoId);
        }

        private void frmDashboardConsultaComprobantesPorEstado_Load(object sender, EventArgs e)
        {
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads using the stored filter values. A stored emission point of zero or less is
        /// passed as 0, which selects the by-year query.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                if (_PuntoEmisionId <= 0)
                {
                    this.ConsultarDetalle(_Ejercicio, 0, _DocumentoId, _EstadoDocumentoId);
                }
                else
                {
                    this.ConsultarDetalle(_Ejercicio, _PuntoEmisionId, _DocumentoId, _EstadoDocumentoId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes 0 as the emission point, so the four-argument overload takes its by-year branch.
        /// </summary>
        private void ConsultarDetalle(int ejercicio, int documentoId, int estadoDocumentoId)
        {
            try
            {
                ConsultarDetalle(ejercicio, 0, documentoId, estadoDocumentoId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A positive puntoEmisionId selects the per-emission-point query. Any other value selects
        /// the per-year query. Both branches put the new list into the field, the binding source
        /// and the grid, in that order. If the query throws, the message is shown and the previous
        /// list stays bound.
        /// </summary>
        private void ConsultarDetalle(int ejercicio, int puntoEmisionId, int documentoId, int estadoDocumentoId)
        {
            try
            {
                if (puntoEmisionId > 0)
                {
                    _DetalleDocumentoDashboard = Ixmezo.Negocio.Sistema.DetalleDocumentoDashboard.Get().ConsultarEstadsPorPuntoEmision(ejercicio, puntoEmisionId, documentoId, estadoDocumentoId);
                    _BindingSource.DataSource = _DetalleDocumentoDashboard;
                    grdDetalle.DataSource = _BindingSource;
                }
                else
                {
                    _DetalleDocumentoDashboard = Ixmezo.Negocio.Sistema.DetalleDocumentoDashboard.Get().ConsultarEstadoPorEjercicio(ejercicio, documentoId, estadoDocumentoId);
                    _BindingSource.DataSource = _DetalleDocumentoDashboard;
                    grdDetalle.DataSource = _BindingSource;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a read-only modal viewer for the receipt in the current row. The current row's
        /// index is used as a position in _DetalleDocumentoDashboard, so this relies on grid row
        /// order matching list order. The checks run in turn, and each one compares _DocumentoId
        /// with one document kind.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // With an empty list nothing opens.
            if (_DetalleDocumentoDashboard.Count > 0)
            {
                Int32 codigo = _DetalleDocumentoDashboard[grdDetalle.CurrentRow.Index].ComprobanteId;
                if (_DocumentoId == (int)Variables.Documentos.Compra)
                {
                    // A purchase that has weight detail rows opens the per-product weight view.
                    // Otherwise the plain purchase view opens.
                    List<DetallePesoCompra> data = Ixmezo.Negocio.Compras.DetallePesoCompra.Get().ConsultarPorCompra(codigo);
                    if (data.Count > 0)
                    {
                        frmConsultaCompraPesoProducto _frmConsultaCompraPesoProducto = new frmConsultaCompraPesoProducto(codigo);
                        _frmConsultaCompraPesoProducto.ShowDialog();
                    }
                    else
                    {
                        frmConsultaCompra _frmConsultaCompra = new frmConsultaCompra(codigo);
                        _frmConsultaCompra.ShowDialog();
                    }
                }
                if (_DocumentoId == (int)Variables.Documentos.Venta)
                {
                    List<Venta> data = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(codigo);
                    // Sales are routed by the Exportacion flag of the first returned sale. The
                    // text is upper-cased before comparison, so "s" and "S" both open the export
                    // view.
                    if (data[0].Exportacion.ToUpper().Equals("S"))
                    {
                        frmConsultaVentasExportacion _frmConsultaVentas = new frmConsultaVentasExportacion(codigo);
                        _frmConsultaVentas.ShowDialog();
                    }
                    else
                    {
                        frmConsultaVentas _frmConsultaVentas = new frmConsultaVentas(codigo);
                        _frmConsultaVentas.ShowDialog();
                    }
                }
                if (_DocumentoId == (int)Variables.Documentos.NotaCredito)
                {
                    frmConsultaNotaCreditoVenta _frmConsultaNotaCreditoVenta = new frmConsultaNotaCreditoVenta(codigo);
                    _frmConsultaNotaCreditoVenta.ShowDialog();
                }
                if (_DocumentoId == (int)Variables.Documentos.NotaDebito)
                {
                    frmConsultaNotaDebitoVenta _frmConsultaNotaDebitoVenta = new frmConsultaNotaDebitoVenta(codigo);
                    _frmConsultaNotaDebitoVenta.ShowDialog();
                }
                if (_DocumentoId == (int)Variables.Documentos.RetencionImpuesto)
                {
                    frmConsultaRetencionImpuesto _frmConsultaRetencionImpuesto = new frmConsultaRetencionImpuesto(codigo);
                    _frmConsultaRetencionImpuesto.ShowDialog();
                }
                if (_DocumentoId == (int)Variables.Documentos.Remision)
                {
                    frmConsultaRemision _frmConsultaRemision = new frmConsultaRemision(codigo);
                    _frmConsultaRemision.ShowDialog();
                }
            }
        }

        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            this.MarcarDesmarcar(true);
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            this.MarcarDesmarcar(false);
        }

        /// <summary>
        /// Sets the flag on every loaded row, including rows that are not visible. It then tells
        /// the binding source to refresh, because changing properties on items of a List does not
        /// by itself make the grid repaint the checkboxes. Passing false keeps the column layout,
        /// since only values changed.
        /// </summary>
        private void MarcarDesmarcar(bool seleccionado)
        {
            try
            {
                foreach (DetalleDocumentoDashboard item in _DetalleDocumentoDashboard)
                {
                    item.Seleccionado = seleccionado;
                }
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds one approval request per document kind from the rows whose Seleccionado flag is
        /// set, either by the buttons or by ticking in the grid, and hands it to that kind's
        /// business service. Each selected row's ComprobanteId becomes the receipt id of the
        /// request item. OkReturn is set only after the service call returns, so a thrown exception
        /// leaves it unchanged, shows the error and keeps the form open.
        /// </summary>
        private void Guardar()
        {
            try
            {
                if (_DocumentoId == (int)Variables.Documentos.RetencionImpuesto)
                {
                    List<ComprobantesRetencionesImpuesto> items = new List<ComprobantesRetencionesImpuesto>();
                    foreach (DetalleDocumentoDashboard item in _DetalleDocumentoDashboard)
                    {
                        if (item.Seleccionado)
                        {
                            ComprobantesRetencionesImpuesto comprobante = new ComprobantesRetencionesImpuesto();
                            comprobante.RetencionImpuestoId = item.ComprobanteId;
                            comprobante.Seleccionado = true;

                            // The reference is split on '-'. "001-000123" gives serie "001" and
                            // numero "000123". "001-002-000123" yields three parts, so both
                            // reference fields stay unset, and the item is still added.
                            String[] serieNumero = item.SerieNumeroReferencia.Split('-');
                            if (serieNumero.Length == 2)
                            {
                                comprobante.SerieReferencia = serieNumero[0];
                                comprobante.NumeroReferencia = serieNumero[1];
                            }
                            items.Add(comprobante);
                        }
                    }
                    Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Aprobar(items);
                    OkReturn = true;
                }

                if (_DocumentoId == (int)Variables.Documentos.Compra)
                {
                    List<ComprobantesCompra> items = new List<ComprobantesCompra>();
                    foreach (DetalleDocumentoDashboard item in _DetalleDocumentoDashboard)
                    {
                        if (item.Seleccionado)
                        {
                            ComprobantesCompra comprobante = new ComprobantesCompra();
                            comprobante.CompraId = item.ComprobanteId;
                            comprobante.Seleccionado = true;

                            String[] serieNumero = item.SerieNumeroReferencia.Split('-');
                            if (serieNumero.Length == 2)
                            {
                                comprobante.SerieReferencia = serieNumero[0];
                                comprobante.NumeroReferencia = serieNumero[1];
                            }
                            items.Add(comprobante);
                        }
                    }
                    // Purchases are the only kind whose approval also receives the emission point.
                    Ixmezo.Negocio.Compras.Compras.Get().Aprobar(_PuntoEmisionId, items);
                    OkReturn = true;
                }

                // Sales, credit notes, debit notes and remissions send only the id and the flag,
                // with no reference parts.
                if (_DocumentoId == (int)Variables.Documentos.Venta)
                {
                    List<ComprobantesVenta> items = new List<ComprobantesVenta>();
                    foreach (DetalleDocumentoDashboard item in _DetalleDocumentoDashboard)
                    {
                        if (item.Seleccionado)
                        {
                            ComprobantesVenta comprobante = new ComprobantesVenta();
                            comprobante.VentaId = item.ComprobanteId;
                            comprobante.Seleccionado = true;

                            items.Add(comprobante);
                        }
                    }
                    Ixmezo.Negocio.Ventas.Ventas.Get().Aprobar(items);
                    OkReturn = true;
                }

                if (_DocumentoId == (int)Variables.Documentos.NotaCredito)
                {
                    List<ComprobantesNotaCreditoVenta> items = new List<ComprobantesNotaCreditoVenta>();
                    foreach (DetalleDocumentoDashboard item in _DetalleDocumentoDashboard)
                    {
                        if (item.Seleccionado)
                        {
                            ComprobantesNotaCreditoVenta comprobante = new ComprobantesNotaCreditoVenta();
                            comprobante.NotaCreditoVentaId = item.ComprobanteId;
                            comprobante.Seleccionado = true;

                            items.Add(comprobante);
                        }
                    }
                    Ixmezo.Negocio.Ventas.NotasCreditoVenta.Get().Aprobar(items);
                    OkReturn = true;
                }

                if (_DocumentoId == (int)Variables.Documentos.NotaDebito)
                {
                    List<ComprobantesNotaDebitoVenta> items = new List<ComprobantesNotaDebitoVenta>();
                    foreach (DetalleDocumentoDashboard item in _DetalleDocumentoDashboard)
                    {
                        if (item.Seleccionado)
                        {
                            ComprobantesNotaDebitoVenta comprobante = new ComprobantesNotaDebitoVenta();
                            comprobante.NotaDebitoVentaId = item.ComprobanteId;
                            comprobante.Seleccionado = true;

                            items.Add(comprobante);
                        }
                    }
                    Ixmezo.Negocio.Ventas.NotasDebitoVenta.Get().Aprobar(items);
                    OkReturn = true;
                }

                if (_DocumentoId == (int)Variables.Documentos.Remision)
                {
                    List<ComprobantesRemisiones> items = new List<ComprobantesRemisiones>();
                    foreach (DetalleDocumentoDashboard item in _DetalleDocumentoDashboard)
                    {
                        if (item.Seleccionado)
                        {
                            ComprobantesRemisiones comprobante = new ComprobantesRemisiones();
                            comprobante.RemisionId = item.ComprobanteId;
                            comprobante.Seleccionado = true;

                            items.Add(comprobante);
                        }
                    }
                    Ixmezo.Negocio.Remisiones.Remisiones.Get().Aprobar(items);
                    OkReturn = true;
                }

                // The success message and the Close call run whenever no exception occurred,
                // including when no branch matched _DocumentoId.
                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }
    }
}
