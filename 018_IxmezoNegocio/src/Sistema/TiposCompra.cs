/*
 * Maintains the TipoCompra catalogue with the same read, suggest, add, edit and delete flow as
 * Razas, plus input checks in every method that takes a code, name or id. Each write opens its
 * transaction with a transaction constant and the TIPOS_COMPRA permission from
 * Ixmezo.Entorno.Constantes. It then validates the input, checks code uniqueness directly against
 * the data layer, applies the change and confirms. All errors, including validation messages
 * thrown inside each try, reach the caller as a NegocioException carrying only the message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class TiposCompra
    {
        #region Constructor

        private TiposCompra() { }

        #endregion

        #region Metodos

        public static TiposCompra Get()
        {
            return Ixmezo.Singleton<TiposCompra>.Instancia;
        }

        public string CodigoSugerido()
        {
            try
            {
                int codigo = Ixmezo.Datos.Async.Sistema.TiposCompra.Get().CodigoSugerido();
                // Same two-digit padding as Razas.CodigoSugerido: 5 gives "05", and 100 stays
                // "100".
                return codigo.ToString().PadLeft(2, '0');
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.TipoCompra> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.TiposCompra.Get().ConsultarOrdenCodigo();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.TipoCompra> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.TiposCompra.Get().ConsultarOrdenNombre();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.TipoCompra> ConsultarPorCodigo(string codigo)
        {
            try
            {
                // IsNullOrEmpty refuses null and "", but a code made only of spaces still reaches
                // the data layer.
                if (string.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }
                return Ixmezo.Datos.Async.Sistema.TiposCompra.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.TipoCompra> Consultar(int GruposGastoId)
        {
            try
            {
                // GruposGastoId is passed as is to the data-layer Consultar; values of zero or
                // below are refused first.
                if (GruposGastoId <= 0)
                {
                    throw new NegocioException("Seleccione un Tipo de Compra.");
                }
                return Ixmezo.Datos.Async.Sistema.TiposCompra.Get().Consultar(GruposGastoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public int Agregar(string codigo, string nombre)
        {
            try
            {
                // The transaction is opened before the input checks, using the add-record
                // transaction constant. A failing check throws before ConfirmarTransaccion is
                // reached.
                bool comenzoTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.TIPOS_COMPRA_AGREGAR_REGISTRO, Ixmezo.Entorno.Constantes.PERMISOS.TIPOS_COMPRA);
                if (string.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }
                if (string.IsNullOrEmpty(nombre))
                {
                    throw new NegocioException("Ingrese el nombre.");
                }

                Ixmezo.Entidades.TipoCompra gruposGasto = new Ixmezo.Entidades.TipoCompra();
                // The duplicate check calls the data layer directly, and it runs only after the
                // empty-code check above.
                List<Ixmezo.Entidades.TipoCompra> consulta = Ixmezo.Datos.Async.Sistema.TiposCompra.Get().ConsultarPorCodigo(codigo);

                if (consulta.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
                }

                gruposGasto.Codigo = codigo;
                gruposGasto.Nombre = nombre;
                int tipoCompraId = Ixmezo.Datos.Async.Sistema.TiposCompra.Get().Agregar(gruposGasto);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(comenzoTransaccion);

                // Returns the id produced by Agregar.
                return tipoCompraId;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Same uniqueness rule as Razas.Modificar: a code match is accepted only when it is the
        /// record being edited. Keeping the current code passes; taking another record's code
        /// fails.
        /// </summary>
        public void Modificar(int tipoCompraId, string codigo, string nombre)
        {
            try
            {
                // Opened with the modify-record transaction constant; the id, code and name checks
                // below all run after it.
                bool comenzoTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.TIPOS_COMPRA_MODIFICAR_REGISTRO, Ixmezo.Entorno.Constantes.PERMISOS.TIPOS_COMPRA);

                if (tipoCompraId <= 0)
                {
                    throw new NegocioException("Seleccione un GruposGasto.");
                }
                if (string.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }
                if (string.IsNullOrEmpty(nombre))
                {
                    throw new NegocioException("Ingrese el nombre.");
                }

                List<Ixmezo.Entidades.TipoCompra> consulta = Ixmezo.Datos.Async.Sistema.TiposCompra.Get().ConsultarPorCodigo(codigo);
                // registros[0] is used without a count check, so an id with no row ends in an
                // index exception that reaches the caller as a NegocioException.
                List<Ixmezo.Entidades.TipoCompra> registros = Ixmezo.Datos.Async.Sistema.TiposCompra.Get().Consultar(tipoCompraId);

                // Two or more rows for one code are reported as an error and never resolved by
                // choosing one.
                if (consulta.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + consulta.Count + " o más registros");
                }

                if (consulta.Count == 1)
                {
                    if (consulta[0].TipoCompraId != registros[0].TipoCompraId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }

                registros[0].Codigo = codigo;
                registros[0].Nombre = nombre;
                Ixmezo.Datos.Async.Sistema.TiposCompra.Get().Modificar(registros[0]);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(comenzoTransaccion);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Deletion checks only that the id is positive; any failure raised by the data-layer
        /// Eliminar comes back as a NegocioException.
        /// </summary>
        public void Eliminar(int TiposCompraId)
        {
            try
            {
                // Opened with the delete-record transaction constant and the TIPOS_COMPRA
                // permission.
                bool comenzoTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.TIPOS_COMPRA_ELIMINAR_REGISTRO, Ixmezo.Entorno.Constantes.PERMISOS.TIPOS_COMPRA);

                if (TiposCompraId <= 0)
                {
                    throw new NegocioException("Seleccione un GruposGasto.");
                }

                Ixmezo.Datos.Async.Sistema.TiposCompra.Get().Eliminar(TiposCompraId);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(comenzoTransaccion);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        #endregion
    }
}
