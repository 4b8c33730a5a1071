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
            OtrosIngresos = (int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS,
            OtrosEgresos = (int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS,
            InventarioFisico = (int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_INVENTARIO_FISICO
        }

        /// <summary>
        /// The purchase documents the payment window of a purchase tells apart.
        /// </summary>
        public const int FacturaCompra = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA;
        public const int Liquidacion_Compra = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION;
        public const int RetencionImpuesto = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION;

        /// <summary>
        /// The purchase documents the annul and restore windows offer: those of the purchases
        /// table (invoice, the sales note as FacturaCompraServicio, settlement) and the notes.
        /// </summary>
        public const int FacturaCompraServicio = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA;
        public const int LiquidacionCompra = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION;
        public const int NotaCreditoCompra = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO;
        public const int NotaDebitoCompra = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_DEBITO;

        private Documentos()
        {
        }

        public static Documentos Get()
        {
            return Singleton<Documentos>.Instancia;
        }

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
                List<Ixmezo.Entidades.NumeracionDocumento> numero = Ixmezo.Datos.Async.Sistema.Documentos.Get().ConsultarNumeracionSinActualizar(documentoId, puntoEmisionId);
                if (numero.Count <= 0)
                {
                    throw new NegocioException("No existe registro de numeración para este documento y punto de emisión [" + documentoId + "][" + puntoEmisionId + "].");
                }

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
    }
}
