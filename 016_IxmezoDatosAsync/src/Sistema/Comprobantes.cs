/*
 * Reads and updates printable voucher data in MySQL through stored procedures, reached through the
 * shared instance returned by Get. Consultar sends a finished call statement to
 * BaseDatos.ExecuteQueryDataSetDirect. ConsultarCabecera and ConsultarDetalle bind five
 * MySqlParameter values for ExecuteQueryDataSet. Impresion runs a procedure that returns nothing,
 * and ConsultarElectronicosPorFecha maps rows to a typed list through Servicios. The class has no
 * fields, so no state carries from one call to the next, and every method catches any exception
 * and rethrows a BaseDatosException carrying only the original message.
 */
using System;
using System.Data;
using config = Ixmezo.Datos.Async.Sistema;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
	/// <summary>
	/// Has no fields; each call builds its own parameters and hands them to BaseDatos or Servicios.
	/// </summary>
	public class Comprobantes
	{
		/// <summary>
		/// Private, so no code outside the class can construct it; callers reach the instance
		/// through Get.
		/// </summary>
		private Comprobantes()
		{
		}

		public static Comprobantes Get()
		{
			// Returns the instance held by Singleton<Comprobantes>.Instancia instead of
			// constructing a new object.
			return Singleton<Comprobantes>.Instancia;
		}

        // ___________________________________________________
        public DataSet Consultar(Int32 _DocumentoId,
                                 Int32 _ComprobanteId)
		{
			try
			{
                // The two ids are joined into the statement text rather than bound as parameters;
                // for ids 3 and 15 the text becomes "call spComprobantesConsultarImprimir(3,15)".
                string cadenaPeticion = "call spComprobantesConsultarImprimir(" +
                                        _DocumentoId.ToString() +
                                        "," +
                                        _ComprobanteId.ToString() +
                                        ")";

                // Uses the Direct variant, which takes finished statement text, unlike the other
                // queries here that pass a procedure name plus parameters.
                return BaseDatos.Get().ExecuteQueryDataSetDirect(cadenaPeticion);
			}
			catch (Exception Error)
			{
				// Only the Message of the caught exception is carried into the new
				// BaseDatosException; its original type and stack trace are not passed on.
				throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
			}
		}

        // ___________________________________________________
        public DataSet ConsultarCabecera(Int32 _DocumentoId,
                                         Int32 _ComprobanteId,
                                         Int32 _Formato,
                                         Int32 _InicioLimite,
                                         Int32 _FinLimite)
		{
			try
			{
                Servicios<Ixmezo.Entidades.FormatoDocumento> ServicioFormatoDocumento = new Servicios<Ixmezo.Entidades.FormatoDocumento>();

                // Parameter names must match the procedure's own parameter names, leading
                // underscore included; the values, the two limits among them, are sent as given
                // with no range check here.
                MySqlParameter parametro1 = new MySqlParameter("_DocumentoId",     _DocumentoId);
                MySqlParameter parametro2 = new MySqlParameter("_ComprobanteId",   _ComprobanteId);
                MySqlParameter parametro3 = new MySqlParameter("_Formato",         _Formato);
                MySqlParameter parametro4 = new MySqlParameter("_InicioLimite",    _InicioLimite);
                MySqlParameter parametro5 = new MySqlParameter("_FinLimite",       _FinLimite);

				// The two string arguments are passed to BaseDatos unchanged, followed by the five
				// parameters in the order they were built. ConsultarDetalle sends the same list to
				// its own procedure, so a change here usually needs the same change there.
				return Datos.Async.BaseDatos.Get().ExecuteQueryDataSet("spComprobantesConsultarCabeceraImprimir", "dataset", "sqlresult", parametro1,
                                                                                                                                            parametro2,
                                                                                                                                            parametro3,
                                                                                                                                            parametro4,
                                                                                                                                            parametro5);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
        }

        // ___________________________________________________
        public DataSet ConsultarDetalle(Int32 _DocumentoId,
                                        Int32 _ComprobanteId,
                                        Int32 _Formato,
                                        Int32 _InicioLimite,
                                        Int32 _FinLimite)
        {
            try
            {
                Servicios<Ixmezo.Entidades.FormatoDocumento> ServicioFormatoDocumento = new Servicios<Ixmezo.Entidades.FormatoDocumento>();

                // The same five names and values as ConsultarCabecera; only the procedure called
                // differs.
                MySqlParameter parametro1 = new MySqlParameter("_DocumentoId",     _DocumentoId);
                MySqlParameter parametro2 = new MySqlParameter("_ComprobanteId",   _ComprobanteId);
                MySqlParameter parametro3 = new MySqlParameter("_Formato",         _Formato);
                MySqlParameter parametro4 = new MySqlParameter("_InicioLimite",    _InicioLimite);
                MySqlParameter parametro5 = new MySqlParameter("_FinLimite",       _FinLimite);

                return Datos.Async.BaseDatos.Get().ExecuteQueryDataSet("spComprobantesConsultarDetalleImprimir", "dataset", "sqlresult", parametro1,
                                                                                                                                           parametro2,
                                                                                                                                           parametro3,
                                                                                                                                           parametro4,
                                                                                                                                           parametro5);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
        }
        // ___________________________________________________
        public void Impresion(Int32 _DocumentoId, Int32 _ComprobanteId, Int32 _Estado)
        {
            try
            {
                // Writes _Estado for the given document and voucher through ExecuteWithParameters,
                // which returns nothing here, so a caller learns of failure only through the
                // exception.
                BaseDatos.Get().ExecuteWithParameters("spComprobantesImpresion",
                    new MySqlParameter("_DocumentoId", _DocumentoId),
                    new MySqlParameter("_ComprobanteId", _ComprobanteId),
                    new MySqlParameter("_Estado", _Estado));
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
        }
        // ___________________________________________________
        /// <summary>
        /// The electronic documents the establishment issued (sales, credit and debit notes,
        /// withholdings, remission guides with an access key) between two issue dates.
        /// </summary>
        public System.Collections.Generic.List<Ixmezo.Clases.ComprobantesElectronicos> ConsultarElectronicosPorFecha(Int32 _EstablecimientoId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                // The dates go to the procedure as full DateTime values with their time part; this
                // method does not trim them, so how the range limits are applied is left to the
                // procedure.
                return new Servicios<Ixmezo.Clases.ComprobantesElectronicos>().Select("spComprobantesElectronicosConsultarPorFecha",
                    new MySqlParameter("_EstablecimientoId", _EstablecimientoId),
                    new MySqlParameter("_FechaDesde", _FechaDesde),
                    new MySqlParameter("_FechaHasta", _FechaHasta));
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
        }
        // ___________________________________________________
	}
}
