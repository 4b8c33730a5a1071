/*
 * Handles the rows that pair cash-book detail lines with cheques, using stored MySQL routines. The
 * class shares its name with Ixmezo.Clases.DetalleChequesLibroCaja, so the row type is written
 * fully qualified wherever it appears. Three queries return lists of that type: by detail id, by
 * cheque, and with no filter at all. Agregar takes a DetalleChequeLibroCaja entity and returns the
 * int produced by Insert. Eliminar deletes by detail id. Every method builds its own Servicios,
 * and every failure surfaces as a BaseDatosException holding the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

using Ixmezo.Clases;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Contabilidad
{
    public class DetalleChequesLibroCaja
    {
        #region Constructor
        /// <summary>
        /// Private, so code outside the class cannot create instances and must call Get.
        /// </summary>
        private DetalleChequesLibroCaja()
        {

        }
        #endregion

        #region Metodos

        /// <summary>
        /// Returns Singleton&lt;DetalleChequesLibroCaja&gt;.Instancia. No fields exist, so nothing
        /// carries over between calls.
        /// </summary>
        public static DetalleChequesLibroCaja Get() {
            return Singleton<DetalleChequesLibroCaja>.Instancia;
        }

        /// <summary>
        /// Uses the fully qualified Clases type because the bare name would resolve to this
        /// data-access class itself.
        /// </summary>
        public  List<Ixmezo.Clases.DetalleChequesLibroCaja> Consultar(int _DetalleLibroCajaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleChequesLibroCaja> servicio = new Servicios<Ixmezo.Clases.DetalleChequesLibroCaja>();
                   MySqlParameter _pDetalleLibroCajaId = new MySqlParameter("_DetalleLibroCajaId", _DetalleLibroCajaId);
                return   servicio.Select("spDetalleChequeLibroCajaConsultar", _pDetalleLibroCajaId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends the same parameter name as Consultar but calls a different routine, so the
        /// argument is read there in its cheque-side sense.
        /// </summary>
        public List<Ixmezo.Clases.DetalleChequesLibroCaja> ConsultarPorCheque(int _DetalleLibroCajaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleChequesLibroCaja> servicio = new Servicios<Ixmezo.Clases.DetalleChequesLibroCaja>();
                MySqlParameter _pDetalleLibroCajaId = new MySqlParameter("_DetalleLibroCajaId", _DetalleLibroCajaId);
                return servicio.Select("spDetalleChequeLibroCajaConsultarPorCheque", _pDetalleLibroCajaId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Passes no parameters at all. The routine alone decides which rows count as unrelated.
        /// </summary>
        public  List<Ixmezo.Clases.DetalleChequesLibroCaja> ConsultarNoRelacionados()
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleChequesLibroCaja> servicio = new Servicios<Ixmezo.Clases.DetalleChequesLibroCaja>();
                return   servicio.Select("spDetalleChequeLibroCajaConsultarNoRelacionados");
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Passes the entity and two of its ids to Insert, and returns Insert's int to the caller.
        /// Both ids are read from the entity, so a null argument fails while building the
        /// parameters, and that failure is rethrown as BaseDatosException.
        /// </summary>
        public  int Agregar(DetalleChequeLibroCaja _DetalleChequeLibroCaja)
        {
            try
            {
                Servicios <DetalleChequeLibroCaja> servicio = new Servicios<DetalleChequeLibroCaja>();
                   MySqlParameter _pDetalleLibroCajaDetalleId = new MySqlParameter("_DetalleLibroCajaDetalleId", _DetalleChequeLibroCaja.DetalleLibroCajaDetalleId);
                   MySqlParameter _pDetalleLibroCajaChequeId = new MySqlParameter("_DetalleLibroCajaChequeId", _DetalleChequeLibroCaja.DetalleLibroCajaChequeId);
                return   servicio.Insert("spDetalleChequeLibroCajaAgregar", _DetalleChequeLibroCaja,_pDetalleLibroCajaDetalleId,_pDetalleLibroCajaChequeId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Deletes by detail id. This uses the same parameter name that Consultar reads with.
        /// </summary>
        public  void Eliminar(int _DetalleLibroCajaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleChequesLibroCaja> servicio = new Servicios<Ixmezo.Clases.DetalleChequesLibroCaja>();
                   MySqlParameter _pDetalleLibroCajaId = new MySqlParameter("_DetalleLibroCajaId", _DetalleLibroCajaId);
                   servicio.Execute("spDetalleChequeLibroCajaEliminar", _pDetalleLibroCajaId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}
