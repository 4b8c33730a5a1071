using System;
using Ixmezo.Entidades;
using Ixmezo.Datos.Sistema;

namespace Ixmezo.Negocio.Sistema
{
    using System.Collections.Generic;

    /// <summary>
    /// Clase para acceder a los datos de los estados de documento en la base de datos.
    /// </summary>
    public class EstadosDocumento
    {
        /// <summary>
        /// Constructor privado de la clase.
        /// </summary>
        private EstadosDocumento()
        {
        }

        /// <summary>
        /// Método que devuelve una instancia a la clase.
        /// </summary>
        /// <returns>Una instancia a la clase EstadosDocumento.</returns>
        public static EstadosDocumento Get()
        {
            // Single shared instance for every caller; this class only reads document states.
            return Singleton<EstadosDocumento>.Instancia;
        }



        #region Métodos



        /// <summary>
        /// Método que consulta en la base de datos los estados de documento.
        /// </summary>
        /// <returns>Una lista donde cada fila es un Estado.</returns>
        /// <exception cref="NegocioException">Sucede cuando no se cumple la regla de negocio correspondiente.</exception>
        public List<Ixmezo.Entidades.EstadoDocumento> Consultar(int estadoDocumentoId)
        {
            try
            {
                // The identifier is passed through unchecked; a result is a list even when looking
                // up one state.
                return Datos.Async.Sistema.EstadosDocumento.Get().Consultar(estadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.EstadoDocumento> Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos estadoDocumento)
        {
            return Consultar((int)estadoDocumento);
        }

        /// <summary>
        /// Método que consulta en la base de datos las EstadosDocumento ordenados por el nombre.
        /// </summary>
        /// <returns>Una lista donde cada fila es un estado de documento.</returns>
        /// <exception cref="NegocioException">Sucede cuando no se cumple la regla de negocio correspondiente.</exception>
        public List<Ixmezo.Entidades.EstadoDocumento> ConsultarOrdenNombre()
        {
            try
            {
                // Ordering by name is done by the data layer; this method only wraps its errors.
                return Datos.Async.Sistema.EstadosDocumento.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Método que consulta en la base de datos los estados de los documentos permitidos a editar.
        /// </summary>
        /// <returns>Una lista donde cada fila es un estado de documento.</returns>
        /// <exception cref="NegocioException">Sucede cuando no se cumple la regla de negocio correspondiente.</exception>
        public List<Ixmezo.Entidades.EstadoDocumento> ConsultarPermitidosEdicion()
        {
            try
            {
                // Which states count as editable is decided entirely by the data-layer query.
                return Datos.Async.Sistema.EstadosDocumento.Get().ConsultarPermitidosEdicion();
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller as a NegocioException with only the message kept.
                throw new NegocioException(ex.Message);
            }
        }


        #endregion
    }
}
