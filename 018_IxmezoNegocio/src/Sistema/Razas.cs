/*
 * Maintains the Raza catalogue: it reads by code, by id or as a full list, suggests the next code,
 * and adds, edits or deletes rows. Writes open a transaction through Ixmezo.Datos.BaseDatos, check
 * that the code is unique through this class's own Consultar(codigo), apply the change through the
 * Async data singleton, then confirm. Validation errors are thrown inside the try, so they reach
 * the caller as a NegocioException with the same message, just like data failures.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Razas
    {
        #region Constructor

        private Razas() { }

        #endregion

        #region Metodos

        public static Razas Get()
        {
            return Ixmezo.Singleton<Razas>.Instancia;
        }

        public string CodigoSugerido()
        {
            try
            {
                int codigo = Ixmezo.Datos.Async.Sistema.Razas.Get().CodigoSugerido();
                // The suggested number is left-padded to two digits: 7 becomes "07", while 123
                // stays "123".
                return codigo.ToString().PadLeft(2, '0');
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);

            }
        }

        public List<Ixmezo.Entidades.Raza> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Razas.Get().ConsultarOrdenCodigo();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);

            }
        }

        public List<Ixmezo.Entidades.Raza> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Razas.Get().ConsultarOrdenNombre();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);

            }
        }

        /// <summary>
        /// The code is passed to the data layer without any check.
        /// </summary>
        public List<Ixmezo.Entidades.Raza> Consultar(string codigo)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Razas.Get().Consultar(codigo);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);

            }
        }

        public List<Ixmezo.Entidades.Raza> Consultar(int RazaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Razas.Get().Consultar(RazaId);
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
                bool comenzoTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                Ixmezo.Entidades.Raza gruposGasto = new Ixmezo.Entidades.Raza();
                // The duplicate check goes through the business-layer Consultar, so a lookup
                // failure arrives already wrapped and is wrapped once more by the catch below.
                List<Ixmezo.Entidades.Raza> consulta = Ixmezo.Negocio.Sistema.Razas.Get().Consultar(codigo);

                if (consulta.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
                }

                gruposGasto.Codigo = codigo;
                gruposGasto.Nombre = nombre;
                int RazaId = Ixmezo.Datos.Async.Sistema.Razas.Get().Agregar(gruposGasto);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(comenzoTransaccion);

                return RazaId;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);

            }
        }

        /// <summary>
        /// Codes stay unique: any row found under the new code must be the row being edited. For
        /// example, changing id 4 to code "03" fails if "03" belongs to id 9, but passes if it
        /// belongs to id 4 or to no row.
        /// </summary>
        public void Modificar(int idRaza, string codigo, string nombre)
        {
            try
            {
                bool comenzoTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                List<Ixmezo.Entidades.Raza> consulta = Ixmezo.Negocio.Sistema.Razas.Get().Consultar(codigo);
                // An id with no row leaves this list empty; registros[0] below then throws an
                // index exception whose message reaches the caller as a NegocioException.
                List<Ixmezo.Entidades.Raza> registros = Ixmezo.Negocio.Sistema.Razas.Get().Consultar(idRaza);

                // More than one row for a code is reported as an error, not resolved by picking
                // one.
                if (consulta.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + consulta.Count + " o más registros");
                }

                if (consulta.Count == 1)
                {
                    if (consulta[0].RazaId != registros[0].RazaId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }

                registros[0].Codigo = codigo;
                registros[0].Nombre = nombre;
                Ixmezo.Datos.Async.Sistema.Razas.Get().Modificar(registros[0]);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(comenzoTransaccion);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Deletes by id with no prior checks; any failure raised by the data-layer Eliminar comes
        /// back as a NegocioException.
        /// </summary>
        public void Eliminar(int RazaId)
        {
            try
            {                
                bool comenzoTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                Ixmezo.Datos.Async.Sistema.Razas.Get().Eliminar(RazaId);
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
