using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// Business-layer access to cantons. Failures are rethrown as NegocioException carrying the
    /// original message.
    /// </summary>
    public class Cantones
    {
        private Cantones()
        {
        }

        /// <summary>
        /// The shared instance comes from Singleton&lt;Cantones&gt;. The private constructor blocks
        /// direct creation.
        /// </summary>
        public static Cantones Get()
        {
            return Singleton<Cantones>.Instancia;
        }

        public List<Ixmezo.Entidades.Canton> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Sistema.Cantones.Get().ConsultarOrdenCodigo();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        public List<Ixmezo.Entidades.Canton> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Sistema.Cantones.Get().ConsultarOrdenNombre();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        public List<Ixmezo.Entidades.Canton> ConsultarPorCodigo(string codigo)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Cantones.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.Canton> Consultar(Int32 cantonId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Cantones.Get().Consultar(cantonId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }

        }

        /// <summary>
        /// Returns the cantons of one province exactly as the data layer delivers them.
        /// </summary>
        public List<Ixmezo.Entidades.Canton> ConsultarPorProvincia(int provinciaId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Cantones.Get().ConsultarPorProvincia(provinciaId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        public string CodigoSugerido()
        {
            try
            {
                int consecutivo = Ixmezo.Datos.Sistema.Cantones.Get().CodigoSugerido();
                // Three-digit zero padding, for example 12 becomes "012". Larger numbers are not
                // truncated.
                return (consecutivo.ToString().PadLeft(3, '0'));
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        /// <summary>
        /// Agrega un cantón.  Los datos son validados antes de ser agregados. 
        /// </summary>
        /// <returns>El id del registro insertado.</returns>
        public int Agregar(int provinciaId, string codigo, string nombre)
        {
            try
            {
                // The transaction flag is kept and handed to ConfirmarTransaccion at the end.
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                // A province id of zero or less is rejected before any lookup.
                if (provinciaId <= 0) //Estoy suponiendo la clase principal es creada con código cero.
                {
                    throw new NegocioException("Seleccione una Provincia.");
                }

                // Instancia la entidad Canton para guardar la tupla
                Ixmezo.Entidades.Canton canton;
                canton = new Ixmezo.Entidades.Canton();

                //Verifico que el código exista
                List<Ixmezo.Entidades.Canton> cantones = Get().ConsultarPorCodigo(codigo.PadLeft(3, '0'));
                if (cantones.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo.PadLeft(3, '0'));
                }

                // Asigna los valores recibidos a los campos del Canton
                canton.ProvinciaId = provinciaId;
                canton.Codigo = codigo.PadLeft(3,'0');
                canton.Nombre = nombre;


                // Llama a la capa de datos para insertar los datos del Canton
                int id = Ixmezo.Datos.Sistema.Cantones.Get().Agregar(canton);
                // The commit comes after the insert, so a failed insert is never confirmed.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
                return id;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        /// <summary>
        /// Modifica un cantón.  Los datos son validados antes de ser modificados. 
        /// </summary>
        public void Modificar(int cantonId, int provinciaId, string codigo, string nombre)
        {
            try
            {
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                // Ids of zero or less are rejected before the record is loaded.
                if (cantonId <= 0) //Estoy suponiendo la clase principal es creada con código cero.
                {
                    throw new NegocioException("Seleccione una clase de producto.");
                }

                //Verifico que el código exista
                Ixmezo.Entidades.Canton canton = Get().Consultar(cantonId)[0];
                codigo = codigo.PadLeft(3, '0');
                List<Ixmezo.Entidades.Canton> canonAux = Get().ConsultarPorCodigo(codigo);


                // Several rows sharing a code are reported as a data error.
                if (canonAux.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + canonAux.Count + " o más registros");
                }
                // A single match is allowed only for the canton being modified itself.
                if (canonAux.Count == 1)
                {
                    //Verifico que el registro que estoy examinando es el mismo que estoy modificando
                    if (canonAux[0].CantonId != canton.CantonId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }

                // Asigna los valores recibidos a los campos del Canton
                canton.ProvinciaId = provinciaId;
                canton.Codigo = codigo;
                canton.Nombre = nombre;

                // Llama a la capa de datos para modificar los datos del Canton
                Ixmezo.Datos.Sistema.Cantones.Get().Modificar(canton);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        /// <summary>
        /// Elimina un cantón.
        /// </summary>
        public void Eliminar(int cantonId)
        {
            try
            {
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                // A non-positive id is rejected before deletion.
                if (cantonId <= 0) //Estoy suponiendo la clase principal es creada con código cero.
                {
                    throw new NegocioException("Seleccione un cantón.");
                }


                Ixmezo.Datos.Sistema.Cantones.Get().Eliminar(cantonId);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}
