/*
 * Adds, deletes and reads biological-asset production details for production orders. Agregar and
 * Eliminar first open a transaction under the production transaction and save permission, call the
 * data layer, then confirm the transaction. Consultar calls the data layer directly, with no
 * transaction. Every failure reaches callers as NegocioException holding only the original
 * message.
 */
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System;
using System.Data;

namespace Ixmezo.Negocio.Produccion
{
    public class DetalleProduccion
    {
        #region Constructor 

        private DetalleProduccion() { }

        public static DetalleProduccion Get()
        {
            return Singleton<DetalleProduccion>.Instancia;
        }

        #endregion //Constructor

        public void Agregar(
            int detalleOtrosIngresosId,
            DateTime fechaEmision,
            decimal cantidadBruta,
            decimal cantidadDefectuosas)
        {
            try
            {
                // The transaction is opened before the entity is built, so the insert runs inside
                // it; if the insert throws, ConfirmarTransaccion is never reached.
                var transaccionInterna = Datos.BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.PRODUCCION,
                    Constantes.PERMISOS.GUARDAR);

                var detalleProduccion = new DetalleProduccionActivoBiologico();
                detalleProduccion.DetalleOtrosIngresosId = detalleOtrosIngresosId;
                detalleProduccion.CantidadBruta = cantidadBruta;
                detalleProduccion.CantidadDefectuosas = cantidadDefectuosas;
                // Net quantity is derived, not passed in: 100 gross minus 7 defective stores 93.
                // Nothing checks that defectives stay below gross, so 5 minus 8 stores -3.
                detalleProduccion.CantidadNeta = cantidadBruta - cantidadDefectuosas;
                Datos.Produccion.DetalleProduccionActivoBiologico.Get().Agregar(detalleProduccion);

                Datos.BaseDatos.Get().ConfirmarTransaccion(transaccionInterna);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int ordenProduccionId)
        {
            try
            {
                var transaccionInterna = Datos.BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.PRODUCCION,
                    Constantes.PERMISOS.GUARDAR);

                // The key passed down is the production order id, not a detail row id.
                Datos.Produccion.DetalleProduccionActivoBiologico.Get().Eliminar(ordenProduccionId);

                Datos.BaseDatos.Get().ConfirmarTransaccion(transaccionInterna);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public DataSet Consultar(int ordenProduccionId)
        {
            try
            {
                // The DataSet comes back from the data layer as it is.
                return Datos.Produccion.DetalleProduccionActivoBiologico.Get().Consultar(ordenProduccionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
