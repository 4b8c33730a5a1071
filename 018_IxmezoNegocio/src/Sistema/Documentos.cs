/*
 * Holds the numeric codes by which screens tell documents apart, and reads documents and their
 * numbering through the Async data layer. The codes are const values cast from
 * Entorno.Constantes.DOCUMENTOS, so several names share one value. C# copies const values into the
 * assemblies that use them, so a change to DOCUMENTOS reaches callers only when they are rebuilt.
 * The single instance from Get serves lookups by id, by name order and by module, plus two
 * numbering reads for a document at an emission point. Each catch rethrows a NegocioException
 * built from the failure's message alone.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Documentos
    {
        /// <summary>
        /// The inventory documents the lists tell apart, by their DOCUMENTOS codes.
        /// </summary>
        public enum Id
        {
            /// <summary>
            /// Id.OtrosIngresos and the OtrosIngresos constant below hold the same value, so an Id
            /// cast to int compares equal to that constant; the same holds for OtrosEgresos.
            /// </summary>
            OtrosIngresos = (int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS,
            OtrosEgresos = (int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS,
            InventarioFisico = (int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_INVENTARIO_FISICO
        }

        /// <summary>
        /// The purchase documents the payment window of a purchase tells apart.
        /// </summary>
        public const int FacturaCompra = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA;
        /// <summary>
        /// FacturaCompra above equals CompraFactura and Compra. Likewise Liquidacion_Compra equals
        /// CompraLiquidacion, LiquidacionCompra and ConsignacionCompra, and RetencionImpuesto
        /// equals Retenciones.
        /// </summary>
        public const int Liquidacion_Compra = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION;
        public const int RetencionImpuesto = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION;

        /// <summary>
        /// The purchase documents the annul and restore windows offer: those of the purchases
        /// table (invoice, the sales note as FacturaCompraServicio, settlement) and the notes.
        /// </summary>
        public const int FacturaCompraServicio = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA;

        /// <summary>
        /// The purchase documents the presumptive purchase screen tells apart.
        /// </summary>
        public const int CompraFactura = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA;
        /// <summary>
        /// CompraNotaVenta equals FacturaCompraServicio and ServicioCompra. In a switch over an
        /// int, only one name per value can serve as a case label, since duplicate labels do not
        /// compile.
        /// </summary>
        public const int CompraNotaVenta = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA;
        public const int CompraLiquidacion = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION;
        /// <summary>
        /// LiquidacionCompra repeats CompraLiquidacion on the line above; both compare equal to any
        /// purchase settlement code.
        /// </summary>
        public const int LiquidacionCompra = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION;
        public const int NotaCreditoCompra = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO;
        public const int NotaDebitoCompra = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_DEBITO;

        /// <summary>
        /// The documents the window of a stored document tells apart (Winforms.Comprobantes), each the
        /// document its view shows: the purchases table holds invoices, sales notes and settlements,
        /// the sales table invoices and sales notes, each payable or receivable kind its own row.
        /// </summary>
        public const int Compra = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA;
        /// <summary>
        /// ServicioCompra and ConsignacionCompra carry the purchase sales-note and settlement
        /// codes, not service or consignment codes, so go by the right-hand side when matching a
        /// document.
        /// </summary>
        public const int ServicioCompra = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA;
        public const int ConsignacionCompra = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION;
        public const int Retenciones = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION;
        /// <summary>
        /// Ventas is the sales invoice code and equals Factura_Venta; Consignacion is the sales
        /// note code and equals Nota_Venta.
        /// </summary>
        public const int Ventas = (int)Entorno.Constantes.DOCUMENTOS.VENTAS_FACTURA;
        public const int Consignacion = (int)Entorno.Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA;
        public const int NotaCreditoVenta = (int)Entorno.Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO;
        public const int NotaDebitoVenta = (int)Entorno.Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO;
        public const int Proforma = (int)Entorno.Constantes.DOCUMENTOS.VENTAS_PROFORMA;
        public const int Pedidos = (int)Entorno.Constantes.DOCUMENTOS.PEDIDOS_PEDIDO;
        public const int Remision = (int)Entorno.Constantes.DOCUMENTOS.REMISIONES_GUIA;
        public const int OrdenProduccion = (int)Entorno.Constantes.DOCUMENTOS.PRODUCCION_ORDEN;
        public const int OtrosIngresos = (int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS;
        public const int OtrosEgresos = (int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS;
        public const int Pesos = (int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA;
        public const int TransformacionProducto = (int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_TRANSFORMACION_PRODUCTO;
        public const int CuentasPorPagarCompra = (int)Entorno.Constantes.DOCUMENTOS.CUENTAS_PAGAR_FACTURA;
        /// <summary>
        /// These names do not follow the kinds their codes name. CuentasPorPagarMercadería is the
        /// payable sales note and CuentasPorPagarInterno the payable settlement. Further down,
        /// CuentasPorCobrarInterno is the receivable payment and CuentasPorCobrarFactoring the
        /// receivable debit note.
        /// </summary>
        public const int CuentasPorPagarMercadería = (int)Entorno.Constantes.DOCUMENTOS.CUENTAS_PAGAR_NOTA_VENTA;
        public const int CuentasPorPagarInterno = (int)Entorno.Constantes.DOCUMENTOS.CUENTAS_PAGAR_LIQUIDACION;
        public const int CuentasPorPagarNota = (int)Entorno.Constantes.DOCUMENTOS.CUENTAS_PAGAR_NOTA_CREDITO;
        public const int CuentasPorPagarAnticipo = (int)Entorno.Constantes.DOCUMENTOS.CUENTAS_PAGAR_PAGO;
        public const int CuentasPorCobrarVenta = (int)Entorno.Constantes.DOCUMENTOS.CUENTAS_COBRAR_FACTURA;
        public const int CuentasPorCobrarMercadería = (int)Entorno.Constantes.DOCUMENTOS.CUENTAS_COBRAR_NOTA_VENTA;
        public const int CuentasPorCobrarInterno = (int)Entorno.Constantes.DOCUMENTOS.CUENTAS_COBRAR_PAGO;
        public const int CuentasPorCobrarNotaOtros = (int)Entorno.Constantes.DOCUMENTOS.CUENTAS_COBRAR_NOTA_CREDITO;
        public const int CuentasPorCobrarFactoring = (int)Entorno.Constantes.DOCUMENTOS.CUENTAS_COBRAR_NOTA_DEBITO;
        public const int CuentasPorCobrarAnticipo = (int)Entorno.Constantes.DOCUMENTOS.CUENTAS_COBRAR_ANTICIPO;
        /// <summary>
        /// DocumentoCaja carries CONTABILIDAD_COMPROBANTE_INGRESO and MovimientoCaja
        /// CONTABILIDAD_COMPROBANTE_EGRESO. The bank names below map, in order, to cheque, deposit,
        /// withdrawal and the debit and credit notes of the bank book.
        /// </summary>
        public const int DocumentoCaja = (int)Entorno.Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_INGRESO;
        public const int MovimientoCaja = (int)Entorno.Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_EGRESO;
        public const int ComprobanteDiario = (int)Entorno.Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_DIARIO;
        public const int DebitoBancario = (int)Entorno.Constantes.DOCUMENTOS.LIBRO_BANCO_CHEQUE;
        public const int DebitoBancarioACtaProveedor = (int)Entorno.Constantes.DOCUMENTOS.LIBRO_BANCO_DEPOSITO;
        public const int RetiroBancoConfianza = (int)Entorno.Constantes.DOCUMENTOS.LIBRO_BANCO_RETIRO;
        public const int NotaDebitoBancario = (int)Entorno.Constantes.DOCUMENTOS.LIBRO_BANCO_NOTA_DEBITO;
        public const int NotaCreditoBancario = (int)Entorno.Constantes.DOCUMENTOS.LIBRO_BANCO_NOTA_CREDITO;

        private Documentos()
        {
        }

        /// <summary>
        /// Get hands out the instance held by Singleton&lt;Documentos&gt;; the private constructor
        /// keeps outside code from calling new.
        /// </summary>
        public static Documentos Get()
        {
            return Singleton<Documentos>.Instancia;
        }

        /// <summary>
        /// Returns a list that callers read for the document with this id; this method adds no
        /// check for an empty result.
        /// </summary>
        public List<Ixmezo.Entidades.Documento> Consultar(int DocumentoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Documentos.Get().Consultar(DocumentoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Documento> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Documentos.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The documents of a module.
        /// </summary>
        public List<Ixmezo.Entidades.Documento> ConsultarOrdenCodigo(int moduloId)
        {
            // Same result as ConsultarPorModulo, since the module id is passed straight through.
            // Any ordering is whatever ConsultarPorModulo returns.
            return ConsultarPorModulo(moduloId);
        }

        public List<Ixmezo.Entidades.Documento> ConsultarPorModulo(int ModuloId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Documentos.Get().ConsultarPorModulo(ModuloId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The next number of a document at an emission point as a preview: the stored counter plus
        /// one, with nothing written back.
        /// </summary>
        public Ixmezo.Entidades.NumeracionDocumento ObtenerNumeracionSinActualizar(int documentoId, int puntoEmisionId)
        {
            try
            {
                // If several rows come back, only the first is used.
                List<Ixmezo.Entidades.NumeracionDocumento> numero = Ixmezo.Datos.Async.Sistema.Documentos.Get().ConsultarNumeracionSinActualizar(documentoId, puntoEmisionId);
                if (numero.Count <= 0)
                {
                    // The message names both ids, for example [5][2] for document 5 at point 2.
                    // The catch below rewraps it with the same text.
                    throw new NegocioException("No existe registro de numeración para este documento y punto de emisión [" + documentoId + "][" + puntoEmisionId + "].");
                }

                // The increment touches only the returned object: a stored 41 comes back as 42,
                // and nothing in this method saves it.
                numero[0].Numero = numero[0].Numero + 1;

                return numero[0];
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// The stored counter of a document at an emission point, as read.
        /// </summary>
        public Ixmezo.Entidades.NumeracionDocumento ObtenerNumeracion(int documentoId, int puntoEmisionId)
        {
            try
            {
                // Unlike the preview above, no one is added here, so a stored 41 comes back as 41.
                List<Ixmezo.Entidades.NumeracionDocumento> numero = Ixmezo.Datos.Async.Sistema.Documentos.Get().ConsultarNumeracion(documentoId, puntoEmisionId);
                if (numero.Count <= 0)
                {
                    throw new NegocioException("No existe registro de numeración para este documento y punto de emisión [" + documentoId + "][" + puntoEmisionId + "].");
                }

                return numero[0];
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// The sales documents the multimedia sale screen issues.
        /// </summary>
        public const int Factura_Venta = (int)Entorno.Constantes.DOCUMENTOS.VENTAS_FACTURA;
        public const int Nota_Venta = (int)Entorno.Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA;
    }
}
