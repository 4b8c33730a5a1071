/*
 * Business-layer front for AreaDistribucionEntrega records. Each method forwards to the matching
 * method of the Datos.Sistema.AreasDistribucionEntrega singleton and turns any exception into a
 * NegocioException that keeps only the original message. Reads pass straight through. Agregar,
 * Modificar and Eliminar wrap their data call between IniciarTransaccion and ConfirmarTransaccion
 * on the BaseDatos singleton, handing the value returned by the first to the second. Before
 * writing, Agregar and Modificar reject a canton id of zero or less and look the code up among
 * stored rows, refusing it when another row already holds it.
 */
namespace Ixmezo.Negocio.Sistema
{
    using System;
    using System.Collections.Generic;

    using Ixmezo.Datos;
    using Ixmezo.Datos.Sistema;
    using Ixmezo.Entidades;
    using Ixmezo.Utilitarios;

    public class AreasDistribucionEntrega
    {
        /// <summary>
        /// The constructor is private, so callers reach the instance through Get, which returns
        /// Singleton&lt;AreasDistribucionEntrega&gt;.Instancia.
        /// </summary>
        AreasDistribucionEntrega() { }
        public static AreasDistribucionEntrega Get() { return Singleton<AreasDistribucionEntrega>.Instancia; }

        public string CodigoSugerido()
        {
            try
            {
                var codigoSugerido = Datos.Sistema.AreasDistribucionEntrega.Get().CodigoSugerido();
                // Pads the number suggested by the data layer to at least three digits: 7 becomes
                // "007", while 1234 stays "1234" because PadLeft never truncates.
                return codigoSugerido.ToString().PadLeft(3, '0');
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<AreaDistribucionEntrega> ConsultarOrdenCodigo(int ciudadId)
        {
            try
            {
                return Datos.Sistema.AreasDistribucionEntrega.Get().ConsultarOrdenCodigo(ciudadId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
       
        public List<AreaDistribucionEntrega> ConsultarOrdenNombre(int ciudadId)
        {
            try
            {
                return Datos.Sistema.AreasDistribucionEntrega.Get().ConsultarOrdenNombre(ciudadId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<AreaDistribucionEntrega> ConsultarTodas()
        {
            try
            {
                return Datos.Sistema.AreasDistribucionEntrega.Get().ConsultarTodas();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<AreaDistribucionEntrega> ConsultarPorCodigo(string codigo)
        {
            try
            {
                return Datos.Sistema.AreasDistribucionEntrega.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<AreaDistribucionEntrega> Consultar(int AreaDistribucionEntregaId)
        {
            try
            {
                return Datos.Sistema.AreasDistribucionEntrega.Get().Consultar(AreaDistribucionEntregaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Agregar(int cantonId, string codigo, string nombre)
        {
            try
            {
                // This runs before the transaction is started, so an unselected canton is refused
                // without opening one.
                if (cantonId <= 0)
                {
                    throw new NegocioException("Seleccione un Cantón...");
                }

                var transaccion = BaseDatos.Get().IniciarTransaccion();

                var nuevo = new AreaDistribucionEntrega();
                // Inside this class the simple name resolves to the business class, so the lookup
                // goes through ConsultarPorCodigo above. Any match at all refuses the new code.
                var existente = AreasDistribucionEntrega.Get().ConsultarPorCodigo(codigo);
                if (existente.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);

                }
                nuevo.CantonId = cantonId;
                nuevo.Codigo = codigo;
                nuevo.Nombre = nombre;

                Datos.Sistema.AreasDistribucionEntrega.Get().Agregar(nuevo);

                BaseDatos.Get().ConfirmarTransaccion(transaccion);

            }
            catch (Exception e)
            {
                // The refusals thrown above are caught here as well and rethrown with the same
                // message.
                throw new NegocioException(e.Message);
            }
        }

        public void Modificar(int areaDistribucionEntregaId, int cantonId, string codigo, string nombre)
        {
            try
            {
                if (cantonId <= 0)
                {
                    throw new NegocioException("Seleccione un Cantón...");
                }
                var transaccion = BaseDatos.Get().IniciarTransaccion();

                // The code lookup goes through this class and the id lookup goes straight to the
                // data layer. If the id matches no row, indexing the empty list throws, and the
                // caller gets that message as a NegocioException.
                var existenteConEsteCodigo = AreasDistribucionEntrega.Get().ConsultarPorCodigo(codigo);
                var buscarPorId = Ixmezo.Datos.Sistema.AreasDistribucionEntrega.Get().Consultar(areaDistribucionEntregaId);
                var existente = buscarPorId[0];

                // More than one stored row with the code cannot be resolved to a single owner, so
                // the update is refused.
                if (existenteConEsteCodigo.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " 
                        + existenteConEsteCodigo.Count + " o más registros");
                }

                if (existenteConEsteCodigo.Count == 1)
                {
                    // A single match is allowed only when it is the record being edited, so
                    // re-saving an area with its own code passes. For example, editing id 5 with a
                    // code held by id 5 goes through, while a code held by id 8 is refused.
                    if (existenteConEsteCodigo[0].AreaDistribucionEntregaId != existente.AreaDistribucionEntregaId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }
                // The new values are set on the row read by id, and that same object is what the
                // data layer's Modificar receives.
                existente.CantonId = cantonId;
                existente.Codigo = codigo;
                existente.Nombre = nombre;
                Datos.Sistema.AreasDistribucionEntrega.Get().Modificar(existente);

                BaseDatos.Get().ConfirmarTransaccion(transaccion);

            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public void Eliminar(int prodcutoGuiaEntregaId)
        {
            try
            {
                var transaccion = BaseDatos.Get().IniciarTransaccion();

                // The id goes to the data layer unchecked; unlike Agregar and Modificar, this
                // method applies no range check.
                Datos.Sistema.AreasDistribucionEntrega.Get().Eliminar(prodcutoGuiaEntregaId);

                BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


    }
}
