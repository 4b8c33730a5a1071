using System;
using System.Collections;
using System.Globalization;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Reportes;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmConsultaComprobantesCompras : WinFormsUI.Docking.DockContent
    {        
        /// <summary>
        /// Selected supplier id; 0 means no supplier filter, and ConsultarDetalle picks the query
        /// overloads that take a supplier only when this is greater than 0.
        /// </summary>
        private int TerceroId = 0;
        /// <summary>
        /// Row count of the last query that reached the binding step. It drives the status text,
        /// enables the batch buttons, and lets the double-click handler ignore an empty grid.
        /// </summary>
        private int iRegCount = 0;
        /// <summary>
        /// Starts as an empty list so SumarTotales, CellFormatting, ConfigurarElectronicas and the
        /// print handler can loop over it before any query has run.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesCompra> _Compras = new List<Clases.ComprobantesCompra>();
        /// <summary>
        /// Stays null until a type 4 (credit note) query runs; only code paths guarded by that
        /// voucher id read it.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesNotaCreditoCompra> _NotasCreditoCompra;
        /// <summary>
        /// Stays null until a type 65 (debit note) query runs; like the credit-note list, only the
        /// matching voucher id reads it.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesNotaDebitoCompra> _NotasDebitoCompra;
        public List<Ixmezo.Entidades.PuntoEmision> _PuntosEmision = new List<Entidades.PuntoEmision>();
        /// <summary>
        /// Replaced by a new instance on every successful query. MarcarDesmarcar calls
        /// ResetBindings on whichever instance is current.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();

        public frmConsultaComprobantesCompras()
        {
            try
            {
                // The culture is first set to plain es-PE and then replaced by a customised copy.
                // The copy is what stays in effect, so ToShortDateString writes dd/MM/yyyy, which
                // fits the "00/00/0000" mask of the date boxes, and Convert.ToDateTime reads those
                // boxes back with the same pattern.
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                CultureInfo cultureInfo = new CultureInfo("es-PE", true);
                cultureInfo.DateTimeFormat.DateSeparator = "/";
                cultureInfo.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                cultureInfo.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
                System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
                // Controls must exist before the combos are filled, so InitializeComponent comes
                // before the three Consultar calls.
                InitializeComponent();
                ConsultarDocumentos();
                ConsultarBodegas();
                ConsultarPuntosEmision();
                txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
                // With rbtFecha checked by default, these numbers only matter once the user
                // switches to the number range.
                txtNumeroDesde.Text = "1";
                txtNumeroHasta.Text = "1";
                cboDestino.SelectedIndex = 0;
                cboPuntosEmision.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens already filtered to one supplier and one voucher type and runs the query at once,
        /// with the range set from January 1 of the current system year to the current system date.
        /// </summary>
        public frmConsultaComprobantesCompras(int terceroId, int documentoId)
        {
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                CultureInfo cultureInfo = new CultureInfo("es-PE", true);
                cultureInfo.DateTimeFormat.DateSeparator = "/";
                cultureInfo.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                cultureInfo.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
                System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
                InitializeComponent();
                ConsultarDocumentos();
                ConsultarBodegas();
                ConsultarPuntosEmision();
                // Building the text from the year keeps the dd/MM/yyyy layout the mask and parser
                // expect; for a system date in year 2024 this gives "01/01/2024".
                txtFechaDesde.Text = "01/01/" + Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().Year.ToString();
                txtFechaHasta.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtNumeroDesde.Text = "1";
                txtNumeroHasta.Text = "1";
                cboDestino.SelectedIndex = 0;

                // Setting SelectedValue picks the entry whose DocumentoId matches;
                // SelectedIndexChanged then adjusts the type-9 batch controls.
                cboComprobantes.SelectedValue = documentoId;
                if (documentoId == 1 || documentoId == 9 || documentoId == 59)
                    cboPuntosEmision.SelectedValue = 0;
                else
                    cboPuntosEmision.SelectedIndex = 0;

                // Order 0 looks the supplier up by id and sets TerceroId, which the following
                // ConsultarDetalle call uses as its supplier filter.
                BuscarTercero(terceroId.ToString(), 0);
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds up the amount fields of the list that belongs to the given voucher id and writes
        /// the eight sums into the footer labels. For an id outside 1, 9, 59, 4 and 65, no loop
        /// runs and every label shows 0.00.
        /// </summary>
        private void SumarTotales(int documentoId)
        {
            try
            {
                // The 0.00M literals carry two decimal places, and decimal addition keeps the
                // larger scale, so an empty list still prints "0.00". Sums such as 10.5M + 2.25M
                // print as 12.75 in the current culture's format.
                decimal sumaNoGravados = 0.00M;
                decimal sumaGravados = 0.00M;
                decimal sumaNoObjeto = 0.00M;
                decimal sumaExcentos = 0.00M;
                decimal sumaDescuento = 0.00M;
                decimal sumaSubtotal = 0.00M;
                decimal sumaIVA = 0.00M;
                decimal sumaTotal = 0.00M;

                // Retention, purchase and expense-purchase vouchers all share `_Compras`, so one
                // loop covers the three ids.
                if (documentoId == 1 || documentoId == 9 || documentoId == 59) //1= Comprobante retencion Compra,9= Comprobante Compra, 59 = Comprobante Gasto Compra                
                {
                    foreach (var compra in _Compras)
                    {
                        sumaNoGravados += compra.NoGravados;
                        sumaGravados += compra.Gravados;
                        sumaNoObjeto += compra.NoObjeto;
                        sumaExcentos += compra.Excentos;
                        sumaDescuento += compra.Descuento;
                        sumaSubtotal += compra.Subtotal;
                        sumaIVA += compra.IVA;
                        sumaTotal += compra.Total;
                    }
                }

                // Reached only after a type 4 query, which has filled `_NotasCreditoCompra` before
                // this call.
                if (documentoId == 4) //4= ComprobanteNota Crédito Compra                
                {
                    foreach (var compra in _NotasCreditoCompra)
                    {
                        sumaNoGravados += compra.NoGravados;
                        sumaGravados += compra.Gravados;
                        sumaNoObjeto += compra.NoObjeto;
                        sumaExcentos += compra.Excentos;
                        sumaDescuento += compra.Descuento;
                        sumaSubtotal += compra.Subtotal;
                        sumaIVA += compra.IVA;
                        sumaTotal += compra.Total;
                    }
                }

                // Reached only after a type 65 query, which has filled `_NotasDebitoCompra` before
                // this call.
                if (documentoId == 65) //65= Comprobante Nota Débito Compra
                {
                    foreach (var compra in _NotasDebitoCompra)
                    {
                        sumaNoGravados += compra.NoGravados;
                        sumaGravados += compra.Gravados;
                        sumaNoObjeto += compra.NoObjeto;
                        sumaExcentos += compra.Excentos;
                        sumaDescuento += compra.Descuento;
                        sumaSubtotal += compra.Subtotal;
                        sumaIVA += compra.IVA;
                        sumaTotal += compra.Total;
                    }
                }

                // ToString uses no format string, so the labels follow the thread culture set in
                // the constructor and the scale of the summed values.
                txtNoGravados.Text = sumaNoGravados.ToString();
                txtGravados.Text = sumaGravados.ToString();
                txtNoObjeto.Text = sumaNoObjeto.ToString();
                txtExcentos.Text = sumaExcentos.ToString();
                txtDescuento.Text = sumaDescuento.ToString();
                txtSubtotal.Text = sumaSubtotal.ToString();
                txtImpuesto.Text = sumaIVA.ToString();
                txtTotal.Text = sumaTotal.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the "electronic only" checkbox only for voucher types 1 or 9, and only when at
        /// least one row in `_Compras` has Electronica equal to "S" in any letter case. It hides
        /// the checkbox otherwise.
        /// </summary>
        private void ConfigurarElectronicas()
        {
            try
            {
                // Hidden first, so any path that finds no electronic row leaves it hidden.
                chkElectronicas.Visible = false;
                if (Convert.ToInt32(cboComprobantes.SelectedValue) == 1 ||
                    Convert.ToInt32(cboComprobantes.SelectedValue) == 9)
                {                    
                    foreach (var compra in _Compras)
                    {
                        if (compra.Electronica.ToUpper().Equals("S"))
                        {
                            chkElectronicas.Visible = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false while the data source and members are being assigned and true once
                // binding is complete, so a reader of Tag can tell a bound combo from one still
                // being set up.
                cboPuntosEmision.Tag = false;
                _PuntosEmision = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                PuntoEmision pto = new PuntoEmision();
                pto.PuntoEmisionId = 0;
                pto.Nombre = "Todos";
                _PuntosEmision.Add(pto);
                cboPuntosEmision.DataSource = _PuntosEmision;
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the voucher combo with exactly five document types, taking the first record each
        /// Consultar call returns. If any call returns an empty list, the [0] index throws, the
        /// catch shows the message, and the combo stays unbound.
        /// </summary>
        private void ConsultarDocumentos()
        {
            try
            {
                List<Documento> Documentos = new List<Documento>();
                Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)TipoDocumento.ComprobanteRetencionCompra)[0]);
                Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)TipoDocumento.ComprobanteCompra)[0]);
                Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)TipoDocumento.ComprobanteCompraGasto)[0]);
                Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)TipoDocumento.ComprobanteNotaCreditoCompra)[0]);
                Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)TipoDocumento.ComprobanteNotaDebitoCompra)[0]);
                // Binding the DataSource raises SelectedIndexChanged, which reads the selected
                // value as a document id, so the value member is set first. This is why
                // ConsultarDocumentos has to run before the other setup steps that depend on the
                // selected type.
                cboComprobantes.DisplayMember = "Nombre";
                cboComprobantes.ValueMember = "DocumentoId";
                cboComprobantes.DataSource = Documentos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the warehouse combo. The combo and its checkbox are hidden and disabled in the
        /// designer, and the checkbox only toggles whether the combo is enabled.
        /// </summary>
        private void ConsultarBodegas()
        {
            try
            {
                cboBodega.DataSource = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodega.DisplayMember = "Nombre";
                cboBodega.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets Seleccionado on every loaded purchase, only when voucher type 9 is selected, which
        /// is the only type that shows the selection column and buttons.
        /// </summary>
        private void MarcarDesmarcar(bool seleccionado)
        {
            try
            {
                // If nothing is selected, SelectedValue is null and ToString throws. The catch
                // then shows the error and no row changes.
                if (Convert.ToInt32(cboComprobantes.SelectedValue.ToString()) == 9)
                {
                    foreach (var compra in _Compras)
                    {
                        compra.Seleccionado = seleccionado;
                    }
                    // List<T> raises no change events, so without this reset the grid would keep
                    // showing the old checkbox states until it is rebound.
                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates the filters, runs the one query that matches them, binds the result and
        /// refreshes the footer. Returns true only when at least one row was found; any validation
        /// stop, exception or empty result returns false.
        /// </summary>
        private bool ConsultarDetalle()
        {
            try
            {
                int comprobante = 0;
                int puntoEmision = 0;
                // SelectedIndex is -1 when the combo has no selection, so both ids stay 0. A
                // voucher id of 0 stops the query in the next check.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    puntoEmision = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                }

                if (cboComprobantes.SelectedIndex >= 0)
                {
                    comprobante = Convert.ToInt32(cboComprobantes.SelectedValue);
                }

                if (comprobante <= 0)
                {
                    MessageBox.Show("Seleccione un comprobante...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // Each empty-field check applies only to the range mode that is active, so a blank
                // number box is ignored while dates are in use, and the other way round. Text that
                // is not empty but not numeric or not a date makes Convert throw later, and the
                // catch returns false.
                if (String.IsNullOrEmpty(txtNumeroDesde.Text) && rbtNumeros.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese el número inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroDesde.Focus();
                    return false;
                }

                if (String.IsNullOrEmpty(txtNumeroHasta.Text) && rbtNumeros.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese el número final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroHasta.Focus();
                    return false;
                }

                if (String.IsNullOrEmpty(txtFechaDesde.Text) && rbtFecha.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaDesde.Focus();
                    return false;
                }

                if (String.IsNullOrEmpty(txtFechaHasta.Text) && rbtFecha.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaHasta.Focus();
                    return false;
                }

                // Purchase types bind `_Compras` and show the destination, payment-method and
                // retention columns that only these rows fill.
                if (comprobante == 1 || comprobante == 9 || comprobante == 59) //1= Comprobante retencion Compra,9= Comprobante Compra, 59 = Comprobante Gasto Compra                
                {
                    grcDestino.Visible = true;
                    grcFormaPago.Visible = true;
                    grcSujetaRetencion.Visible = true;

                    if (cboDestino.SelectedIndex == 0)  //Todos
                    {
                        if (puntoEmision > 0)
                        {
                            //rango de numeros
                            if (rbtNumeros.Checked.Equals(true))
                            {
                                if (TerceroId > 0)
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorTerceroPorNumero(puntoEmision, comprobante, TerceroId, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                                else
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorNumero(puntoEmision, comprobante, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                            }
                            //rango de fechas
                            if (rbtFecha.Checked.Equals(true))
                            {
                                if (TerceroId > 0)
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorTerceroPorFecha(puntoEmision, comprobante, TerceroId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                                else
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(puntoEmision, comprobante, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                            }
                        }
                        else
                        {
                            //rango de numeros
                            if (rbtNumeros.Checked.Equals(true))
                            {
                                if (TerceroId > 0)
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorTerceroPorNumero(comprobante, TerceroId, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                                else
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorNumero(comprobante, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                            }
                            //rango de fechas
                            if (rbtFecha.Checked.Equals(true))
                            {
                                if (TerceroId > 0)
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorTerceroPorFecha(comprobante, TerceroId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                                else
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorFecha(comprobante, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                            }
                        }
                    }
                    // Inventory destination: the same eight-way choice, but here with-supplier and
                    // without-supplier are overloads of one method, told apart by whether
                    // TerceroId is passed.
                    if (cboDestino.SelectedIndex == 1)  //Inventario
                    {
                        if (puntoEmision > 0)
                        {
                            //rango de numeros
                            if (rbtNumeros.Checked.Equals(true))
                            {
                                if (TerceroId > 0)
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().InventarioConsultarComprobantesPorPuntoPorNumero(puntoEmision, comprobante, TerceroId, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                                else
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().InventarioConsultarComprobantesPorPuntoPorNumero(puntoEmision, comprobante, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                            }
                            //rango de fechas
                            if (rbtFecha.Checked.Equals(true))
                            {
                                if (TerceroId > 0)
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().InventarioConsultarComprobantesPorPuntoPorFecha(puntoEmision, comprobante, TerceroId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                                else
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().InventarioConsultarComprobantesPorPuntoPorFecha(puntoEmision, comprobante, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                            }
                        }
                        else
                        {
                            //rango de numeros
                            if (rbtNumeros.Checked.Equals(true))
                            {
                                if (TerceroId > 0)
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().InventarioConsultarComprobantesPorNumero(comprobante, TerceroId, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                                else
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().InventarioConsultarComprobantesPorNumero(comprobante, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                            }
                            //rango de fechas
                            if (rbtFecha.Checked.Equals(true))
                            {
                                if (TerceroId > 0)
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().InventarioConsultarComprobantesPorFecha(comprobante, TerceroId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                                else
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().InventarioConsultarComprobantesPorFecha(comprobante, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                            }
                        }

                    }
                    // Expense destination: mirrors the inventory block with the Gasto query
                    // family. Destination index -1 matches no block, so `_Compras` keeps its
                    // previous rows.
                    if (cboDestino.SelectedIndex == 2)  //Gasto 
                    {
                        if (puntoEmision > 0)
                        {
                            //rango de numeros
                            if (rbtNumeros.Checked.Equals(true))
                            {
                                if (TerceroId > 0)
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().GastoConsultarComprobantesPorPuntoPorNumero(puntoEmision, comprobante, TerceroId, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                                else
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().GastoConsultarComprobantesPorPuntoPorNumero(puntoEmision, comprobante, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                            }
                            //rango de fechas
                            if (rbtFecha.Checked.Equals(true))
                            {
                                if (TerceroId > 0)
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().GastoConsultarComprobantesPorPuntoPorFecha(puntoEmision, comprobante, TerceroId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                                else
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().GastoConsultarComprobantesPorPuntoPorFecha(puntoEmision, comprobante, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                            }
                        }
                        else
                        {
                            //rango de numeros
                            if (rbtNumeros.Checked.Equals(true))
                            {
                                if (TerceroId > 0)
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().GastoConsultarComprobantesPorNumero(comprobante, TerceroId, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                                else
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().GastoConsultarComprobantesPorNumero(comprobante, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                            }
                            //rango de fechas
                            if (rbtFecha.Checked.Equals(true))
                            {
                                if (TerceroId > 0)
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().GastoConsultarComprobantesPorFecha(comprobante, TerceroId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                                else
                                {
                                    _Compras = Ixmezo.Negocio.Compras.Compras.Get().GastoConsultarComprobantesPorFecha(comprobante, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked, txtReferencia.Text);
                                }
                            }
                        }
                    }

                    // Filters in place instead of assigning a new list: the rows are copied out,
                    // the same list is cleared and refilled with those marked "S". Removing from a
                    // List<T> inside a foreach over that list would throw.
                    if (chkElectronicas.Checked)
                    {
                        List<ComprobantesCompra> _comprasEliminar = new List<ComprobantesCompra>();
                        foreach (var compra in _Compras)
                        {
                            _comprasEliminar.Add(compra);
                        }
                        _Compras.Clear();
                        foreach (var compra in _comprasEliminar)
                        {
                            if (compra.Electronica.ToUpper().Equals("S"))
                            {
                                _Compras.Add(compra);
                            }
                        }
                    }
                    // A fresh BindingSource per query keeps the grid from holding a binding to the
                    // previous list's type when the user switches between purchase, credit-note
                    // and debit-note results.
                    _BindingSource = new BindingSource();
                    _BindingSource.DataSource = _Compras;
                    iRegCount = _Compras.Count;
                }

                // Credit notes need a concrete point of emission. The early return comes before
                // any grid or total update, so the grid keeps the previous results.
                if (comprobante == 4) //4= Comprobante Nota Crédito Compra
                {
                    //combo de punto de emision obligatorio para esta consulta
                    if (puntoEmision <= 0)
                    {
                        MessageBox.Show("Seleccione un punto de emisión...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    // Credit notes have no destination, payment method or retention, so those
                    // columns are hidden. Their DataPropertyName values would match no property on
                    // these rows.
                    grcDestino.Visible = false;
                    grcFormaPago.Visible = false;
                    grcSujetaRetencion.Visible = false;

                    //rango de numeros
                    if (rbtNumeros.Checked.Equals(true))
                    {
                        if (TerceroId > 0)
                        {
                            _NotasCreditoCompra = Ixmezo.Negocio.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorNumero(puntoEmision, TerceroId, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked);
                        }
                        else
                        {
                            _NotasCreditoCompra = Ixmezo.Negocio.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorNumero(puntoEmision, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked);
                        }
                    }
                    //rango de fechas
                    if (rbtFecha.Checked.Equals(true))
                    {
                        if (TerceroId > 0)
                        {
                            _NotasCreditoCompra = Ixmezo.Negocio.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorFecha(puntoEmision, TerceroId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked);
                        }
                        else
                        {
                            _NotasCreditoCompra = Ixmezo.Negocio.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorFecha(puntoEmision, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked);
                        }
                    }
                    _BindingSource = new BindingSource();
                    _BindingSource.DataSource = _NotasCreditoCompra;
                    iRegCount = _NotasCreditoCompra.Count;
                }

                // Debit notes follow the same rules as credit notes: a point of emission is
                // required, the same columns are hidden, and they use the same query shape.
                if (comprobante == 65) //65= Comprobante Nota Débito Compra                
                {
                    //combo de punto de emision obligatorio para esta consulta
                    if (puntoEmision <= 0)
                    {
                        MessageBox.Show("Seleccione un punto de emisión...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    grcDestino.Visible = false;
                    grcFormaPago.Visible = false;
                    grcSujetaRetencion.Visible = false;

                    //rango de numeros
                    if (rbtNumeros.Checked.Equals(true))
                    {
                        if (TerceroId > 0)
                        {
                            _NotasDebitoCompra = Ixmezo.Negocio.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorNumero(puntoEmision, TerceroId, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked);
                        }
                        else
                        {
                            _NotasDebitoCompra = Ixmezo.Negocio.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorNumero(puntoEmision, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked);
                        }
                    }
                    //rango de fechas
                    if (rbtFecha.Checked.Equals(true))
                    {
                        if (TerceroId > 0)
                        {
                            _NotasDebitoCompra = Ixmezo.Negocio.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorFecha(puntoEmision, TerceroId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked);
                        }
                        else
                        {
                            _NotasDebitoCompra = Ixmezo.Negocio.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorFecha(puntoEmision, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked);
                        }
                    }
                    _BindingSource = new BindingSource();
                    _BindingSource.DataSource = _NotasDebitoCompra;
                    iRegCount = _NotasDebitoCompra.Count;
                }
                // Shared tail for all three voucher families. Binding, totals and the electronic
                // checkbox are refreshed from whichever list was just loaded, so SumarTotales
                // receives the same voucher id that chose the list.
                txtstatus.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";
                grdDetalle.DataSource = _BindingSource;
                // Forces the grid to read the list again even when the same list object was
                // filtered in place by the electronic-only step.
                _BindingSource.ResetBindings(false);
                SumarTotales(comprobante);
                // Runs after the new `_Compras` is in place, so checkbox visibility reflects the
                // rows just loaded.
                ConfigurarElectronicas();
                // Batch buttons are enabled only with rows to act on. Their visibility is
                // controlled separately by the voucher-type handler.
                if (iRegCount > 0)
                {
                    btnImprimirSeleccionadas.Enabled = true;
                    btnMarcarTodos.Enabled = true;
                    btnDesmarcarTodos.Enabled = true;
                    return true;
                }
                else
                {
                    btnImprimirSeleccionadas.Enabled = false;
                    btnMarcarTodos.Enabled = false;
                    btnDesmarcarTodos.Enabled = false;
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Resets the supplier caption only for orden 1; any other value changes nothing.
        /// </summary>
        private void SettingCampos(int orden)
        {

            if (orden == 1)
            {
                this.txtNombreProveedor.Text = "Todos los proveedores...";
            }
        }

        /// <summary>
        /// Looks up one supplier by the mode in orden (0 id, 1 code, 2 identification, 3 name; the
        /// last three filter to supplier-type parties), stores its id in TerceroId and shows
        /// "[identification] name". The form itself only calls it with orden 0.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                // An orden outside 0 to 3 leaves this default instance, so TerceroId takes
                // whatever default the new Tercero carries.
                Tercero tercero = new Tercero();
                switch (orden)
                {
                    case 0: //por id
                        // For orden 0, cadbus must parse as an integer; otherwise Convert throws,
                        // the catch shows the error and TerceroId keeps its old value.
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1: //por codigo
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(TipoTercero.Proveedor, cadbus);
                        break;
                    case 2://por identificacion
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(TipoTercero.Proveedor, cadbus);
                        break;
                    case 3://por nombre
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(TipoTercero.Proveedor, cadbus);
                        break;
                }
                TerceroId = tercero.TerceroId;
                this.txtNombreProveedor.Text = "[" + tercero.Identificacion + "] " + tercero.Nombre;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only toggles whether the combo is usable; the warehouse choice is not passed to any
        /// query in ConsultarDetalle.
        /// </summary>
        private void chkBodega_CheckedChanged(object sender, EventArgs e)
        {
            this.cboBodega.Enabled = chkBodega.Checked;
        }

        /// <summary>
        /// The number and date groups sit at the same spot in the designer, so showing one and
        /// hiding the other swaps the range editor in place. ConsultarDetalle reads the radio
        /// buttons, not these panels.
        /// </summary>
        private void rbtNumeros_CheckedChanged(object sender, EventArgs e)
        {
            grpnumeros.Visible = true;
            grpfechas.Visible = false;
        }

        private void rbtFecha_CheckedChanged(object sender, EventArgs e)
        {
            grpfechas.Visible = true;
            grpnumeros.Visible = false;
        }

        /// <summary>
        /// The calendar opens on the current box value and returns a DateTime. Writing it back as a
        /// short date keeps the dd/MM/yyyy text the mask and Convert.ToDateTime expect.
        /// </summary>
        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            txtFechaDesde.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
        }

        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            txtFechaHasta.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
        }

        /// <summary>
        /// ConsultarDetalle returns false both for an empty result and after its own validation or
        /// error message, so in those cases this "no results" notice follows the earlier message.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ConsultarDetalle())
                {
                    MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Moving focus to the grid after a successful query lets the user scroll the
                    // rows with the keyboard straight away.
                    grdDetalle.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a modal detail form for the current row. The row index is used directly as the
        /// list index, which holds because the grid is bound to that list in order and its visible
        /// columns are not sortable.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int comprobante = Convert.ToInt32(cboComprobantes.SelectedValue);
                // With an empty result CurrentRow may be null, so the handler returns before
                // indexing into any list.
                if (iRegCount <= 0)
                    return;

                if (comprobante == 1 || comprobante == 9 || comprobante == 59) //1= Comprobante retencion Compra,9= Comprobante Compra, 59 = Comprobante Gasto Compra
                {
                    List<DetallePesoCompra> detallespesoscompra = new List<DetallePesoCompra>();
                    // Purchases that have weight detail rows open the weight-by-product view; all
                    // others open the standard purchase view. Both receive the CompraId and this
                    // form.
                    detallespesoscompra = Ixmezo.Negocio.Compras.DetallePesoCompra.Get().ConsultarPorCompra(_Compras[grdDetalle.CurrentRow.Index].CompraId);
                    if (detallespesoscompra.Count > 0)
                    {
                        frmConsultaCompraPesoProducto consulta = new frmConsultaCompraPesoProducto(_Compras[grdDetalle.CurrentRow.Index].CompraId, this);
                        consulta.ShowDialog();
                    }
                    else
                    {
                        frmConsultaCompra consulta = new frmConsultaCompra(_Compras[grdDetalle.CurrentRow.Index].CompraId, this);
                        consulta.ShowDialog();
                    }
                }
                if (comprobante == 4) //4= Comprobante Nota Crédito Compra
                {
                    // Reads `_NotasCreditoCompra`, which is loaded whenever the grid shows type 4
                    // results, because the voucher id that selects this branch also chose that
                    // list in ConsultarDetalle.
                    frmConsultaNotaCreditoCompra consulta = new frmConsultaNotaCreditoCompra(_NotasCreditoCompra[grdDetalle.CurrentRow.Index].NotaCreditoCompraId, this);
                    consulta.ShowDialog();
                }

                if (comprobante == 65) //65= Comprobante Nota Débito Compra
                {
                    frmConsultaNotaDebitoCompra consulta = new frmConsultaNotaDebitoCompra(_NotasDebitoCompra[grdDetalle.CurrentRow.Index].NotaDebitoCompraId, this);
                    consulta.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A right-click moves the current cell to column 2 of the clicked row, so CurrentRow
        /// follows the click before any context menu opens. Column 2 (Estado) must stay visible,
        /// because a hidden cell cannot become current. Header clicks carry RowIndex -1 and are
        /// skipped.
        /// </summary>
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[2];
            this.grdDetalle.Select();
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The supplier picker returns an id in ValReturn when OkReturn is set; cancelling leaves
        /// the current supplier filter unchanged.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero frmTercero = new frmConsultaTercero(0, null, TipoTercero.Proveedor);
                frmTercero.ShowDialog();
                if (frmTercero.OkReturn)
                {
                    BuscarTercero(frmTercero.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clearing TerceroId to 0 makes ConsultarDetalle choose the overloads without a supplier.
        /// The caption is reset to match.
        /// </summary>
        private void btnTodosPoveedores_Click(object sender, EventArgs e)
        {
            TerceroId = 0;
            SettingCampos(1);
        }

        /// <summary>
        /// Collects the CompraId and the joined SerieReferencia and NumeroReferencia of every
        /// marked purchase into two parallel lists (same index, same purchase) and opens batch
        /// printing for document type 9. This is the only type for which this button is shown.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList comprasSeleccionadas = new ArrayList();
                ArrayList referenciasSeleccionadas = new ArrayList();
                foreach (var compra in _Compras)
                {
                    if (compra.Seleccionado)
                    {
                        comprasSeleccionadas.Add(compra.CompraId);
                        referenciasSeleccionadas.Add(compra.SerieReferencia+compra.NumeroReferencia);
                    }
                }

                frmImpresionLoteComprobantes frmimpresionlote = new frmImpresionLoteComprobantes(9, comprasSeleccionadas, referenciasSeleccionadas);
                frmimpresionlote.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Paints violet every row of a type 9 query whose purchase state is in the eleven listed
        /// states, but only when a concrete point is chosen and that point issues electronic
        /// vouchers ("S").
        /// </summary>
        private void grdDetalle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()) > 0)
                {
                    if (Convert.ToInt32(cboComprobantes.SelectedValue) == 9 && _PuntosEmision[cboPuntosEmision.SelectedIndex].ComprobantesElectronicos.ToUpper().Equals("S"))
                    {
                        // Formatting can run for row indexes beyond a list that was just replaced,
                        // so the index is checked against the current count before `_Compras` is
                        // read.
                        if (e.RowIndex < _Compras.Count)
                        {
                            if (_Compras.Count > 0)
                            {
                                if (_Compras[e.RowIndex].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO ||
                                   _Compras[e.RowIndex].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.EDITADO ||
                                   _Compras[e.RowIndex].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.GENERADO ||
                                   _Compras[e.RowIndex].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.PENDIENTE ||
                                   _Compras[e.RowIndex].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.APROBADO ||
                                   _Compras[e.RowIndex].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.DEVUELTO ||
                                   _Compras[e.RowIndex].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.FIRMADO ||
                                   _Compras[e.RowIndex].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.ENVIADO ||
                                   _Compras[e.RowIndex].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.NOGENERADO ||
                                   _Compras[e.RowIndex].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.NOFIRMADO ||
                                   _Compras[e.RowIndex].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.NOAUTORIZADO)
                                {
                                    e.CellStyle.ForeColor = Color.Black;
                                    e.CellStyle.BackColor = Color.Violet;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The point of emission is read only when a query runs or a row is formatted, so changing
        /// the selection triggers nothing here.
        /// </summary>
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
        
        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(true);
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(false);
        }

        /// <summary>
        /// Hides the selection column and all batch buttons, then shows them again only for voucher
        /// type 9. A null SelectedValue, as before the combo is bound, converts to 0 and leaves
        /// them hidden.
        /// </summary>
        private void cboComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {
            grcSeleccionado.Visible = false;
            btnImprimirSeleccionadas.Visible = false;
            btnMarcarTodos.Visible = false;
            btnDesmarcarTodos.Visible = false;
            if (Convert.ToInt32(cboComprobantes.SelectedValue) == 9)
            {
                grcSeleccionado.Visible = true;
                btnMarcarTodos.Visible = true;
                btnDesmarcarTodos.Visible = true;
                btnImprimirSeleccionadas.Visible = true;
            }
            // Electronic-only visibility also depends on the voucher type, so it is recomputed on
            // every type change, still using the rows currently in `_Compras`.
            ConfigurarElectronicas();
        }

    }
}
