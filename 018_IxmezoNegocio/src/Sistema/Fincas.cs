using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Fincas
    {
        private Fincas()
        {
        }

        public static Fincas Get()
        {
            return Singleton<Fincas>.Instancia;
        }

        public List<Ixmezo.Entidades.Finca> Consultar(int _FincaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Fincas.Get().Consultar(_FincaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Finca> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Fincas.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int CodigoSugerido()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Fincas.Get().CodigoSugerido();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A new farm, tied to the supplier that works it.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.Finca finca, int terceroProveedorId)
        {
            try
            {
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.SISTEMA_FINCAS_AGREGAR, Entorno.Constantes.PERMISOS.SISTEMA_FINCAS_GESTIONAR);
                finca.FincaId = Ixmezo.Datos.Async.Sistema.Fincas.Get().Agregar(finca);
                Ixmezo.Datos.Async.Sistema.FincaPorTerceroProveedor.Get().Agregar(new Ixmezo.Entidades.Finca_TerceroProveedor { FincaId = finca.FincaId, TerceroProveedorId = terceroProveedorId });
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
                return finca.FincaId;
            }
            catch (Exception ex)
            {
                Ixmezo.Datos.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(Ixmezo.Entidades.Finca finca)
        {
            try
            {
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.SISTEMA_FINCAS_MODIFICAR, Entorno.Constantes.PERMISOS.SISTEMA_FINCAS_GESTIONAR);
                Ixmezo.Datos.Async.Sistema.Fincas.Get().Modificar(finca);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                Ixmezo.Datos.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int fincaId)
        {
            try
            {
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.SISTEMA_FINCAS_ELIMINAR, Entorno.Constantes.PERMISOS.SISTEMA_FINCAS_GESTIONAR);
                Ixmezo.Datos.Async.Sistema.Fincas.Get().Eliminar(fincaId);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                Ixmezo.Datos.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }
    }
}
