using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// Business-layer access to parishes. Failures are rethrown as NegocioException carrying the
    /// original message.
    /// </summary>
    public class Parroquias
    {
        private Parroquias()
        {
        }

        /// <summary>
        /// The shared instance comes from Singleton&lt;Parroquias&gt;. The private constructor
        /// keeps it unique.
        /// </summary>
        public static Parroquias Get()
        {
            return Singleton<Parroquias>.Instancia;
        }

        public List<Ixmezo.Entidades.Parroquia> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Parroquias.Get().ConsultarOrdenCodigo();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        public List<Ixmezo.Entidades.Parroquia> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Parroquias.Get().ConsultarOrdenNombre();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        public List<Ixmezo.Entidades.Parroquia> ConsultarPorCodigo(string codigo)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Parroquias.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Despite the parameter name, this passes the id straight to the data layer's Consultar
        /// and returns its list.
        /// </summary>
        public List<Ixmezo.Entidades.Parroquia> Consultar(Int32 cantonId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Parroquias.Get().Consultar(cantonId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }

        }

        public List<Ixmezo.Entidades.Parroquia> ConsultarPorCanton(int cantonId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Parroquias.Get().ConsultarPorCanton(cantonId);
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
                int consecutivo = Ixmezo.Datos.Async.Sistema.Parroquias.Get().CodigoSugerido();
                // Pads the next consecutive number to three digits, for example 3 becomes "003".
                return (consecutivo.ToString().PadLeft(3, '0'));
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        /// <summary>
        /// Agrega una parroquia.  Los datos son validados antes de ser agregados. 
        /// </summary>
        /// <returns>El id del registro insertado.</returns>
        public int Agregar(int cantonId, string codigo, string nombre)
        {
            try
            {
                // Opens a transaction with no operation or permission constants. The returned flag
                // goes to ConfirmarTransaccion.
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                // A parent id of zero or less stops the operation before any query.
                if (cantonId <= 0) //Estoy suponiendo la clase principal es creada con código cero.
                {
                    throw new NegocioException("Seleccione una línea de producto.");
                }

                // Instancia la entidad Parroquia para guardar la tupla
                Ixmezo.Entidades.Parroquia parroquia;
                parroquia = new Ixmezo.Entidades.Parroquia();

                //Verifico que el código exista
                List<Ixmezo.Entidades.Parroquia> parroquias = Get().ConsultarPorCodigo(codigo.PadLeft(4, '0'));
                if (parroquias.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo.PadLeft(4, '0'));
                }

                // Asigna los valores recibidos a los campos de la Parroquia
                parroquia.CantonId = cantonId;
                parroquia.Codigo = codigo.PadLeft(4, '0');
                parroquia.Nombre = nombre;


                // Llama a la capa de datos para insertar los datos de la Parroquia
                int id = Ixmezo.Datos.Async.Sistema.Parroquias.Get().Agregar(parroquia);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
                return id;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        /// <summary>
        /// Modifica una parroquia.  Los datos son validados antes de ser modificados. 
        /// </summary>
        public void Modificar(int parroquiaId, int cantonId, string codigo, string nombre)
        {
            try
            {
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                // The parent id is validated before the existing record is read.
                if (cantonId <= 0) //Estoy suponiendo la clase principal es creada con código cero.
                {
                    throw new NegocioException("Seleccione una clase de producto.");
                }

                //Verifico que el código exista
                List<Ixmezo.Entidades.Parroquia> parroquias = Get().Consultar(parroquiaId);
                codigo = codigo.PadLeft(4, '0');
                List<Ixmezo.Entidades.Parroquia> parroquiasAux = Get().ConsultarPorCodigo(codigo);


                // More than one row for a code is treated as a data error and stops the update.
                if (parroquiasAux.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + parroquiasAux.Count + " o más registros");
                }
                // A single match must be the same parish being edited. Otherwise the code belongs
                // to another record.
                if (parroquiasAux.Count == 1)
                {
                    //Verifico que el registro que estoy examinando es el mismo que estoy modificando
                    if (parroquiasAux[0].ParroquiaId != parroquias[0].ParroquiaId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }

                // Asigna los valores recibidos a los campos de la Parroquia
                parroquias[0].CantonId = cantonId;
                parroquias[0].Codigo = codigo;
                parroquias[0].Nombre = nombre;


                // Llama a la capa de datos para modificar los datos de la Parroquia
                Ixmezo.Datos.Async.Sistema.Parroquias.Get().Modificar(parroquias[0]);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        /// <summary>
        /// Elimina una parroquia.
        /// </summary>
        public void Eliminar(int cantonId)
        {
            try
            {
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                // Ids of zero or less are rejected before deleting.
                if (cantonId <= 0) //Estoy suponiendo la clase principal es creada con código cero.
                {
                    throw new NegocioException("Seleccione un cantón.");
                }


                Ixmezo.Datos.Async.Sistema.Parroquias.Get().Eliminar(cantonId);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}
