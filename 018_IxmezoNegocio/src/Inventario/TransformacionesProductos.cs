/*
 * Saves product transformations as a single transaction made up of their issue, their receipt, the
 * transformation record and, when requested, the purchase lines they take in. Agregar and
 * Modificar differ only in the transaction code and permission they pass to Guardar; the mode on
 * the transformation decides between insert and update. Procesar reloads a saved transformation by
 * its number, prices it again and saves it through Modificar.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class TransformacionesProductos
    {
        private TransformacionesProductos()
        {
        }

        public static TransformacionesProductos Get()
        {
            return Singleton<TransformacionesProductos>.Instancia;
        }

        public List<Ixmezo.Entidades.TransformacionProducto> Consultar(int _TransformacionProductoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.TransformacionesProductos.Get().Consultar(_TransformacionProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    
        public int[] Agregar(TransformacionProducto transformacion)
        {
            // This overload saves without touching any purchase-line links.
            return Agregar(transformacion, false);
        }

        /// <summary>
        /// With compras, the transformation also keeps the purchase lines it takes in.
        /// </summary>
        public int[] Agregar(TransformacionProducto transformacion, bool compras)
        {
            return Guardar(transformacion, compras, Entorno.Constantes.TRANSACCIONES.INVENTARIO_TRANSFORMACION_AGREGAR, Entorno.Constantes.PERMISOS.INVENTARIO_TRANSFORMACION_AGREGAR);
        }

        /// <summary>
        /// Costs a saved transformation again: its issue at the average cost of its date and its
        /// receipt carrying that cost.
        /// </summary>
        public void Procesar(string numero)
        {
            TransformacionProducto transformacion = new TransformacionProducto();
            // The document is searched at the main emission point. A number that is not an integer
            // makes Convert.ToInt32 throw before the search. This method has no try block, so
            // errors reach the caller as they were thrown.
            if (!transformacion.Buscar(Entorno.Variables.PuntoEmisionPrincipal.PuntoEmisionId, Convert.ToInt32(numero)))
                throw new NegocioException("Documento no existe.");
            // Modificar mode makes Guardar update the existing record instead of numbering a new
            // one.
            transformacion.AsignarModo(Sistema.Modo.Modificar);
            transformacion.Procesar();
            // The returned ids are not used here.
            Modificar(transformacion);
        }

        public int[] Modificar(TransformacionProducto transformacion)
        {
            return Modificar(transformacion, false);
        }

        public int[] Modificar(TransformacionProducto transformacion, bool compras)
        {
            return Guardar(transformacion, compras, Entorno.Constantes.TRANSACCIONES.INVENTARIO_TRANSFORMACION_MODIFICAR, Entorno.Constantes.PERMISOS.INVENTARIO_TRANSFORMACION_MODIFICAR);
        }

        /// <summary>
        /// Saves a transformation as one transaction: the issue of the products consumed, the
        /// receipt of the products made, the transformation that joins them and, with compras, the
        /// purchase lines it takes in. Returns the ids
        /// of the transformation, the issue and the receipt.
        /// </summary>
        private int[] Guardar(TransformacionProducto transformacion, bool compras, Entorno.Constantes.TRANSACCIONES codigoTransaccion, Entorno.Constantes.PERMISOS permiso)
        {
            try
            {
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(codigoTransaccion, permiso);

                // A modification needs a loaded document. This check runs after the transaction
                // has been opened.
                if (transformacion.Modo == Sistema.Modo.Modificar && transformacion.TransformacionProductoId <= 0)
                    throw new NegocioException("Seleccione un documento.");

                // Guardar does not call transformacion.Procesar, so the issue and the receipt are
                // saved with whatever costs and totals they already hold.
                transformacion.OtroEgreso.OtrosEgresosId = OtrosEgresos.Get().Guardar(transformacion.OtroEgreso);
                transformacion.OtroIngreso.OtrosIngresosId = OtrosIngresos.Get().Guardar(transformacion.OtroIngreso);

                transformacion.OtrosEgresosId = transformacion.OtroEgreso.OtrosEgresosId;
                transformacion.OtrosIngresosId = transformacion.OtroIngreso.OtrosIngresosId;
                // The header fields of the transformation are taken from the issue, as in the
                // transfer.
                transformacion.TerceroId = transformacion.OtroEgreso.TerceroId;
                transformacion.MotivoMovimientoInventarioId = transformacion.OtroEgreso.MotivoMovimientoInventarioId;
                transformacion.FechaEmision = transformacion.OtroEgreso.FechaEmision;
                transformacion.Total = transformacion.OtroEgreso.Total;
                if (transformacion.Modo == Sistema.Modo.Agregar)
                {
                    transformacion.EstadoDocumentoId = (int)Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO;
                    transformacion.PuntoEmisionId = Entorno.Variables.PuntoEmisionPrincipal.PuntoEmisionId;
                    // A new transformation is numbered at the main emission point of the session,
                    // using the first numbering row returned.
                    Entidades.NumeracionDocumento numeracion = Ixmezo.Datos.Async.Sistema.Documentos.Get().ConsultarNumeracion((int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_TRANSFORMACION_PRODUCTO, transformacion.PuntoEmisionId)[0];
                    transformacion.Serie = numeracion.Serie;
                    transformacion.Numero = numeracion.Numero;
                    transformacion.TransformacionProductoId = Ixmezo.Datos.Async.Inventario.TransformacionesProductos.Get().Agregar(transformacion);
                    Sistema.AuditoriaDocumentos.Get().Ingresado((int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_TRANSFORMACION_PRODUCTO, transformacion.TransformacionProductoId);
                }
                else
                {
                    Ixmezo.Datos.Async.Inventario.TransformacionesProductos.Get().Modificar(transformacion);
                    Sistema.AuditoriaDocumentos.Get().Editado((int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_TRANSFORMACION_PRODUCTO, transformacion.TransformacionProductoId);
                }

                // The links are replaced as a whole: every saved link is deleted, then each line
                // in the current list is inserted. When compras is false, the links stay as they
                // were.
                if (compras)
                {
                    foreach (Ixmezo.Clases.DetalleCompraPorTransformacionProducto guardada in Ixmezo.Datos.Compras.DetalleCompraPorTransformacionProducto.Get().ConsultarPorTransformacionProducto(transformacion.TransformacionProductoId))
                        Ixmezo.Datos.Compras.DetalleCompraPorTransformacionProducto.Get().Eliminar(guardada.DetalleCompra_TransformacionProductoId);
                    // DetalleCompras returns a copy, so the links inserted reflect the list at
                    // this moment.
                    foreach (Ixmezo.Clases.DetalleCompraPorTransformacionProducto compra in transformacion.DetalleCompras)
                        Ixmezo.Datos.Compras.DetalleCompraPorTransformacionProducto.Get().Agregar(compra.DetalleCompraId, transformacion.TransformacionProductoId);
                }

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
                // The ids come back in a fixed order: transformation, issue, receipt.
                return new int[] { transformacion.TransformacionProductoId, transformacion.OtrosEgresosId, transformacion.OtrosIngresosId };
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    

        public void ProcesarDetallesCompra(int periodo)
        {
            try
            {
                // The whole period is handled by the data layer. Failures are rethrown as a
                // NegocioException carrying only the message.
                Ixmezo.Datos.Async.Inventario.TransformacionesProductos.Get().ProcesarDetallesCompra(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
