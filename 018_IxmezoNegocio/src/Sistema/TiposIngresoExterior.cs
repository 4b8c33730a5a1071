/*
 * Business access to TipoIngresoExterior records over Datos.Sistema.TiposIngresoExterior. It
 * offers a padded suggested code, lists ordered by code or by name, lookups by code or by id, and
 * transactional add, update and delete. Agregar and Modificar check the code against stored rows
 * through this class's own Consultar overloads before writing, and Agregar returns the new row's
 * id. Every method rethrows failures as a NegocioException with the original message.
 */
namespace Ixmezo.Negocio.Sistema
{
    using System;
    using System.Collections.Generic;

    using Ixmezo.Datos;
    using Ixmezo.Datos.Sistema;
    using Ixmezo.Entidades;
    using Ixmezo.Utilitarios;

    public class TiposIngresoExterior
    {
        TiposIngresoExterior() { }
        public static TiposIngresoExterior Get() { return Singleton<TiposIngresoExterior>.Instancia; }

        public string CodigoSugerido()
        {
            try
            {
                var codigoSugerido = Datos.Sistema.TiposIngresoExterior.Get().CodigoSugerido();
                // This pads to three digits the same way as the other catalogs, so 12 becomes
                // "012".
                return codigoSugerido.ToString().PadLeft(3, '0');
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<TipoIngresoExterior> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Sistema.TiposIngresoExterior.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TipoIngresoExterior> ConsultarOrdenNombre()
        {
            try
            {
                return Datos.Sistema.TiposIngresoExterior.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The string overload searches by exact code, and the int overload below searches by id.
        /// </summary>
        public List<TipoIngresoExterior> Consultar(string codigo)
        {
            try
            {
                return Datos.Sistema.TiposIngresoExterior.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TipoIngresoExterior> Consultar(int TipoIngresoExteriorId)
        {
            try
            {
                return Datos.Sistema.TiposIngresoExterior.Get().Consultar(TipoIngresoExteriorId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(string codigo, string nombre)
        {
            try
            {
                // Unlike Vehiculos.Agregar, no code or name checks run here, so an empty or null
                // code goes straight to the lookup.
                var transaccion = BaseDatos.Get().IniciarTransaccion();

                var nuevo = new TipoIngresoExterior();
                // The lookup goes through the string overload of this class, and any row already
                // holding the code refuses the insert.
                var existente = TiposIngresoExterior.Get().Consultar(codigo);
                if (existente.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
                }

                nuevo.Codigo = codigo;
                nuevo.Nombre = nombre;

                var id = Datos.Sistema.TiposIngresoExterior.Get().Agregar(nuevo);

                BaseDatos.Get().ConfirmarTransaccion(transaccion);

                // The id that the data layer gives the new row is passed back to the caller.
                return id;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public void Modificar(int idTipoIngresoExterior, string codigo, string nombre)
        {
            try
            {
                var transaccion = BaseDatos.Get().IniciarTransaccion();

                // Both lookups use this class's own overloads. An id that matches no row leaves an
                // empty list, and indexing it throws, which surfaces as a NegocioException.
                var existenteConEsteCodigo = TiposIngresoExterior.Get().Consultar(codigo);
                var buscarPorId = TiposIngresoExterior.Get().Consultar(idTipoIngresoExterior);
                var existente = buscarPorId[0];

                if (existenteConEsteCodigo.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " 
                        + existenteConEsteCodigo.Count + " o más registros");
                }

                if (existenteConEsteCodigo.Count == 1)
                {
                    // The code is kept when its only holder is the row being edited. If a
                    // different row holds it, the update is refused.
                    if (existenteConEsteCodigo[0].TipoIngresoExteriorId != existente.TipoIngresoExteriorId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }
                // Code and name are overwritten on the object read by id, and that object is what
                // Modificar receives.
                existente.Codigo = codigo;
                existente.Nombre = nombre;
                Datos.Sistema.TiposIngresoExterior.Get().Modificar(existente);

                BaseDatos.Get().ConfirmarTransaccion(transaccion);

            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public void Eliminar(int TipoIngresoExteriorId)
        {
            try
            {
                var transaccion = BaseDatos.Get().IniciarTransaccion();

                // The row is removed by id, with no checks in this layer.
                Datos.Sistema.TiposIngresoExterior.Get().Eliminar(TipoIngresoExteriorId);

                BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

    }
}
