/*
 * Business-layer operations for units of measure, each of which passes the work to the matching
 * method of the data-layer UnidadesMedida and rethrows any exception as a NegocioException
 * carrying only its message. Callers reach the one shared instance through Get. Agregar, Modificar
 * and Eliminar start a database transaction, do their checks and the write, then confirm it. Codes
 * are left-padded with zeros to three characters both when checking for duplicates and when
 * stored.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class UnidadesMedida
    {
        /// <summary>
        /// Private, so code outside the class obtains the instance through Get instead of
        /// constructing one.
        /// </summary>
        private UnidadesMedida()
        {
        }

        public static UnidadesMedida Get()
        {
            // Returns the instance held by Singleton<UnidadesMedida>, so every caller shares it.
            return Ixmezo.Singleton<UnidadesMedida>.Instancia;
        }

        //*** UnidadesMedida
        public List<Ixmezo.Entidades.UnidadMedida> ConsultarUnidadesBasicas()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().ConsultarUnidadesBasicas();
            }
            catch( Exception ex )
            {
                // Only ex.Message is kept, so the original exception type, inner exception and
                // stack trace are not passed on to the caller.
                throw new NegocioException( ex.Message );
            }
        }

        public List<Ixmezo.Entidades.UnidadMedida> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().ConsultarOrdenCodigo();
            }
            catch( Exception ex )
            {
                throw new NegocioException( ex.Message );
            }
        }

        public List<Ixmezo.Entidades.UnidadMedida> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().ConsultarOrdenNombre();
            }
            catch( Exception ex )
            {
                throw new NegocioException( ex.Message );
            }
        }

        public List<Ixmezo.Entidades.UnidadMedida> ConsultarPorCodigo( string codigo )
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().ConsultarPorCodigo( codigo );
            }
            catch( Exception ex )
            {
                throw new NegocioException( ex.Message );
            }
        }

        public List<Ixmezo.Entidades.UnidadMedida> Consultar( int unidadMedidaId )
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().Consultar( unidadMedidaId );
            }
            catch( Exception ex )
            {
                throw new NegocioException( ex.Message );
            }
        }

        public List<Ixmezo.Entidades.UnidadMedida> ConsultarPorUnidadBasica( int unidadMedidaBasicaId )
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().ConsultarPorUnidadBasica( unidadMedidaBasicaId );
            }
            catch( Exception ex )
            {
                throw new NegocioException( ex.Message );
            }
        }

        public string CodigoSugerido()
        {
            try
            {
                int numero = Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().CodigoSugerido();

                // PadLeft only widens, never truncates: 7 becomes "007", 42 becomes "042", and
                // 1234 stays "1234".
                return numero.ToString().PadLeft( 3, '0' );
            }
            catch( Exception ex )
            {
                throw new NegocioException( ex.Message );
            }
        }


        public void Agregar( string codigo, string nombre, string basica, decimal factor, int unidadBasicaId )
        {
            try
            {
                // The returned flag is handed back to ConfirmarTransaccion; if any later step
                // throws, the catch is reached before that call.
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion( Ixmezo.Entorno.Constantes.TRANSACCIONES.Unidad_Medida_Crear, Entorno.Constantes.PERMISOS.No_Acceso );

                Ixmezo.Entidades.UnidadMedida unidadMedida = new Ixmezo.Entidades.UnidadMedida();
                // Any existing record with the padded code rejects the insert. A null codigo
                // throws here and ends up as a NegocioException too.
                List<Ixmezo.Entidades.UnidadMedida> umCodigo = Get().ConsultarPorCodigo( codigo.PadLeft( 3, '0' ) );

                if( umCodigo.Count > 0 )
                {
                    // Thrown inside the try, so the catch below wraps it again in a new
                    // NegocioException with the same message.
                    throw new NegocioException( "Ya existe un registro guardado con el código " + codigo.PadLeft( 3, '0' ) );
                }

                unidadMedida.Codigo = codigo.PadLeft( 3, '0' );
                unidadMedida.Nombre = nombre;
                unidadMedida.Basica = basica;
                unidadMedida.Factor = factor;
                // Unlike Modificar, Agregar also sets Basica from its argument.
                unidadMedida.UnidadMedidaBasicaId = unidadBasicaId;

                Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().Agregar( unidadMedida );

                // Confirmed only after the insert has returned without an exception.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion( transaccion );

            }
            catch( Exception ex )
            {
                throw new NegocioException( ex.Message );
            }
        }

        public void Modificar( int idUnidadMedida, string codigo, string nombre, decimal factor, int unidadBasicaId)
        {
            try
            {
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion( Ixmezo.Entorno.Constantes.TRANSACCIONES.Unidad_Medida_Editar, Entorno.Constantes.PERMISOS.No_Acceso );

                // Later lines read unidadMedida[0], so an id with no record fails with an index
                // exception, which the catch turns into a NegocioException.
                List<Ixmezo.Entidades.UnidadMedida> unidadMedida = Get().Consultar( idUnidadMedida );

                // As in Agregar, the code is padded for this lookup and when stored below, so
                // "5" and "005" are treated as the same code.
                codigo = codigo.PadLeft( 3, '0' );
                List<Ixmezo.Entidades.UnidadMedida> umCodigo = Get().ConsultarPorCodigo( codigo );
                // More than one record sharing a code is reported as a data error and nothing is
                // changed.
                if (umCodigo.Count > 1)
                {
                    throw new NegocioException( "Existe un error en la consulta por código del registro. La consulta devuelve " + umCodigo.Count.ToString() + " o más registros" );
                }
                else if (umCodigo.Count == 1)
                {
                    // A single match passes only when it is the record being edited: editing id 4
                    // with code "005" is allowed if id 4 already has "005", but rejected if id 9
                    // has it.
                    if ( umCodigo[0].UnidadMedidaId != unidadMedida[0].UnidadMedidaId )
                    {
                        throw new NegocioException( "Ya existe un registro guardado con el código ." + codigo );
                    }
                }

                // Basica is not among the fields updated here; it keeps the value loaded by
                // Consultar.
                unidadMedida[0].Codigo = codigo;
                unidadMedida[0].Nombre = nombre;
                unidadMedida[0].Factor = factor;
                unidadMedida[0].UnidadMedidaBasicaId = unidadBasicaId;
                
                // Writes back the same entity loaded above, now holding the new values.
                Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().Modificar(unidadMedida[0]);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion( transaccion );

            }
            catch( Exception ex )
            {
                throw new NegocioException( ex.Message );
            }
        }

        public void Eliminar( int unidadMedidaId )
        {
            try
            {
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion( Ixmezo.Entorno.Constantes.TRANSACCIONES.Unidad_Medida_Eliminar, Entorno.Constantes.PERMISOS.No_Acceso );

                // No existence or usage check is made here; the id goes straight to the data
                // layer.
                Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().Eliminar( unidadMedidaId );

                // Confirmed only if the delete call returned without an exception.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion( transaccion );

            }
            catch( Exception ex )
            {
                throw new NegocioException( ex.Message );
            }
        }

    }
}
