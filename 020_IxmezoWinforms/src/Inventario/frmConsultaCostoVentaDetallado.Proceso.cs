/*
 * Reconciles inventory amounts against the kardex over a date range and summarises cost of sales,
 * with the database work done on a BackgroundWorker behind the form. btnResumen_Click sets Proceso
 * and starts the worker. bgwWorker_DoWork then parses the two date boxes and fills the Inventario*
 * and InventarioKardex* fields through ResumirInventario. It next loads the cost-of-sales grids
 * and totals through ResumirCostoVentaInventario, which passes its control writes to the UI thread
 * with Invoke. RunWorkerCompleted, back on the UI thread, shows those fields and the
 * module-minus-kardex difference for each line. DiferenciasKardexInventario checks stock documents
 * for each point of issue against their kardex rows, and all of the message helpers end in
 * Log.Escribir.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Inventario
{
    public partial class frmConsultaCostoVentaDetallado : Maestro
    {
		#region Metodos Privados
		#region Diferencias Inventario
        /// <summary>
        /// Walks every point of issue of the current establishment and logs one message for each
        /// document that has no kardex rows or whose amount differs from its first kardex row.
        /// Other receipts and issues are looked up by the point's BodegaId, and purchases by its
        /// PuntoEmisionId. Nothing is returned; the only output is the log.
        /// </summary>
        private void DiferenciasKardexInventario(DateTime fechaDesde, DateTime fechaHasta)
        {
            // The points come back ordered by code, so the log lists them in that order.
            List<PuntoEmision> PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);

            foreach (PuntoEmision PuntoEmision in PuntosEmision)
            {
                #region Otros Ingresos
                // The false argument is passed unchanged to the query, and the same value is used
                // in every document query in this method.
                List<ComprobantesOtrosIngresos> comprobantes = Ixmezo.Negocio.Inventario.OtrosIngresos.Get().ConsultarComprobantesPorFecha(PuntoEmision.BodegaId, fechaDesde, fechaHasta, false);

                foreach (ComprobantesOtrosIngresos comprobante in comprobantes)
                {
                    List<global::Ixmezo.Entidades.Inventario> kardex = Ixmezo.Negocio.Inventario.InventariosPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(comprobante.OtrosIngresosId);
                    // An empty list means the document never reached the kardex. A null list is
                    // not handled and would throw here.
                    if (kardex.Count <= 0)
                    {
                        string mensaje = "Otros Ingresos/Inventario [" + comprobante.NombreEstadoDocumento + "][" + comprobante.FechaEmision.ToShortDateString() + "][" + comprobante.Serie + "-" + comprobante.Numero + "][" + comprobante.Total + "] NO SE ENCUENTRA REGISTRADO EN EL KARDEX.";
                        AgregarError(mensaje);
                    }
                    else
                    {
                        // Only the first kardex row is compared, so a document posted as several
                        // rows is matched on row 0 alone. For example, a document Total of 250.00
                        // against row 0 at 200.00 logs a difference even if a second row holds
                        // 50.00.
                        if (comprobante.Total != kardex[0].Total)
                        {
                            string mensaje2 = "Otros Ingresos/Inventario [" + comprobante.NombreEstadoDocumento + "][" + comprobante.FechaEmision.ToShortDateString() + "][" + comprobante.Serie + "-" + comprobante.Numero + "][" + comprobante.Total + "] TIENE DIFERENCIAS EN MONTO DE KARDEX.";
                            AgregarError(mensaje2);
                        }
                    }

                }
                #endregion

                #region Otros Egresos
                // Same check as the receipts block above, applied to other issues with their own
                // kardex lookup.
                List<ComprobantesOtrosEgresos> comprobantesE = Ixmezo.Negocio.Inventario.OtrosEgresos.Get().ConsultarComprobantesPorFecha(PuntoEmision.BodegaId, fechaDesde, fechaHasta, false);

                foreach (ComprobantesOtrosEgresos comprobante in comprobantesE)
                {
                    List<global::Ixmezo.Entidades.Inventario> kardex = Ixmezo.Negocio.Inventario.InventariosPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(comprobante.OtrosEgresosId);
                    if (kardex.Count <= 0)
                    {
                        string mensaje = "Otros Egresos/Inventario [" + comprobante.NombreEstadoDocumento + "][" + comprobante.FechaEmision.ToShortDateString() + "][" + comprobante.Serie + "-" + comprobante.Numero + "][" + comprobante.Total + "] NO SE ENCUENTRA REGISTRADO EN EL KARDEX.";
                        AgregarError(mensaje);
                    }
                    else
                    {
                        if (comprobante.Total != kardex[0].Total)
                        {
                            string mensaje2 = "Otros Egresos/Inventario [" + comprobante.NombreEstadoDocumento + "][" + comprobante.FechaEmision.ToShortDateString() + "][" + comprobante.Serie + "-" + comprobante.Numero + "][" + comprobante.Total + "] TIENE DIFERENCIAS EN MONTO DE KARDEX.";
                            AgregarError(mensaje2);
                        }
                    }
                }
                #endregion

                #region Compras Factura
                // The second argument is a document-type code passed unchanged to the query. The
                // same codes, 1, 9 and 59, are reused in ResumirInventario for the purchase
                // totals, and "%" is passed as the last filter argument.
                List<ComprobantesCompra> ComprasFactura = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(PuntoEmision.PuntoEmisionId, 1, fechaDesde, fechaHasta, false, "%");

                foreach (ComprobantesCompra Compra in ComprasFactura)
                {
                    // Only purchases whose Destino reads INVENTARIO in any letter case are
                    // checked; others never post to the kardex. A null Destino would throw at
                    // ToUpper.
                    if (Compra.Destino.ToUpper().Equals("INVENTARIO"))
                    {
                        List<global::Ixmezo.Entidades.Inventario> kardexFac = Ixmezo.Negocio.Inventario.InventariosPorCompra.Get().ConsultarPorCompra(Compra.CompraId);

                        if (kardexFac.Count <= 0)
                        {
                            string mensaje = "Compra/Factura [" + Compra.NombreEstadoDocumento + "][" + Compra.FechaEmision.ToShortDateString() + "][" + Compra.Serie + "-" + Compra.Numero + "][" + Compra.Total + "] NO SE ENCUENTRA REGISTRADO EN EL KARDEX.";
                            AgregarError(mensaje);
                        }
                        else
                        {
                            // Purchases are compared on Subtotal, not Total, while the missing-row
                            // message above prints Total. For example, Subtotal 100.00, Total
                            // 112.00 and kardex 100.00 log nothing.
                            if (Compra.Subtotal != kardexFac[0].Total)
                            {
                                string mensaje2 = "Compra/Factura [" + Compra.NombreEstadoDocumento + "][" + Compra.FechaEmision.ToShortDateString() + "][" + Compra.Serie + "-" + Compra.Numero + "][" + Compra.Subtotal + "] TIENE DIFERENCIAS EN MONTO DE KARDEX.";
                                AgregarError(mensaje2);
                            }
                        }
                    }
                }
                #endregion

                #region Compras Liquidación
                // Same purchase check as above, only for document code 9.
                List<ComprobantesCompra> ComprasLiquidacion = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(PuntoEmision.PuntoEmisionId, 9, fechaDesde, fechaHasta, false, "%");
                
                foreach (ComprobantesCompra Compra in ComprasLiquidacion)
                {
                    if (Compra.Destino.ToUpper().Equals("INVENTARIO"))
                    {
                        List<global::Ixmezo.Entidades.Inventario> kardexLiq = Ixmezo.Negocio.Inventario.InventariosPorCompra.Get().ConsultarPorCompra(Compra.CompraId);

                        if (kardexLiq.Count <= 0)
                        {
                            string mensaje = "Compra/Liquidación [" + Compra.NombreEstadoDocumento + "][" + Compra.FechaEmision.ToShortDateString() + "][" + Compra.Serie + "-" + Compra.Numero + "][" + Compra.Total + "] NO SE ENCUENTRA REGISTRADO EN EL KARDEX.";
                            AgregarError(mensaje);
                        }
                        else
                        {
                            if (Compra.Subtotal != kardexLiq[0].Total)
                            {
                                string mensaje2 = "Compra/Liquidación [" + Compra.NombreEstadoDocumento + "][" + Compra.FechaEmision.ToShortDateString() + "][" + Compra.Serie + "-" + Compra.Numero + "][" + Compra.Subtotal + "] TIENE DIFERENCIAS EN MONTO DE KARDEX.";
                                AgregarError(mensaje2);
                            }
                        }
                    }
                }
                #endregion

                #region Compras Nota Venta
                // Same purchase check again for document code 59; the kardexLiq name is reused,
                // but this block has its own list.
                List<ComprobantesCompra> ComprasNotasVenta = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(PuntoEmision.PuntoEmisionId, 59, fechaDesde, fechaHasta, false, "%");

                foreach (ComprobantesCompra Compra in ComprasNotasVenta)
                {
                    if (Compra.Destino.ToUpper().Equals("INVENTARIO"))
                    {
                        List<global::Ixmezo.Entidades.Inventario> kardexLiq = Ixmezo.Negocio.Inventario.InventariosPorCompra.Get().ConsultarPorCompra(Compra.CompraId);

                        if (kardexLiq.Count <= 0)
                        {
                            string mensaje = "Compra/Nota de Venta [" + Compra.NombreEstadoDocumento + "][" + Compra.FechaEmision.ToShortDateString() + "][" + Compra.Serie + "-" + Compra.Numero + "][" + Compra.Total + "] NO SE ENCUENTRA REGISTRADO EN EL KARDEX.";
                            AgregarError(mensaje);
                        }
                        else
                        {
                            if (Compra.Subtotal != kardexLiq[0].Total)
                            {
                                string mensaje2 = "Compra/Nota de Venta  [" + Compra.NombreEstadoDocumento + "][" + Compra.FechaEmision.ToShortDateString() + "][" + Compra.Serie + "-" + Compra.Numero + "][" + Compra.Subtotal + "] TIENE DIFERENCIAS EN MONTO DE KARDEX.";
                                AgregarError(mensaje2);
                            }
                        }
                    }
                }
                #endregion
            }
        }
        #endregion

        #region Resumen Costo de Venta
        /// <summary>
        /// Runs on the worker thread from bgwWorker_DoWork. It loads three lists for one date:
        /// inventory cost of sales by product, sales cost of sales by product, and the accounting
        /// balances of the account group set in Parametros.Cuenta_Contable_Grupo_Costo_Ventas. It
        /// then shows each list in its grid and writes a total for each into the three text boxes.
        /// </summary>
        private void ResumirCostoVentaInventario(DateTime fecha)
        {
            try
            {
                List<CostoVentaInventarioProductos> mListaC;
                List<CostoVentaInventarioProductos> mListaV;
                List<CostoVentaInventarioCuentasContables> mListaCC;

                // Any failure in this block is passed on to the caller, which logs it.
                try
                {
                    // All three queries finish before any control is touched, so a failing query
                    // leaves the grids as they were.
                    mListaC = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoVentaProductos(fecha);
                    mListaV = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().VentasCostoVentaProductos(fecha);
                    mListaCC = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().ContabilidadCostoVentaCuentasContables(Ixmezo.Entorno.Variables.Parametros.Cuenta_Contable_Grupo_Costo_Ventas, fecha);

                    // Controls may only be changed on the thread that created them. Invoke runs
                    // this block on the UI thread and waits for it to finish before the sums are
                    // computed.
                    this.Invoke((MethodInvoker)delegate
                    {
                        grdInventarioCostoVentaProductos.DataSource = mListaC;
                        grdVentasCostoVentaProductos.DataSource = mListaV;
                        grdVentasCostoVentaCuentas.DataSource = mListaCC;
                    });

                    decimal mSumatoriaC = 0.00M;
                    decimal mSumatoriaV = 0.00M;
                    decimal mSumatoriaDebe = 0.00M;
                    decimal mSumatoriaHaber = 0.00M;
                    decimal mSumatoriaSaldo = 0.00M;

                    // Plain running sums. For example, rows with TotalCostoVenta 10.50 and 4.25
                    // give 14.75. An empty list leaves the total at 0.00.
                    foreach (CostoVentaInventarioProductos c in mListaC)
                    {
                        mSumatoriaC = mSumatoriaC + c.TotalCostoVenta;
                    }

                    foreach (CostoVentaInventarioProductos v in mListaV)
                    {
                        mSumatoriaV = mSumatoriaV + v.TotalCostoVenta;
                    }

                    foreach (CostoVentaInventarioCuentasContables v in mListaCC)
                    {
                        mSumatoriaDebe = mSumatoriaDebe + v.Debe;
                        mSumatoriaHaber = mSumatoriaHaber + v.Haber;
                        // Saldo is the balance run up to each day, so the last row holds the total.
                        mSumatoriaSaldo = v.Saldo;
                    }

                    // Second trip to the UI thread, for the three totals only. The accounting box
                    // shows the last Saldo, not the sum of debits and credits.
                    this.Invoke((MethodInvoker)delegate
                    {
                        txtTotalInventarioCostoVentaProductos.Text = mSumatoriaC.ToString();
                        txtTotalVentasCostoVentaProductos.Text = mSumatoriaV.ToString();
                        txtTotalVentasCostoVentaCuentasContables.Text = mSumatoriaSaldo.ToString();
                    });
                }
                catch (Exception)
                {
                    throw;
                }
            }
            catch (Exception e)
            {                
                // Only the message is carried into the new exception, so a stack trace read from
                // it, as GetError does, points at this line rather than at the query that failed.
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region Resumen Inventario
        /// <summary>
        /// Resets every summary field, then refills the module figures (Inventario*) and the kardex
        /// figures (InventarioKardex*) for the range. RunWorkerCompleted reads these fields
        /// afterwards on the UI thread to show them and their differences. Nothing is returned;
        /// results live only in the fields.
        /// </summary>
        private void ResumirInventario(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                // The reset makes sure that a second run does not add onto the last run's totals,
                // above all InventarioSaldoInicial, which is built up in the loop below.
                InventarioSaldoInicial = 0;
                InventarioSaldoAnterior = 0;
                InventarioCompras = 0;
                InventarioComprasFacturas = 0;
                InventarioComprasLiquidaciones = 0;
                InventarioComprasNotasVenta = 0;
                InventarioOtrosIngresos = 0;
                InventarioOtrosEgresos = 0;
                InventarioNotasCreditoCompra = 0;
                InventarioNotasCreditoVenta = 0;
                InventarioCostoVenta = 0;
                InventarioBalance = 0;

                InventarioKardexSaldoInicial = 0;
                InventarioKardexSaldoAnterior = 0;
                InventarioKardexCompras = 0;
                InventarioKardexComprasFacturas = 0;
                InventarioKardexComprasLiquidaciones = 0;
                InventarioKardexComprasNotasVenta = 0;
                InventarioKardexOtrosIngresos = 0;
                InventarioKardexOtrosEgresos = 0;
                InventarioKardexNotasCreditoCompra = 0;
                InventarioKardexNotasCreditoVenta = 0;
                InventarioKardexCostoVenta = 0;
                InventarioKardexBalance = 0;
             
                
                List<Bodega> Bodegas = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);

                // Adds each warehouse's opening balance for the accounting year of fechaDesde. The
                // call expects at least one ejercicio for that year and reads element 0, and that
                // year lookup is repeated for every warehouse.
                foreach (Bodega bodega in Bodegas)
                {
                    InventarioSaldoInicial = InventarioSaldoInicial + Ixmezo.Negocio.Sistema.SaldoBodegas.Get().ConsultarTotalInicial(Ixmezo.Negocio.Sistema.EjerciciosContables.Get().ConsultarPorEjercicio(fechaDesde.Year)[0].EjercicioContableId, bodega.BodegaId);
                }

                // Balance before fechaDesde, as given by the analysis service.
                InventarioSaldoAnterior = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioSaldoAnterior(fechaDesde);

                // Each call sums the module-side cost for one document-type code across the whole
                // range. The codes here match the ones that DiferenciasKardexInventario uses for
                // its purchase checks.
                InventarioComprasFacturas = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoModuloPorDocumento(1, fechaDesde, fechaHasta);
                InventarioComprasLiquidaciones = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoModuloPorDocumento(9, fechaDesde, fechaHasta);
                InventarioComprasNotasVenta = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoModuloPorDocumento(59, fechaDesde, fechaHasta);

                // For example, 1000.00 + 200.00 + 50.00 gives InventarioCompras 1250.00.
                InventarioCompras = InventarioComprasFacturas + InventarioComprasLiquidaciones + InventarioComprasNotasVenta;

                InventarioNotasCreditoCompra = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoModuloPorDocumento(4, fechaDesde, fechaHasta);
                InventarioOtrosIngresos = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoModuloPorDocumento(2, fechaDesde, fechaHasta);
                InventarioOtrosEgresos = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoModuloPorDocumento(3, fechaDesde, fechaHasta);
                InventarioCostoVenta = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoModuloPorDocumento(6, fechaDesde, fechaHasta);
                InventarioNotasCreditoVenta = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoModuloPorDocumento(7, fechaDesde, fechaHasta);
                // Closing balance is taken at fechaHasta only.
                InventarioBalance = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioSaldoFinal(fechaHasta);

                // Kardex-side totals for the same codes and range. They are kept apart from the
                // module totals so RunWorkerCompleted can subtract one from the other line by
                // line.
                InventarioKardexComprasFacturas = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoKardexPorDocumento(1, fechaDesde, fechaHasta);
                InventarioKardexComprasLiquidaciones = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoKardexPorDocumento(9, fechaDesde, fechaHasta);
                InventarioKardexComprasNotasVenta = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoKardexPorDocumento(59, fechaDesde, fechaHasta);

                // Built the same way as InventarioCompras so the two purchase totals can be
                // compared one to one.
                InventarioKardexCompras = InventarioKardexComprasFacturas + InventarioKardexComprasLiquidaciones + InventarioKardexComprasNotasVenta;

                InventarioKardexNotasCreditoCompra = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoKardexPorDocumento(4, fechaDesde, fechaHasta);
                InventarioKardexOtrosIngresos = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoKardexPorDocumento(2, fechaDesde, fechaHasta);
                InventarioKardexOtrosEgresos = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoKardexPorDocumento(3, fechaDesde, fechaHasta);
                InventarioKardexCostoVenta = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoKardexPorDocumento(6, fechaDesde, fechaHasta);
                InventarioKardexNotasCreditoVenta = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().InventarioCostoKardexPorDocumento(7, fechaDesde, fechaHasta);
            }
            catch (Exception e)
            {                
                // As in ResumirCostoVentaInventario, only the message is kept when the exception
                // is thrown again.
                throw new Exception(e.Message);
            }
        }
        #endregion
		
		/// <summary>
		/// Marks which of two dates is later. For example, an inventory date of the 5th against a
		/// document date of the 3rd gives "[&gt;]". Equal dates fall to "[&lt;]", since the test is
		/// strict.
		/// </summary>
		private string df(DateTime fechaDocumento, DateTime fechaInventario)
		{

			if (fechaInventario > fechaDocumento)
			{
				return "[>]";
			}
			else
			{
				return "[<]";
			}
		}

		/// <summary>
		/// Closing the form also runs Dispose below.
		/// </summary>
		private void btnAceptar_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// AgregarError, AgregarAdvertencia, AgregarMensaje and AgregarTitulo all pass the text
		/// straight to SendLog, so the log does not record which kind of message it was.
		/// </summary>
		private void AgregarError(string mensaje)
		{
			SendLog(mensaje);
		}

		private void AgregarAdvertencia(string mensaje)
		{
			SendLog(mensaje);
		}

		private void AgregarMensaje(string mensaje)
		{
			SendLog(mensaje);
		}

		private void AgregarTitulo(string mensaje)
		{
			SendLog(mensaje);
		}

		/// <summary>
		/// The single exit point for messages from this form. It can be called from the worker
		/// thread, as DiferenciasKardexInventario and bgwWorker_DoWork do, because it touches no
		/// controls.
		/// </summary>
		private void SendLog(string mensaje)
		{
			Ixmezo.Utilitarios.Log.Escribir(mensaje);
		}

		private void BtnErroresClick(Object sender, EventArgs e)
		{
		}

		private void BtnClearClick(Object sender, EventArgs e)
		{
		}

		private void BtnAdvertenciaClick(Object sender, EventArgs e)
		{
		}

		private void ListMensajesMouseDoubleClick(Object sender, MouseEventArgs e)
		{
		}
		#endregion
		#region Eventos
		private void btnInformacion_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components holds what the designer created; it is disposed only on an explicit
			// Dispose, not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void btnNuevo_Click(object sender, EventArgs e)
		{
			try
			{
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Runs on a thread-pool thread started by RunWorkerAsync. Every exception is caught and
		/// logged here instead of being handed to RunWorkerCompleted through e.Error.
		/// </summary>
		private void bgwWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			try
            {
				// Proceso is set by the button before RunWorkerAsync, so only the summary branch
				// does work here.
				if (Proceso == PROCESO.RESUMEN)
				{
                    Log.Escribir("Intentando Resumen de inventario");
                    // The dates are parsed from text in the current culture. Unparseable text
                    // throws a FormatException, which goes to the catch below and skips both
                    // summaries.
                    ResumirInventario(Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                    Log.Escribir("Resumen de inventario Finalizado");
                    // Runs only if ResumirInventario succeeded; the cost-of-sales lists are keyed
                    // by the end date alone.
                    ResumirCostoVentaInventario(Convert.ToDateTime(txtFechaHasta.Text));
                    Log.Escribir("Resumen de Costo de Venta Inventario Finalizado");
				}
            }
            catch (Exception err)
            {
                // Written to the log before the branch below, so a failure is always logged at
                // least once.
                Log.Escribir(err.Message + "...");

                // With ANALISIS the message is shown in a box. Otherwise it goes to SendLog, which
                // writes through Log.Escribir again.
                if (this.Proceso == PROCESO.ANALISIS)
                {
					MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
					SendLog(err.Message);
                }
            }
		}
		
		/// <summary>
		/// Raised on the UI thread after DoWork returns, so controls can be written here directly.
		/// It restores the button and shows the figures ResumirInventario left in the fields.
		/// </summary>
		private void bgwWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
            {
				// Re-enabling the button here is what lets the user start another run; see
				// btnResumen_Click.
				btnResumen.Enabled = true;
				btnResumen.Text = "Ejecutar &Resumen";

				if (Proceso == PROCESO.RESUMEN)
				{
                    // Each box shows the module-side figure stored by ResumirInventario.
                    this.txtInventarioSaldoInicial.Text = this.InventarioSaldoInicial.ToString();
                    this.txtInventarioCompras.Text = this.InventarioCompras.ToString();
                    this.txtInventarioComprasFacturas.Text = this.InventarioComprasFacturas.ToString();
                    this.txtInventarioComprasLiquidaciones.Text = this.InventarioComprasLiquidaciones.ToString();
                    this.txtInventarioComprasNotasVenta.Text = this.InventarioComprasNotasVenta.ToString();
                    this.txtInventarioNotasCreditoCompra.Text = this.InventarioNotasCreditoCompra.ToString();
                    this.txtInventarioOtrosIngresos.Text = this.InventarioOtrosIngresos.ToString();
                    this.txtInventarioOtrosEgresos.Text = this.InventarioOtrosEgresos.ToString();
                    this.txtInventarioOtrosIngresosOp.Text = this.InventarioOtrosIngresosOp.ToString();
                    this.txtInventarioOtrosEgresosOp.Text = this.InventarioOtrosEgresosOp.ToString();
                    this.txtInventarioCostoVenta.Text = this.InventarioCostoVenta.ToString();
                    this.txtInventarioNotasCreditoVenta.Text = this.InventarioNotasCreditoVenta.ToString();
                    this.txtInventarioBalance.Text = this.InventarioBalance.ToString();

					// Each difference is module minus kardex. For example, InventarioCompras
					// 1500.00 against InventarioKardexCompras 1450.00 gives 50.00. A positive
					// value means the module shows more than the kardex, and zero means they
					// match.
					this.__InventarioKardexSaldoInicial = InventarioSaldoInicial - InventarioKardexSaldoInicial;
					this.__InventarioKardexCompras = InventarioCompras - InventarioKardexCompras;
					this.__InventarioKardexComprasFacturas = InventarioComprasFacturas - InventarioKardexComprasFacturas;
					this.__InventarioKardexComprasLiquidaciones = InventarioComprasLiquidaciones - InventarioKardexComprasLiquidaciones;
					this.__InventarioKardexComprasNotasVenta = InventarioComprasNotasVenta - InventarioKardexComprasNotasVenta;
					this.__InventarioKardexOtrosIngresos = InventarioOtrosIngresos - InventarioKardexOtrosIngresos;
					this.__InventarioKardexOtrosEgresos = InventarioOtrosEgresos - InventarioKardexOtrosEgresos;
					this.__InventarioKardexNotasCreditoCompra = InventarioNotasCreditoCompra - InventarioKardexNotasCreditoCompra;
					this.__InventarioKardexNotasCreditoVenta = InventarioNotasCreditoVenta - InventarioKardexNotasCreditoVenta;
					this.__InventarioKardexCostoVenta = InventarioCostoVenta - InventarioKardexCostoVenta;
					this.__InventarioKardexBalance = InventarioBalance - InventarioKardexBalance;

					this.__txtInventarioKardexSaldoInicial.Text = this.__InventarioKardexSaldoInicial.ToString();
					this.__txtInventarioKardexCompras.Text = this.__InventarioKardexCompras.ToString();
					this.__txtInventarioKardexComprasFacturas.Text = this.__InventarioKardexComprasFacturas.ToString();
					this.__txtInventarioKardexComprasLiquidaciones.Text = this.__InventarioKardexComprasLiquidaciones.ToString();
					this.__txtInventarioKardexComprasNotasVenta.Text = this.__InventarioKardexComprasNotasVenta.ToString();
					this.__txtInventarioKardexNotasCreditoCompra.Text = this.__InventarioKardexNotasCreditoCompra.ToString();
					this.__txtInventarioKardexOtrosIngresos.Text = this.__InventarioKardexOtrosIngresos.ToString();
					this.__txtInventarioKardexOtrosEgresos.Text = this.__InventarioKardexOtrosEgresos.ToString();
					this.__txtInventarioKardexCostoVenta.Text = this.__InventarioKardexCostoVenta.ToString();
					this.__txtInventarioKardexNotasCreditoVenta.Text = this.__InventarioKardexNotasCreditoVenta.ToString();
					this.__txtInventarioKardexBalance.Text = this.__InventarioKardexBalance.ToString();
				}

				// Both branches log the same formatted text, whatever the value of Proceso.
				if (e.Error != null)
				{
					if (this.Proceso == PROCESO.ANALISIS)
					{
						SendLog(GetError(e.Error));
					}
					else
					{
						SendLog(GetError(e.Error));
					}
				}
			}
            catch (Exception x)
            {
                // Only the message is kept when the exception is thrown again.
                throw new Exception(x.Message);
            }
		}
		
		private void bgwWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
		}
		
		/// <summary>
		/// Sets up the worker and hooks its three handlers. This must happen before
		/// btnResumen_Click calls RunWorkerAsync, or DoWork would have nothing to run.
		/// </summary>
		private void frmDiagnostico_Load(object sender, EventArgs e)
		{
			bgwWorker.WorkerReportsProgress = true;
			bgwWorker.WorkerSupportsCancellation = true;

			bgwWorker.DoWork += bgwWorker_DoWork;
			bgwWorker.ProgressChanged += bgwWorker_ProgressChanged;
			bgwWorker.RunWorkerCompleted += bgwWorker_RunWorkerCompleted;
		}
		
		private void button1_Click(object sender, EventArgs e)
		{
			AgregarAdvertencia("Test");
		}

		/// <summary>
		/// Starts the summary run in the background.
		/// </summary>
		private void btnResumen_Click(object sender, EventArgs e)
		{
			// Disabling the button stops a second RunWorkerAsync while the worker is busy, which
			// would throw InvalidOperationException; RunWorkerCompleted turns it back on.
			btnResumen.Enabled = false;
			btnResumen.Text = "Ejecutándo...";

			// Must be set before the worker starts, because DoWork and RunWorkerCompleted both
			// branch on it.
			Proceso = PROCESO.RESUMEN;
			bgwWorker.RunWorkerAsync();
		}

		private void btnCalendario_Click(object sender, EventArgs e)
		{
			try
			{
                // The picker opens at the current text, and its result is written back as a short
                // date in the current culture, the same format Convert.ToDateTime in DoWork reads.
                txtFechaHasta.Text = Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			try
			{
                txtFechaHasta.Text = Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Builds one log line from the exception's top stack frame: the message plus the file,
		/// method, line and column where it was thrown.
		/// </summary>
		private string GetError(Exception ex)
		{
			StackTrace st = new StackTrace(ex, true);

			// Frame 0 is where the exception was thrown. Without debug symbols the file name comes
			// back null and the line and column come back 0.
			StackFrame frame = st.GetFrame(0);
			string fileName = frame.GetFileName();
			string methodName = frame.GetMethod().Name;
			int line = frame.GetFileLineNumber();
			int col = frame.GetFileColumnNumber();

			// For example, "Mensaje: x, Archivo: a.cs, Metodo: M, Línea: 12, Columna: 5".
			return "Mensaje: " + ex.Message + ", Archivo: " + fileName + ", Metodo: " + methodName + ", Línea: " + line + ", Columna: " + col;
		}

		private void btnCalendarioDesde_Click(object sender, EventArgs e)
		{
			try
			{
				// Same picker as for the end date, applied to the start date box.
				txtFechaDesde.Text = Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
	}
}
