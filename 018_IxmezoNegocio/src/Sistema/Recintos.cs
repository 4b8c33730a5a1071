using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// Business-layer access to precincts. Every failure is rethrown as NegocioException carrying
    /// the original message.
    /// </summary>
    public class Recintos
    {
        private Recintos()
        {
        }

        /// <summary>
        /// The shared instance comes from Singleton&lt;Recintos&gt;. The private constructor
        /// prevents other instances.
        /// </summary>
        public static Recintos Get()
        {
            return Singleton<Recintos>.Instancia;
        }

        public List<Ixmezo.Entidades.Recinto> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Recintos.Get().ConsultarOrdenCodigo();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        public List<Ixmezo.Entidades.Recinto> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Recintos.Get().ConsultarOrdenNombre();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        public List<Ixmezo.Entidades.Recinto> ConsultarPorCodigo(string codigo)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Recintos.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Returns the data-layer list as it is. Callers index [0] and must expect an empty list
        /// when the id does not exist.
        /// </summary>
        public List<Ixmezo.Entidades.Recinto> Consultar(Int32 recintoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Recintos.Get().Consultar(recintoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.Recinto> ConsultarPorParroquia(int parroquiaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Recintos.Get().ConsultarPorParroquia(parroquiaId);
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
                int consecutivo = Ixmezo.Datos.Async.Sistema.Recintos.Get().CodigoSugerido();
                // Three-digit zero padding of the next number, for example 42 becomes "042".
                return (consecutivo.ToString().PadLeft(3, '0'));
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        /// <summary>
        /// Agrega un recinto.  Los datos son validados antes de ser agregados. 
        /// </summary>
        /// <returns>El id del registro insertado.</returns>
        public int Agregar(int parroquiaId, string codigo, string nombre)
        {
            try
            {
                // This overload takes no arguments, so no operation or permission constant is
                // passed here.
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                // Ids of zero or less are rejected before any lookup or write.
                if (parroquiaId <= 0) //Estoy suponiendo la clase principal es creada con código cero.
                {
                    throw new NegocioException("Seleccione una línea de producto.");
                }

                // Instancia la entidad Recinto para guardar la tupla
                Ixmezo.Entidades.Recinto recinto;
                recinto = new Ixmezo.Entidades.Recinto();

                //Verifico que el código exista
                List<Ixmezo.Entidades.Recinto> recintos = Get().ConsultarPorCodigo(codigo.PadLeft(4, '0'));
                // Any row that matches the padded code stops the insert.
                if (recintos.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo.PadLeft(4, '0'));
                }

                // Asigna los valores recibidos a los campos del Recinto
                recinto.ParroquiaId = parroquiaId;
                recinto.Codigo = codigo.PadLeft(4, '0');
                recinto.Nombre = nombre;


                // Llama a la capa de datos para insertar los datos del Recinto
                int id = Ixmezo.Datos.Async.Sistema.Recintos.Get().Agregar(recinto);
                // The commit runs only after the insert has returned an id.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
                return id;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        /// <summary>
        /// Modifica un recinto.  Los datos son validados antes de ser modificados. 
        /// </summary>
        public void Modificar(int recintoId, int parroquiaId, string codigo, string nombre)
        {
            try
            {
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                // The parent id is checked before any query runs.
                if (parroquiaId <= 0) //Estoy suponiendo la clase principal es creada con código cero.
                {
                    throw new NegocioException("Seleccione una clase de producto.");
                }

                //Verifico que el código exista
                List<Ixmezo.Entidades.Recinto> recintos = Get().Consultar(recintoId);
                codigo = codigo.PadLeft(4, '0');
                List<Ixmezo.Entidades.Recinto> recintosAux = Get().ConsultarPorCodigo(codigo);


                // Two or more rows with one code mean the stored data is inconsistent, so the
                // update is refused.
                if (recintosAux.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + recintosAux.Count + " o más registros");
                }
                // A single match passes only if it has the same RecintoId as the record being
                // edited.
                if (recintosAux.Count == 1)
                {
                    //Verifico que el registro que estoy examinando es el mismo que estoy modificando
                    if (recintosAux[0].RecintoId != recintos[0].RecintoId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }

                // Asigna los valores recibidos a los campos del Recinto
                recintos[0].ParroquiaId = parroquiaId;
                recintos[0].Codigo = codigo;
                recintos[0].Nombre = nombre;


                // Llama a la capa de datos para modificar los datos del recinto
                Ixmezo.Datos.Async.Sistema.Recintos.Get().Modificar(recintos[0]);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        /// <summary>
        /// Elimina un recinto.
        /// </summary>
        public void Eliminar(int cantonId)
        {
            try
            {
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                // Ids of zero or less are rejected before the delete is called.
                if (cantonId <= 0) //Estoy suponiendo la clase principal es creada con código cero.
                {
                    throw new NegocioException("Seleccione un cantón.");
                }


                Ixmezo.Datos.Async.Sistema.Recintos.Get().Eliminar(cantonId);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}
