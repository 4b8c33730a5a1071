/*
 * Business rules for the city catalogue, where each city is tied to a country through PaisId.
 * Queries go straight to PDL.Ciudades with no establishment filter. Agregar, Modificar and
 * Eliminar open a transaction tagged with a transaction constant and a permission constant,
 * validate input, call the data layer directly for code uniqueness and for the write, and confirm
 * last. Codes are compared and stored as given, while CodigoSugerido pads to three characters.
 */
namespace Ixmezo.Negocio.Sistema
{
    #region using

    using System;
    using System.Collections.Generic;
    using Ixmezo.Datos;
    using Ixmezo.Entidades;

    using PDL = Ixmezo.Datos.Async.Sistema;

    #endregion

    public class Ciudades
    {
        private Ciudades() { }
        public static Ciudades Get() { return Singleton<Ciudades>.Instancia; }

        public List<Ciudad> ConsultarOrdenCodigo()
        {
            try
            {
                return PDL.Ciudades.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ciudad> ConsultarOrdenNombre()
        {
            try
            {
                return PDL.Ciudades.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ciudad> Consultar(int ciudadId)
        {
            try
            {
                // Zero and negative ids are refused before the data layer is reached.
                if (ciudadId <= 0)
                    throw new NegocioException("Seleccione una ciudad.");
                return PDL.Ciudades.Get().Consultar(ciudadId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ciudad> ConsultarPorCodigo(string codigo)
        {
            try
            {
                // Null or empty codes are refused; other codes are searched exactly as typed.
                if (string.IsNullOrEmpty(codigo))
                    throw new NegocioException("Ingrese el código.");
                return PDL.Ciudades.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(int paisId, string codigo, string nombre)
        {
            try
            {
                // The transaction starts before validation, and ConfirmarTransaccion is reached
                // only if the checks and the insert all succeed.
                var tran = BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.CIUDADES_AGREGAR, Entorno.Constantes.PERMISOS.SISTEMA_PARAMETROS_CIUDADES);

                // Only code and name are checked here; paisId is stored as given.
                if (string.IsNullOrEmpty(codigo))
                    throw new NegocioException("Ingrese el código.");
                if (string.IsNullOrEmpty(nombre))
                    throw new NegocioException("Ingrese el nombre.");


                var Item = new Ciudad();

                // Uniqueness is checked against the data layer directly on the raw code, so any
                // match, whatever its country, blocks the insert.
                var Items = PDL.Ciudades.Get().ConsultarPorCodigo(codigo);
                if (Items.Count > 0)
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);

                Item.PaisId = paisId;
                Item.Codigo = codigo;
                Item.Nombre = nombre;


                // The id returned by the data layer is kept in ret and returned to the caller.
                int ret = PDL.Ciudades.Get().Agregar(Item);

                BaseDatos.Get().ConfirmarTransaccion(tran);

                // Callers get the new city's id here.
                return ret;

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(int ciudadId, int paisId, string codigo, string nombre)
        {
            try
            {
                var tran = BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.CIUDADES_MODIFICAR, Entorno.Constantes.PERMISOS.SISTEMA_PARAMETROS_CIUDADES);

                // The city id must be positive; paisId is not checked.
                if (ciudadId <= 0)
                    throw new NegocioException("Seleccione una ciudad.");

                if (string.IsNullOrEmpty(codigo))
                    throw new NegocioException("Ingrese el código.");

                if (string.IsNullOrEmpty(nombre))
                    throw new NegocioException("Ingrese el nombre.");


                // Both lookups call the data layer directly, bypassing this class's validating
                // Consultar methods.
                var ItemsPorCódigo = PDL.Ciudades.Get().ConsultarPorCodigo(codigo);
                var Items = PDL.Ciudades.Get().Consultar(ciudadId);

                if (ItemsPorCódigo.Count > 1)
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + ItemsPorCódigo.Count + " o más registros");

                if (ItemsPorCódigo.Count == 1)
                {
                    // A single match is allowed only if it is the city being edited. For example,
                    // renaming city 2 to code "010" fails when "010" already belongs to city 5.
                    if (ItemsPorCódigo[0].CiudadId != Items[0].CiudadId)
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                }

                // Country, code and name are the only fields changed on the fetched city.
                Items[0].PaisId = paisId;
                Items[0].Codigo = codigo;
                Items[0].Nombre = nombre;


                PDL.Ciudades.Get().Modificar(Items[0]);

                BaseDatos.Get().ConfirmarTransaccion(tran);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int CiudadesId)
        {
            try
            {
                // The delete is tagged with the CATALOGOS_TERCEROS_CIUDADES_ELIMINAR transaction
                // constant, under the same SISTEMA_PARAMETROS_CIUDADES permission used for adding
                // and modifying.
                var tran = BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.CATALOGOS_TERCEROS_CIUDADES_ELIMINAR, Entorno.Constantes.PERMISOS.SISTEMA_PARAMETROS_CIUDADES);

                if (CiudadesId <= 0)
                    throw new NegocioException("Seleccione una ciudad.");


                // Deletes by id with no existence lookup first.
                PDL.Ciudades.Get().Eliminar(CiudadesId);


                BaseDatos.Get().ConfirmarTransaccion(tran);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>Devuelve el código sugerido de ciudad, rellenado con 0's a la izquierda</summary>
        public string CodigoSugerido()
        {
            try
            {
                var codigoMaximo = PDL.Ciudades.Get().CodigoSugerido();
                // Example: 7 becomes "007", and 1234 stays "1234".
                return codigoMaximo.ToString().PadLeft(3, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }



    }
}
