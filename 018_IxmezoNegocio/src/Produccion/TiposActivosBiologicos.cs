/*
 * Manages biological-asset types, each with a code and a name, through the Datos.Sistema data
 * class. Lookups by code or id, and the full lists ordered by code or name, go straight to the
 * data layer. Agregar and Modificar first look up the code to keep it unique, then write inside a
 * transaction started without arguments. Every failure comes back as a NegocioException carrying
 * the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Produccion
{
    public class TiposActivosBiologicos
    {
        private TiposActivosBiologicos() { }
        public static TiposActivosBiologicos Get()
        {
            return Singleton<TiposActivosBiologicos>.Instancia;
        }

        /// <summary>
        /// The suggested code from the data layer is zero-padded to two characters: 3 becomes "03"
        /// and 45 stays "45".
        /// </summary>
        public string CodigoSugerido()
        {
            try
            {
                int codigo = Datos.Sistema.TiposActivosBiologicos.Get().CodigoSugerido();
                return codigo.ToString().PadLeft(2, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Entidades.TipoActivoBiologico> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Sistema.TiposActivosBiologicos.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Entidades.TipoActivoBiologico> ConsultarOrdenNombre()
        {
            try
            {
                return Datos.Sistema.TiposActivosBiologicos.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up by code; Agregar and Modificar use the number of rows it returns to enforce
        /// code uniqueness.
        /// </summary>
        public List<Entidades.TipoActivoBiologico> Consultar(string codigo)
        {
            try
            {
                return Datos.Sistema.TiposActivosBiologicos.Get().Consultar(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up by id; Modificar reads element [0] of this result, so it expects at least one
        /// row.
        /// </summary>
        public List<Entidades.TipoActivoBiologico> Consultar(int TipoActivoBiologicoId)
        {
            try
            {
                return Datos.Sistema.TiposActivosBiologicos.Get().Consultar(TipoActivoBiologicoId);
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
                // The only rule checked before inserting is that no row already uses the code; a
                // match throws, and the transaction is not confirmed.
                bool existeTransaccion = BaseDatos.Get().IniciarTransaccion();
                Entidades.TipoActivoBiologico TipoActivoBiologico = new Entidades.TipoActivoBiologico();


                List<Entidades.TipoActivoBiologico> tipoActivoBiologicoSeleccionado = Get().Consultar(codigo);
                if (tipoActivoBiologicoSeleccionado.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);    
                }


                TipoActivoBiologico.Codigo = codigo;
                TipoActivoBiologico.Nombre = nombre;

                // Returns the id that the data layer assigns to the new type.
                int TipoActivoBiologicoId = Datos.Sistema.TiposActivosBiologicos.Get().Agregar(TipoActivoBiologico);
                BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
                return TipoActivoBiologicoId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(int idTipoActivoBiologico, string codigo, string nombre)
        {
            try
            {
                bool existeTransaccion = BaseDatos.Get().IniciarTransaccion();
                
                // Both lookups come first, so the owner of the code can be compared below with the
                // record being edited.
                List<Entidades.TipoActivoBiologico> tipoActivoBiologicoSeleccionadoPorCodigo = Get().Consultar(codigo);
                List<Entidades.TipoActivoBiologico> tipoActivoBiologicoSeleccionado = Get().Consultar(idTipoActivoBiologico);
                   
                // Two or more rows for one code mean the stored data already breaks uniqueness, so
                // the edit stops.
                if (tipoActivoBiologicoSeleccionadoPorCodigo.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + tipoActivoBiologicoSeleccionadoPorCodigo.Count + " o más registros");
                }

                if (tipoActivoBiologicoSeleccionadoPorCodigo.Count == 1)
                {
                    // A code may stay on its own record: renaming type 2 while keeping its code
                    // passes, but taking a code held by type 7 throws. If no type has
                    // idTipoActivoBiologico, indexing [0] throws and the catch rewraps that error.
                    if (tipoActivoBiologicoSeleccionadoPorCodigo[0].TipoActivoBiologicoId != tipoActivoBiologicoSeleccionado[0].TipoActivoBiologicoId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);    
                    }
                }
                // The fetched entity is updated in place and written back, so its other fields
                // keep their stored values.
                tipoActivoBiologicoSeleccionado[0].Codigo = codigo;
                tipoActivoBiologicoSeleccionado[0].Nombre = nombre;

                Datos.Sistema.TiposActivosBiologicos.Get().Modificar(tipoActivoBiologicoSeleccionado[0]);
                BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int TipoActivoBiologicoId)
        {
            try
            {
                bool existeTransaccion = BaseDatos.Get().IniciarTransaccion();
                // No id check happens here; the id is passed as given to the data layer inside the
                // transaction.
                Datos.Sistema.TiposActivosBiologicos.Get().Eliminar(TipoActivoBiologicoId);

                BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
