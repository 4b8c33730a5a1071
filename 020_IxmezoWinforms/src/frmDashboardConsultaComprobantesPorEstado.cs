/*
 * Shows the vouchers of one document type that are in one state, lets the user tick some of them
 * and moves the ticked ones to a new state. Each constructor stores the filter values, builds the
 * controls, titles the window, loads the rows into _DetalleDocumentoDashboard and fills the
 * target-state combo. The list reaches the grid through _BindingSource, so ticks made in the
 * grid's Seleccionado column and by the mark/unmark buttons land on the same objects that Guardar
 * later reads. Double-clicking a row opens the detail dialog that matches the document type.
 * Guardar validates the input, wraps the ticked ids in a type-specific list and passes it to that
 * type's ModificarEstado with the new state and the reason.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Negocio;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Reportes;
using Microsoft.Reporting.WinForms;
using SpreadsheetLight;
using Ixmezo.Winforms.Compras;
using Ixmezo.Winforms.Ventas;
using Ixmezo.Winforms.Remisiones;
using DetalleDocumentoDashboard = Ixmezo.Clases.DetalleDocumentoDashboard;

namespace Ixmezo.Winforms
{
    public partial class frmDashboardConsultaComprobantesPorEstado : Formularios.Modal
    {
        #region Localización/Configuración

        /// <summary>
        /// Filter values captured at construction and reused by the parameterless ConsultarDetalle,
        /// Guardar and the double-click handler; _PuntoEmisionId stays 0 when the three-argument
        /// constructor is used, and 0 means no emission-point filter.
        /// </summary>
        private int _Ejercicio = 0;
        private int _PuntoEmisionId = 0;
        private int _DocumentoId = 0;
        private int _EstadoDocumentoId = 0;
        
        /// <summary>
        /// Holds the rows currently shown; its items are the grid's bound objects, so their
        /// Seleccionado flag reflects the checkbox column.
        /// </summary>
        private List<DetalleDocumentoDashboard> _DetalleDocumentoDashboard = new List<DetalleDocumentoDashboard>();
        /// <summary>
        /// Sits between the list and the grid so that MarcarDesmarcar can ask the grid to re-read
        /// values after changing items directly.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        #endregion

        #region Constructores
        /// <summary>
        /// InitializeComponent must run before ConsultarDetalle and
        /// ConsultarNuevosEstadosDocumentos, because both write to grdDetalle and
        /// cboNuevoEstadoDocumento, which it creates.
        /// </summary>
        public frmDashboardConsultaComprobantesPorEstado(int ejercicio, int documentoId, int estadoDocumentoId)
        {
            _Ejercicio = ejercicio;
            _DocumentoId = documentoId;
            _EstadoDocumentoId = estadoDocumentoId;
            InitializeComponent();
            this.Text = "Comprobantes " + Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(documentoId)[0].Nombre + "/" + Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(estadoDocumentoId)[0].Nombre;
            // The three-argument overload forwards with emission point 0, so the query covers the
            // whole ejercicio.
            ConsultarDetalle(ejercicio, documentoId, estadoDocumentoId);   
            ConsultarNuevosEstadosDocumentos();
            
        }

        /// <summary>
        /// Same sequence as the other constructor, but keeps the emission point so the rows are
        /// limited to it when it is greater than 0.
        /// </summary>
        public frmDashboardConsultaComprobantesPorEstado(int ejercicio, int puntoEmisionId, int documentoId, int estadoDocumentoId) 
        {
            _Ejercicio = ejercicio;
            _PuntoEmisionId = puntoEmisionId;
            _DocumentoId = documentoId;
            _EstadoDocumentoId = estadoDocumentoId;
            InitializeComponent();
            this.Text = "Comprobantes " + Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(documentoId)[0].Nombre + "/" + Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(estadoDocumentoId)[0].Nombre; 
            ConsultarDetalle(ejercicio, puntoEmisionId, documentoId, estadoDocumentoId); 
            ConsultarNuevosEstadosDocumentos();
        }
        #endregion
        #region Funciones/Procedimientos

        /// <summary>
        /// Fills the combo with a fixed set of target states, looked up one by one by id and shown
        /// in the order they are added; a preset is then chosen from the state the window was
        /// opened with.
        /// </summary>
        private void ConsultarNuevosEstadosDocumentos() 
        {
            try
            {
                List<EstadoDocumento> EstadosDocumento = new List<EstadoDocumento>();
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(14)[0]);
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(9)[0]);
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(2)[0]);
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(7)[0]);
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(8)[0]);
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(6)[0]);
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(5)[0]);
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(1)[0]);
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(11)[0]);
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(10)[0]);
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(22)[0]);
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(21)[0]);
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(20)[0]);
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(24)[0]);
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(23)[0]);

                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(12)[0]);
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(15)[0]);
                EstadosDocumento.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(13)[0]);


                // DataSource and ValueMember are set before SelectedValue is assigned below, since
                // SelectedValue matches against the ValueMember property of the bound items.
                cboNuevoEstadoDocumento.DataSource = EstadosDocumento;
                cboNuevoEstadoDocumento.DisplayMember = "Nombre";
                cboNuevoEstadoDocumento.ValueMember = "EstadoDocumentoId";

                // Only three source states get a preset; any other state gets no preset from this
                // switch.
                switch (_EstadoDocumentoId) 
                {
                    case (int)Entorno.Variables.EstadosDocumento.Notificacion:
                        {
                            cboNuevoEstadoDocumento.SelectedValue = (int)Entorno.Variables.EstadosDocumento.Autorizado;
                            // Besides preselecting the target, this fills the reason, so Guardar's
                            // empty-reason check passes without typing.
                            txtMotivo.Text = "Notificación manual de comprobante";
                        }
                        break;
                    case (int)Entorno.Variables.EstadosDocumento.AnulacionAprobada: 
                        {
                            cboNuevoEstadoDocumento.SelectedValue = (int)Entorno.Variables.EstadosDocumento.Guardado;
                        }
                        break;
                    case (int)Entorno.Variables.EstadosDocumento.Anulado:
                        {
                            cboNuevoEstadoDocumento.SelectedValue = (int)Entorno.Variables.EstadosDocumento.Guardado;
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                // Any failed lookup stops the rest of the method, so the combo may be left unbound
                // and Guardar will then find no selection.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Re-runs the query from the stored fields; a non-positive emission point is sent as 0,
        /// which the four-argument overload treats as no filter.
        /// </summary>
        private void ConsultarDetalle() 
        {
            try
            {
                if (_PuntoEmisionId <= 0)
                {
                    ConsultarDetalle(_Ejercicio, 0, _DocumentoId, _EstadoDocumentoId);
                }
                else
                {
                    ConsultarDetalle(_Ejercicio, _PuntoEmisionId, _DocumentoId, _EstadoDocumentoId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Wraps the call so this overload reports its own errors; emission point 0 selects the
        /// per-ejercicio query.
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
        /// Picks the per-emission-point query when puntoEmisionId is above 0 and the per-ejercicio
        /// query otherwise, then replaces the list and rebinds it. Because the list instance is
        /// replaced, any earlier ticks are discarded.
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
        #endregion

        #region Eventos

        /// <summary>
        /// Left empty; all loading happens in the constructors.
        /// </summary>
        private void frmDashboardConsultaComprobantesPorEstado_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// btnCerrar is also the form's CancelButton, so Esc reaches the same close.
        /// </summary>
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Opens a read-only view of the double-clicked voucher. The grid's current row position is
        /// used as an index into _DetalleDocumentoDashboard, so the mapping holds only while grid
        /// order equals list order.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (_DetalleDocumentoDashboard.Count > 0)
            {
                int comprobanteId = _DetalleDocumentoDashboard[grdDetalle.CurrentRow.Index].ComprobanteId;

                // Each block below tests _DocumentoId against one document constant; a type with
                // no block here opens nothing.
                if (_DocumentoId == (int)Variables.Documentos.Compra)
                {
                    // Purchases that have weight detail rows open the weight-based view; purchases
                    // without any open the standard purchase view.
                    var detalle = Ixmezo.Negocio.Compras.DetallePesoCompra.Get().ConsultarPorCompra((int)comprobanteId);
                    if (detalle.Count > 0)
                    {
                        frmConsultaCompraPesoProducto consultaComprapeso = new frmConsultaCompraPesoProducto((int)comprobanteId);
                        consultaComprapeso.ShowDialog();
                    }
                    else
                    {
                        frmConsultaCompra consultaCompra = new frmConsultaCompra((int)comprobanteId);
                        consultaCompra.ShowDialog();
                    }
                }

                if (_DocumentoId == (int)Variables.Documentos.Venta)
                {
                    var venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar((int)comprobanteId);
                    // The export flag is compared case-insensitively with "S": "s" or "S" opens
                    // the export-sale view, and any other value opens the normal sale view.
                    if (venta[0].Exportacion.ToUpper().Equals("S"))
                    {
                        var consultaVentaExportacion = new Ixmezo.Winforms.Ventas.frmConsultaVentasExportacion((int)comprobanteId);
                        consultaVentaExportacion.ShowDialog();
                    }
                    else
                    {
                        var consultaVenta = new Ixmezo.Winforms.Ventas.frmConsultaVentas((int)comprobanteId);
                        consultaVenta.ShowDialog();
                    }
                }

                if (_DocumentoId == (int)Variables.Documentos.NotaCredito)
                {
                    var consultaNotaCredito = new frmConsultaNotaCreditoVenta((int)comprobanteId);
                    consultaNotaCredito.ShowDialog();
                }

                if (_DocumentoId == (int)Variables.Documentos.NotaDebito)
                {
                    var consultaNotaDebito = new Ixmezo.Winforms.Ventas.frmConsultaNotaDebitoVenta((int)comprobanteId);
                    consultaNotaDebito.ShowDialog();
                }

                if (_DocumentoId == (int)Variables.Documentos.RetencionImpuesto)
                {
                    var consultaRetencionImpuesto = new frmConsultaRetencionImpuesto((int)comprobanteId);
                    consultaRetencionImpuesto.ShowDialog();
                }

                if (_DocumentoId == (int)Variables.Documentos.Remision)
                {
                    var consultaRemision = new frmConsultaRemision((int)comprobanteId);
                    consultaRemision.ShowDialog();
                }
            }
        }

        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(true);
        }

        /// <summary>
        /// Sets the flag on every loaded row. Items are changed on the list itself, not through the
        /// grid, so ResetBindings(false) is what makes the checkbox column repaint; false signals
        /// changed values, not a changed schema.
        /// </summary>
        private void MarcarDesmarcar(bool seleccionado)
        {
            try
            {
                foreach (var item in _DetalleDocumentoDashboard)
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
        
        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(false);
        }


        /// <summary>
        /// Checks run in a fixed order and the first failure returns: confirmation, a selected
        /// target state, a non-empty reason, and a target that differs from the current state. Then
        /// the ticked rows go to the business call for the current document type. Example: opened
        /// on state 5 and the combo left on 5, the method stops with the "dos estados" message and
        /// nothing is sent.
        /// </summary>
        private void Guardar()
        {
            try
            {
                int nuevoEstadoDocumentoId = 0;

                // DialogResult.ToString() gives "Yes" or "No", so this string comparison detects
                // the No button.
                string _Confirmacion = MessageBox.Show("¿Desea cambiar el estado de este documento?", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString();
                if (_Confirmacion == "No")
                {
                    return;
                }

                // SelectedIndex is -1 when nothing is chosen; nuevoEstadoDocumentoId then stays 0
                // and the next check rejects it.
                if (cboNuevoEstadoDocumento.SelectedIndex >= 0)
                {
                    nuevoEstadoDocumentoId = Convert.ToInt32(cboNuevoEstadoDocumento.SelectedValue);
                }

                if (!(nuevoEstadoDocumentoId > 0))
                {
                    MessageBox.Show("Seleccione un nuevo estado de documento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Only null or "" is rejected; a reason made of spaces passes.
                if (String.IsNullOrEmpty(txtMotivo.Text))
                {
                    MessageBox.Show("Ingrese un motivo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return; 
                }

                if (_EstadoDocumentoId == nuevoEstadoDocumentoId) 
                {
                    MessageBox.Show("Seleccione dos estados de documentos diferentes .", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Every document block builds its own list type holding only ticked rows, with the
                // voucher id copied into that type's id property; if no row is ticked, an empty
                // list is passed on.
                if (_DocumentoId == (int)Variables.Documentos.RetencionImpuesto)
                {
                    List<ComprobantesRetencionesImpuesto> comprobantes = new List<ComprobantesRetencionesImpuesto>();

                    foreach (var item in _DetalleDocumentoDashboard)
                    {
                        if (item.Seleccionado) 
                        {
                            ComprobantesRetencionesImpuesto comprobante = new ComprobantesRetencionesImpuesto();
                            comprobante.RetencionImpuestoId = item.ComprobanteId;
                            comprobante.Seleccionado = true;

                            comprobantes.Add(comprobante);
                        }
                    }

                    // OkReturn, a member not declared in this class, is set only after
                    // ModificarEstado returns without throwing.
                    Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().ModificarEstado(comprobantes, nuevoEstadoDocumentoId, txtMotivo.Text);
                    OkReturn = true;

                }

                if (_DocumentoId == (int)Variables.Documentos.Compra)
                {
                    List<ComprobantesCompra> comprobantes = new List<ComprobantesCompra>();

                    foreach (var item in _DetalleDocumentoDashboard)
                    {
                        if (item.Seleccionado)
                        {
                            ComprobantesCompra comprobante = new ComprobantesCompra();
                            comprobante.CompraId = item.ComprobanteId;
                            comprobante.Seleccionado = true;

                            comprobantes.Add(comprobante);
                        }
                    }

                    Ixmezo.Negocio.Compras.Compras.Get().ModificarEstado(comprobantes, nuevoEstadoDocumentoId, txtMotivo.Text);
                    OkReturn = true;
                }

                if (_DocumentoId == (int)Variables.Documentos.Venta)
                {
                    List<ComprobantesVenta> comprobantes = new List<ComprobantesVenta>();

                    foreach (var item in _DetalleDocumentoDashboard)
                    {
                        if (item.Seleccionado)
                        {
                            ComprobantesVenta comprobante = new ComprobantesVenta();
                            comprobante.VentaId = item.ComprobanteId;
                            comprobante.Seleccionado = true;

                            comprobantes.Add(comprobante);
                        }
                    }

                    Ixmezo.Negocio.Ventas.Ventas.Get().ModificarEstado(comprobantes, nuevoEstadoDocumentoId, txtMotivo.Text);
                    OkReturn = true;
                }

                if (_DocumentoId == (int)Variables.Documentos.NotaCredito)
                {
                    List<ComprobantesNotaCreditoVenta> comprobantes = new List<ComprobantesNotaCreditoVenta>();

                    foreach (var item in _DetalleDocumentoDashboard)
                    {
                        if (item.Seleccionado)
                        {
                            ComprobantesNotaCreditoVenta comprobante = new ComprobantesNotaCreditoVenta();
                            comprobante.NotaCreditoVentaId = item.ComprobanteId;
                            comprobante.Seleccionado = true;

                            comprobantes.Add(comprobante);
                        }
                    }

                    Ixmezo.Negocio.Ventas.NotasCreditoVenta.Get().ModificarEstado(comprobantes, nuevoEstadoDocumentoId, txtMotivo.Text);
                    OkReturn = true;
                }

                if (_DocumentoId == (int)Variables.Documentos.NotaDebito)
                {
                    List<ComprobantesNotaDebitoVenta> comprobantes = new List<ComprobantesNotaDebitoVenta>();

                    foreach (var item in _DetalleDocumentoDashboard)
                    {
                        if (item.Seleccionado)
                        {
                            ComprobantesNotaDebitoVenta comprobante = new ComprobantesNotaDebitoVenta();
                            comprobante.NotaDebitoVentaId = item.ComprobanteId;
                            comprobante.Seleccionado = true;

                            comprobantes.Add(comprobante);
                        }
                    }

                    Ixmezo.Negocio.Ventas.NotasDebitoVenta.Get().ModificarEstado(comprobantes, nuevoEstadoDocumentoId, txtMotivo.Text);
                    OkReturn = true;
                }

                if (_DocumentoId == (int)Variables.Documentos.Remision)
                {
                    List<ComprobantesRemisiones> comprobantes = new List<ComprobantesRemisiones>();

                    foreach (var item in _DetalleDocumentoDashboard)
                    {
                        if (item.Seleccionado)
                        {
                            ComprobantesRemisiones comprobante = new ComprobantesRemisiones();
                            comprobante.RemisionId = item.ComprobanteId;
                            comprobante.Seleccionado = true;

                            comprobantes.Add(comprobante);
                        }
                    }

                    Ixmezo.Negocio.Remisiones.Remisiones.Get().ModificarEstado(comprobantes, nuevoEstadoDocumentoId, txtMotivo.Text);
                    OkReturn = true;
                }

                // Reached whenever no check returned early and no call threw, including when
                // _DocumentoId matches none of the blocks above; the form then closes.
                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                // A failure from ModificarEstado lands here, and the form stays open with its
                // current ticks so the user can retry.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The button does nothing beyond calling Guardar, which does its own validation and
        /// confirmation.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();       
        }

    }
}
