/*
 * Business-layer operations for product classes. Each query forwards to the data-layer
 * ClasesProducto singleton, while Agregar, Modificar and Eliminar first open a transaction, check
 * their input, call the data layer and then confirm the transaction. Codes are left-padded with
 * '0' to at least four characters, and Agregar and Modificar use the code query to keep codes
 * unique. Every method catches any exception and rethrows a NegocioException carrying only the
 * original message, so callers see one exception type whether validation or the data layer failed.
 */
using System.Linq;
using Entidades = Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// Callers reach the shared instance through Get, since the constructor is private.
    /// </summary>
    public class ClasesProducto
    {
          //No se permitirá la instanciación de tipo ClasesProducto
        private ClasesProducto( )
        {
        }

          //Implementacion del singleton especifica, no permite herencia
        public static new ClasesProducto Get( )
        {
            return Singleton< ClasesProducto >.Instancia;
        }

          //Consultas
        public List< Entidades.ClaseProducto > ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.ClasesProducto.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                // Only the message survives the rewrap. A NegocioException thrown by validation
                // inside a try is also caught and rewrapped here, with the same text.
                throw new NegocioException(ex.Message);
            }
        }

        public List< Entidades.ClaseProducto > ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.ClasesProducto.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
            
        }

        public List< Entidades.ClaseProducto > ConsultarPorCodigo(string codigo)
        {
            try
            {
                // The code is passed exactly as given, with no padding here. Agregar and Modificar
                // pad it before they call this method.
                return Ixmezo.Datos.Async.Sistema.ClasesProducto.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
            
        }

        public List<Entidades.ClaseProducto> Consultar(int claseProductoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.ClasesProducto.Get().Consultar(claseProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Entidades.ClaseProducto> ConsultarPorLineaProducto(int lineaProductoId)
        {
            try
            {
                // The comparison ignores case, so "codigo" and "Codigo" both order by Codigo. Any
                // other value orders by Nombre. If the parameter is null, the resulting exception
                // is rewrapped as a NegocioException.
                if (Variables.Parametros.Orden_Lineas_Productos.ToUpper().Equals("CODIGO"))
                {
                    return Ixmezo.Datos.Async.Sistema.ClasesProducto.Get().ConsultarPorLineaProducto(lineaProductoId).OrderBy(c => c.Codigo).ToList();
                }
                else
                {
                    return Ixmezo.Datos.Async.Sistema.ClasesProducto.Get().ConsultarPorLineaProducto(lineaProductoId).OrderBy(c => c.Nombre).ToList();
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public string CodigoSugerido ( )
        {
            try
            {
                int codigo = Ixmezo.Datos.Async.Sistema.ClasesProducto.Get( ).CodigoSugerido( );

                // For example, 12 becomes "0012". A value with four or more digits, such as 12345,
                // is returned unchanged.
                return codigo.ToString( ).PadLeft( 4 , '0' );
            }
            catch ( Exception ex )
            {
                throw new NegocioException( ex.Message );
            }
        }

          //Acciones
        public int Agregar(int lineaProductoId, string codigo, string nombre)
        {
            try
            {
                // The flag returned here is handed back to ConfirmarTransaccion. That call is
                // reached only when every step before it succeeds. The same pattern holds in
                // Modificar and Eliminar.
                bool test = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                if (lineaProductoId <= 0)
                {
                    throw new NegocioException("Seleccione una línea de producto.");
                }
                Entidades.ClaseProducto entidad = new Entidades.ClaseProducto();
                //Solo se podra agregar registros con código inexistente
                List<Entidades.ClaseProducto> listaConsulta = ClasesProducto.Get().ConsultarPorCodigo(codigo.PadLeft(4, '0'));
                // The lookup uses the padded form, so for codigo "7" it searches for "0007". Any
                // match rejects the insert. A null codigo throws inside PadLeft and surfaces as a
                // NegocioException.
                if (listaConsulta.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo.PadLeft(4, '0'));
                }
                entidad.LineaProductoId = lineaProductoId;
                entidad.Codigo = codigo.PadLeft( 4 , '0');
                entidad.Nombre = nombre;
                // TipoDescuento is not taken from the caller, and every new record starts with an
                // empty string.
                entidad.TipoDescuento = "";
                // The returned id is whatever the data layer reports for the inserted row.
                int id = Ixmezo.Datos.Async.Sistema.ClasesProducto.Get().Agregar(entidad);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(test);

                return id;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar( int claseProductoId , int lineaProductoId, string codigo, string nombre)
        {
            try
            {
                bool test = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                if (claseProductoId <= 0)
                {
                    throw new NegocioException("Seleccione una clase de producto.");
                }
                // If no row has this id, the first use of listaBusqueda[0] throws, and that is
                // rewrapped as a NegocioException.
                List<Entidades.ClaseProducto> listaBusqueda = ClasesProducto.Get().Consultar(claseProductoId);
                // The code is padded before the uniqueness check so the lookup and the stored
                // value agree.
                codigo = codigo.PadLeft( 4 , '0' );
                //Podra modificar de tal forma que el código se repita solo si el registro es el mismo que se modificara
                List<Entidades.ClaseProducto> listaConsulta = ClasesProducto.Get().ConsultarPorCodigo(codigo);
                // More than one row for a single code means the table already holds duplicates, so
                // the update stops.
                if (listaConsulta.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " +
                        listaConsulta.Count.ToString( ) + " o más registros");
                }
                else if ( listaConsulta.Count == 1 )
                {
                    // One match is allowed only if it is the record being edited. For example,
                    // renaming record 5 to its own code "0003" passes, but taking "0003" from
                    // record 8 is rejected.
                    if ( listaConsulta[ 0 ].ClaseProductoId != listaBusqueda[ 0 ].ClaseProductoId )
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }
                // The line, code and name are all overwritten with the given values. The code is
                // stored with the same four-digit padding that Agregar applies.
                listaBusqueda[0].LineaProductoId = lineaProductoId;
                listaBusqueda[0].Codigo = codigo;
                listaBusqueda[0].Nombre = nombre;
                
                Ixmezo.Datos.Async.Sistema.ClasesProducto.Get().Modificar(listaBusqueda[0]);
                
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(test);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar( int claseProductoId )
        {
            try
            {
                bool test = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                if ( claseProductoId <= 0 )
                {
                    throw new NegocioException( "Seleccione una clase de producto." );
                }
                // Only the range of the id is checked here. Whether the record exists is left to
                // the data layer.
                Ixmezo.Datos.Async.Sistema.ClasesProducto.Get( ).Eliminar( claseProductoId );

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(test);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        
    }
}
