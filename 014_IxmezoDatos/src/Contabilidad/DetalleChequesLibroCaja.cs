namespace Ixmezo.Datos.Contabilidad
{
    #region Clases

    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    using Ixmezo.Clases;
    using Ixmezo.Entidades;

    #endregion

    /// <summary>
    /// Representa los(as) datos DetalleChequesLibroCaja de Contabilidad
    /// </summary>
    public class DetalleChequesLibroCaja
    {
        #region Constructor

        /// <summary>
        /// The constructor is private, so the only instance is the one handed out by Get through
        /// Singleton.
        /// </summary>
        private DetalleChequesLibroCaja() { }

        #endregion

        #region Metodos

        /// <summary>
        /// Obtiene la instancia de los(as) datos(os) DetalleChequeLibroCajas
        /// </summary>
        /// <returns>Instancia de los(as) datos de DetalleChequesLibroCaja</returns>
        public static DetalleChequesLibroCaja Get()
        {
            // Every caller shares this instance, and no state is kept between calls.
            return Singleton<DetalleChequesLibroCaja>.Instancia;
        }

        /// <summary>
        /// Permite consultar un DetalleLibroCaja.
        /// </summary>
        /// <param name="_DetalleLibroCajaId">Id del DetalleLibroCaja a consultar.</param>
        /// <returns>Lista de DetalleLibroCaja encontradas</returns>
        public List<Clases.DetalleChequesLibroCaja> Consultar(int _DetalleLibroCajaId)
        {
            // Any failure is rethrown as a BaseDatosException that carries only the original
            // message.
            try
            {
                // Reads by cash-book detail id, which can return several cheque rows for one
                // detail.
                string consulta = "spDetalleChequeLibroCajaConsultar";

                Servicios<Clases.DetalleChequesLibroCaja> servicios = new Servicios<Clases.DetalleChequesLibroCaja>();

                MySqlParameter parametroId = new MySqlParameter("_DetalleLibroCajaId", _DetalleLibroCajaId);

                return servicios.Select(consulta, parametroId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite consultar el o los DetalleLibroCaja por el id del detalle cheque.
        /// </summary>
        /// <param name="_DetalleChequeLibroCajaId">Id del detalle cheque a consultar.</param>
        /// <returns>Lista de DetalleLibroCaja encontradas</returns>
        public List<Clases.DetalleChequesLibroCaja> ConsultarId(int _DetalleChequeLibroCajaId)
        {
            try
            {
                // Reads by the cheque-detail row's own id, unlike Consultar, which reads by the
                // cash-book detail id.
                string consulta = "spDetalleChequeLibroCajaConsultarId";

                Servicios<Clases.DetalleChequesLibroCaja> servicios = new Servicios<Clases.DetalleChequesLibroCaja>();

                MySqlParameter parametroId = new MySqlParameter("_DetalleChequeLibroCajaId", _DetalleChequeLibroCajaId);

                return servicios.Select(consulta, parametroId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite consultar el o los DetalleLibroCaja por su numero cheque.
        /// </summary>
        /// <param name="_DetalleLibroCajaId">Numero del DetalleLibroCaja con respecto al cheque a consultar</param>
        /// <returns>Lista de DetalleLibroCaja encontradas</returns>
        public List<Clases.DetalleChequesLibroCaja> ConsultarPorCheque(int _DetalleLibroCajaId)
        {
            try
            {
                // This takes the same parameter name as Consultar but calls a different procedure,
                // so the procedure decides how the value is matched.
                string consulta = "spDetalleChequeLibroCajaConsultarPorCheque";

                Servicios<Clases.DetalleChequesLibroCaja> servicios = new Servicios<Clases.DetalleChequesLibroCaja>();

                MySqlParameter parametroId = new MySqlParameter("_DetalleLibroCajaId", _DetalleLibroCajaId);

                return servicios.Select(consulta, parametroId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite consultar los DetalleLibroCaja no enlazados con un libro caja.
        /// </summary>
        /// <returns>Lista de DetalleLibroCaja encontradas</returns>
        public List<Clases.DetalleChequesLibroCaja> ConsultarNoRelacionados()
        {
            try
            {
                // This overload takes no parameters; the procedure decides which rows count as
                // unlinked.
                string consulta = "spDetalleChequeLibroCajaConsultarNoRelacionados";

                Servicios<Clases.DetalleChequesLibroCaja> servicios = new Servicios<Clases.DetalleChequesLibroCaja>();

                return servicios.Select(consulta);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite consultar los DetalleLibroCaja no enlazados con un libro caja de forma ordenada.
        /// </summary>
        /// <param name="_Orden">Orden de la consulta.</param>
        /// <returns>Lista de DetalleLibroCaja encontradas</returns>
        public List<Clases.DetalleChequesLibroCaja> ConsultarNoRelacionados(int _Orden)
        {
            try
            {
                // This overload calls a separate procedure that receives the order value.
                string consulta = "spDetalleChequeLibroCajaConsultarNoRelacionadosOrdenados";

                Servicios<Clases.DetalleChequesLibroCaja> servicios = new Servicios<Clases.DetalleChequesLibroCaja>();

                // The order value is sent under the parameter name the procedure declares, so it
                // must not be renamed here alone.
                MySqlParameter parametroId = new MySqlParameter("_DetalleLibroCajaDetalleId", _Orden);

                return servicios.Select(consulta, parametroId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite agregar un detallecheque de un libro caja
        /// </summary>
        /// <param name="_DetalleChequeLibroCaja">Datos del detallecheque de un libro caja a agregar</param>
        public int Agregar(DetalleChequeLibroCaja _DetalleChequeLibroCaja)
        {
            try
            {
                // A cheque detail links one cash-book detail row to one cheque row, and both ids
                // are sent by name.
                string consulta = "spDetalleChequeLibroCajaAgregar";
                Servicios<DetalleChequeLibroCaja> servicios = new Servicios<DetalleChequeLibroCaja>();

                MySqlParameter parametroDetalleLibroCajaDetalleId = new MySqlParameter("_DetalleLibroCajaDetalleId", _DetalleChequeLibroCaja.DetalleLibroCajaDetalleId);
                MySqlParameter parametroDetalleLibroCajaChequeId = new MySqlParameter("_DetalleLibroCajaChequeId", _DetalleChequeLibroCaja.DetalleLibroCajaChequeId);

                // Insert receives the entity of the singular DetalleChequeLibroCaja type, while
                // the queries return the plural Clases type; the integer from Insert is passed
                // back to the caller.
                return servicios.Insert(consulta, _DetalleChequeLibroCaja, parametroDetalleLibroCajaDetalleId, parametroDetalleLibroCajaChequeId);

            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite eliminar el DetalleLibroCaja.
        /// </summary>
        /// <param name="_DetalleLibroCajaId">Id del DetalleLibroCaja a eliminar</param>
        public void Eliminar(int _DetalleLibroCajaId)
        {
            try
            {
                // Removal is keyed by cash-book detail id, so a single call acts on every cheque
                // detail under that row.
                string consulta = "spDetalleChequeLibroCajaEliminar";
                Servicios<Clases.DetalleChequesLibroCaja> servicios = new Servicios<Clases.DetalleChequesLibroCaja>();

                MySqlParameter parametroId = new MySqlParameter("_DetalleLibroCajaId", _DetalleLibroCajaId);

                // Execute returns nothing, so callers cannot tell from this method whether any row
                // was removed.
                servicios.Execute(consulta, parametroId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        #endregion
    }
}
