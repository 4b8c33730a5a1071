/*
 * Lookups, listings and batch corrections for purchase tax withholdings, with each step delegated
 * to the data-layer RetencionesImpuesto singleton. The three ConsultarPorNumero variants search by
 * serie and number within the current establishment, reject duplicates and check document state
 * before annulment or restoration. Listing methods pick a data query by date or number range,
 * optional third party and state, wrapping the reference text in percent signs first.
 * ProcesarExtemporaneas replays an XML file of withholdings against stored records, one
 * transaction per record, and ValidarRelacionCompra marks which withholdings have payment rows.
 * Every method rethrows failures as NegocioException with the original message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using Ixmezo.Datos.Compras;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Utilitarios;
using Ixmezo.Clases;
using Ixmezo.Negocio.Contabilidad;



namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// Retenciones de impuesto sobre las compras
    /// </summary>
    public partial class RetencionesImpuesto
    {

        /// <summary>
        /// Returns an empty list when nothing matches, so callers must handle not found themselves.
        /// Two or more matches, or a single match already in state ANULADO, are refused. The
        /// NegocioException raised inside the try is caught below and rewrapped with the same
        /// message.
        /// </summary>
        public List<RetencionImpuesto> ConsultarPorNumeroParaAnular(string serie, int numero)
        {
            try
            {
                List<RetencionImpuesto> lista;
                lista = Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                // Example: two matching rows give the message Existen 2 registros con los datos
                // ingresados.
                if (lista.Count > 1)
                {
                    throw new NegocioException("Existen " + lista.Count + " registros con los datos ingresados.");
                }
                else if (lista.Count == 1)
                {
                    if (lista[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                    {
                        throw new NegocioException(" El documento se encuentra anulado.");
                    }
                  
                }
                
                return lista;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A single match passes only when it is in state ANULADO. RESTAURADO is tested first so it
        /// gets its own message, and any other state gets the generic one. As with annulment, an
        /// empty list is returned without error.
        /// </summary>
        public List<RetencionImpuesto> ConsultarPorNumeroParaRestaurar(string serie, int numero)
        {
            try
            {
                List<RetencionImpuesto> lista;
                lista = Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                if (lista.Count > 1)
                {
                    throw new NegocioException("Existen " + lista.Count + " registros con los datos ingresados.");
                }
                else if (lista.Count == 1)
                {
                    if (lista[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.RESTAURADO)
                    {
                        throw new NegocioException(" El documento se encuentra restaurado.");
                    }

                    if (lista[0].EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                    {
                        throw new NegocioException("Para restaurar este documento debe estar anulado.");
                    }
                }

                return lista;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }


        /// <summary>
        /// Only the duplicate check applies here; a single match is returned in any state, leaving
        /// the state rules to the caller.
        /// </summary>
        public List<RetencionImpuesto> ConsultarPorNumeroParaModificarEstado(string serie, int numero)
        {
            try
            {
                List<RetencionImpuesto> lista;
                lista = Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                if (lista.Count > 1)
                {
                    throw new NegocioException("Existen " + lista.Count + " registros con los datos ingresados.");
                }
                return lista;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
                
        /// <summary>
        /// The reference is wrapped before either query, so abc becomes %abc% and a null reference
        /// becomes %% because string concatenation treats null as empty. The anulado flag picks the
        /// by-state query instead of the unfiltered one.
        /// </summary>
        public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta, 
                                                                                    bool anulado, string referencia)
        {
            try
            {
                referencia = "%" + referencia + "%";

                if (anulado)
                {
                    // The fixed state id 3 is passed here, and the same literal appears in the
                    // other anulado branches below.
                    return Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarComprobantesPorEstadoPorFecha(puntoEmisionId, 3, fechaDesde, fechaHasta, referencia);
                }

                return Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarComprobantesPorFecha(puntoEmisionId, fechaDesde, fechaHasta, referencia);

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }

        }

        /// <summary>
        /// Straight pass-through returning the data layer's DataSet; no reference pattern is
        /// involved.
        /// </summary>
        public DataSet RetencionesImpuestoInventarioConsultarResumenPorPuntoEmision(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
			{
				return Datos.Async.Compras.RetencionesImpuesto.Get().RetencionesImpuestoInventarioConsultarResumenPorPuntoEmision(puntoEmisionId, fechaDesde, fechaHasta);
			}
			catch (Exception ex)
			{
                throw new NegocioException(ex.Message);

			}
        }

		/// <summary>
		/// Same branching as ConsultarComprobantesPorFecha, narrowed to one third party.
		/// </summary>
		public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesPorTerceroPorFecha(int puntoEmisionId, int terceroId, DateTime fechaDesde, DateTime fechaHasta,
																						bool anulado, string referencia)
		{
			try
			{
				referencia = "%" + referencia + "%";

				if (anulado)
				{
					return Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarComprobantesPorTerceroPorEstadoPorFecha(puntoEmisionId, terceroId, 3, fechaDesde, fechaHasta, referencia);
				}

				return Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarComprobantesPorTerceroPorFecha(puntoEmisionId, terceroId, fechaDesde, fechaHasta, referencia);

			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}

		}

		/// <summary>
		/// Here the caller supplies the state id, so there is no anulado branching.
		/// </summary>
		public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesPorTerceroPorEstadoPorFecha(int puntoEmisionId, int terceroId,int estadoDocumentoId, DateTime fechaDesde, DateTime fechaHasta, string referencia)
		{
			try
			{
				referencia = "%" + referencia + "%";
				return Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarComprobantesPorTerceroPorEstadoPorFecha(puntoEmisionId, terceroId, estadoDocumentoId, fechaDesde, fechaHasta, referencia);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}

		}

        /// <summary>
        /// Number-range counterpart of ConsultarComprobantesPorFecha. The range bounds go to the
        /// data layer unchanged, with no check on their order.
        /// </summary>
        public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesPorNumero(int puntoEmisionId, int numeroDesde, int numeroHasta, bool anulado, string referencia)
        {
            try
            {
                referencia = "%" + referencia + "%";

                if (anulado)
                {
                    return Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarComprobantesPorEstadoPorNumero(puntoEmisionId, 3, numeroDesde, numeroHasta, referencia);
                }

                return Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarComprobantesPorNumero(puntoEmisionId, numeroDesde, numeroHasta, referencia);

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }

        }



        /// <summary>
        /// Number-range version narrowed to one third party, with the same anulado rule.
        /// </summary>
        public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesPorTerceroPorNumero(int puntoEmisionId, int terceroId, int numeroDesde, int numeroHasta, bool anulado, string referencia)
        {
            try
            {
                referencia = "%" + referencia + "%";

                if (anulado)
                {
                    return Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarComprobantesPorTerceroPorEstadoPorNumero(puntoEmisionId, terceroId, 3, numeroDesde, numeroHasta, referencia);
                }

                return Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarComprobantesPorTerceroPorNumero(puntoEmisionId, terceroId, numeroDesde, numeroHasta, referencia);

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }

        }

        /// <summary>
        /// This and the not-approved query below filter by date only; neither takes a reference
        /// pattern.
        /// </summary>
        public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesAprobadosPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                return Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarComprobantesAprobadosPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesNoAprobadosPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                return Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarComprobantesNoAprobadosPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The state id arrives after the dates here but is passed before them to the data layer,
        /// so keep that order when editing the call.
        /// </summary>
        public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesPorEstadoDocumentoPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta, int estadoDocumentoId, string referencia)
        {

            try
            {
                referencia = "%" + referencia + "%";
                return Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarComprobantesPorEstadoPorFecha(puntoEmisionId, estadoDocumentoId, fechaDesde, fechaHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }

        }

        /// <summary>
        /// The file name is combined with Variables.PathAplicacion, and Path.Combine returns
        /// archivo itself if it is an absolute path. The XML must hold a table retencionImpuesto
        /// with RetencionImpuestoId and FechaEmision columns. If the table is absent, Tables
        /// returns null and the loop fails with a NullReferenceException, rewrapped as
        /// NegocioException.
        /// </summary>
        public void ProcesarExtemporaneas(string archivo)
        {
            try
            {
                DataSet datos = new DataSet();
                string pathProcesados;
                
                pathProcesados = Path.Combine(Variables.PathAplicacion, archivo);
                if (!File.Exists(pathProcesados))
                {
                    throw new Exception("Archivo " + pathProcesados + " no existe.");
                }
                else
                {
                    datos = new DataSet();
                    Log.Escribir("Intentando " + pathProcesados);
                    datos.ReadXml(pathProcesados);
                    Log.Escribir("Archivo " + pathProcesados + " OK");




                    for (int i = 0; i < datos.Tables["retencionImpuesto"].Rows.Count; i++)
                    {
                        // Both values are read as text and converted, so FechaEmision is parsed
                        // with the current culture.
                        int retencionImpuestoId = Convert.ToInt32(datos.Tables["retencionImpuesto"].Rows[i]["RetencionImpuestoId"].ToString());
                        DateTime fe_in = Convert.ToDateTime(datos.Tables["retencionImpuesto"].Rows[i]["FechaEmision"].ToString());


                        List<RetencionImpuesto> retimp;
                        // Rows whose id is not found are skipped without opening a transaction.
                        retimp = Datos.Async.Compras.RetencionesImpuesto.Get().Consultar(retencionImpuestoId);
                        if (retimp.Count > 0)
                        {

                            bool transaccion;      
                            // Each record gets its own transaction, confirmed after both state
                            // checks. An exception aborts the whole loop before the current record
                            // is confirmed, while earlier iterations have already called
                            // ConfirmarTransaccion.
                            transaccion = BaseDatos.Get().IniciarTransaccion();

                            if (retimp[0].EstadoDocumentoId == 8 || retimp[0].EstadoDocumentoId == 10) //si se encuentra anulada con o sin secuencia
                            {
                                // The stored date must equal the file date exactly, time of day
                                // included.
                                if (retimp[0].FechaEmision == fe_in)
                                {
                                    // Days counts whole days only. With the server date 100 days
                                    // after the emission date, dias is 100 and the record is
                                    // updated. A gap of 89 days and some hours gives 89, which
                                    // does not exceed 89.
                                    TimeSpan dt = Sistema.DateTime.Get().Fecha() - retimp[0].FechaEmision;
                                    int dias = dt.Days;
                                    if (dias > 89)
                                    {
                                        //modificar estado 
                                        Datos.Async.Compras.RetencionesImpuesto.Get().ModificarEstado(retencionImpuestoId, 1);
                                        // The new emission date is the server date minus 89 days.
                                        // GenerarClaveAcceso, reached through the shared instance,
                                        // runs after that date is stored and while the state is 1,
                                        // before the final move to state 14.
                                        Datos.Async.Compras.RetencionesImpuesto.Get().ModificarFechaEmision(retencionImpuestoId,Sistema.DateTime.Get().Fecha().AddDays(-89)); //la fecha de emision de la retencion
                                        Get().GenerarClaveAcceso(retencionImpuestoId);
                                        Datos.Async.Compras.RetencionesImpuesto.Get().ModificarEstado(retencionImpuestoId, 14);

                                    }
                                }

                            }
                            if (retimp[0].EstadoDocumentoId == 9 ||
                                retimp[0].EstadoDocumentoId == 11 ||
                                retimp[0].EstadoDocumentoId == 13 ||
                                retimp[0].EstadoDocumentoId == 12)
                            {
                                // The stored date is moved back to the file date when the stored
                                // date is later and the file date lies more than 90 days before
                                // the server date. Example: with a file date 120 days ago and a
                                // stored date 10 days ago, 120 exceeds 90, so the file date is
                                // written back.
                                if (retimp[0].FechaEmision > fe_in)
                                {
                                    TimeSpan dt = Sistema.DateTime.Get().Fecha() - fe_in;
                                    int dias = dt.Days;
                                    if (dias > 90)
                                    {
                                        Datos.Async.Compras.RetencionesImpuesto.Get().ModificarFechaEmision(retencionImpuestoId, fe_in); //la fecha de emision de la retencion

                                    }
                                }
                            }

                            
                            Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);

                        }
                    }
                }
            }
            catch (Exception ex)
            {

                throw new NegocioException(ex.Message);
            }
        }
        
        /// <summary>
        /// Valida si las retenciones tienen relacion en una compra
        /// </summary>
        /// <param name="retenciones"></param>
        public void ValidarRelacionCompra(List<ComprobantesRetencionesImpuesto> retenciones)
        {
            try
            {
                // Each item is changed in place: ExisteCompra is reset to false, then set to true
                // when at least one payment row exists for its withholding. One data query runs
                // per item. An empty list does nothing, and a null list fails and is rewrapped.
                foreach (ComprobantesRetencionesImpuesto item in retenciones)
                {

                    List<DetallePagosRetencionImpuestoCuentaPorPagar> listpagoreten = Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorRetencionImpuesto(item.RetencionImpuestoId);
                    item.ExisteCompra = false;
                    if (listpagoreten.Count > 0)
                        item.ExisteCompra = true;

                }
            }
            catch (Exception ex)
            {
                
                throw new NegocioException(ex.Message);
            }
        }

       
    }
}
