using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Async.Contabilidad
{
    /// <summary>
    /// Data access for journal entry lines: adding, editing, several lookups and deleting. Every
    /// call goes through one stored procedure.
    /// </summary>
    public class DetalleLibroDiario
    {
        //Singleton
        #region Singleton

        private DetalleLibroDiario()
        {
        }

        /// <summary>
        /// Obtiene una instancia de la clase DetalleLibroDiario
        /// </summary>
        /// <returns>DetalleLibroDiario</returns>
        public static DetalleLibroDiario Get()
        {
            // The constructor is private, so this shared instance from Singleton is the only way
            // callers get the class.
            return Singleton<DetalleLibroDiario>.Instancia;
        }

        #endregion

        //Metodos
        #region Metodos

        /// <summary>
        /// Agrega un nuevo Detalle de Libro Diario
        /// </summary>
        /// <param name="detalleLibroDiario">Detalle de Libro Diario</param>
        public Int32 Agregar(Entidades.DetalleLibroDiario detalleLibroDiario)
        {
            // Any failure is rethrown as BaseDatosException holding only the message text.
            try
            {
                // This takes the Entidades type, while the edit and most queries use the Clases
                // type of the same name. The full names keep them apart.
                Servicios<Entidades.DetalleLibroDiario> servicio = new Servicios<Entidades.DetalleLibroDiario>();
                //Parametros
                MySqlParameter _parLibroDiarioId = new MySqlParameter("_LibroDiarioId", detalleLibroDiario.LibroDiarioId);
                MySqlParameter _parCuentaContableId = new MySqlParameter("_CuentaContableId", detalleLibroDiario.CuentaContableId);
                MySqlParameter _parConcepto = new MySqlParameter("_Concepto", detalleLibroDiario.Concepto);
                MySqlParameter _parNumeroDocumento = new MySqlParameter("_NumeroDocumento", detalleLibroDiario.NumeroDocumento);
                // Debe and Haber are sent exactly as given. Neither this method nor the procedure
                // call here checks that one of them is zero or that they are not negative.
                MySqlParameter _parDebe = new MySqlParameter("_Debe", detalleLibroDiario.Debe);
                MySqlParameter _parHaber = new MySqlParameter("_Haber", detalleLibroDiario.Haber);

                // Insert also receives the entity itself, and its Int32 result is returned as is.
                // What that number holds is set by Servicios and the procedure.
                return servicio.Insert("spDetalleLibroDiarioAgregar", detalleLibroDiario, _parLibroDiarioId, _parCuentaContableId, _parConcepto, _parNumeroDocumento, _parDebe, _parHaber);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modifica el Detalle de un Libro Diario
        /// </summary>
        /// <param name="detalleLibroDiario">Detalle de Libro Diario</param>
        public void Modificar(Clases.DetalleLibroDiario detalleLibroDiario)
        {
            try
            {
                // This uses the Clases type, so callers must pass the Clases line, not the
                // Entidades one that Agregar takes.
                Servicios<Clases.DetalleLibroDiario> servicio = new Servicios<Clases.DetalleLibroDiario>();
                //Parametros
                MySqlParameter _parLibroDiarioId = new MySqlParameter("_LibroDiarioId", detalleLibroDiario.DetalleLibroDiarioId);
                MySqlParameter _parCuentaContableId = new MySqlParameter("_CuentaContableId", detalleLibroDiario.CuentaContableId);
                MySqlParameter _parConcepto = new MySqlParameter("_Concepto", detalleLibroDiario.Concepto);
                MySqlParameter _parNumeroDocumento = new MySqlParameter("_NumeroDocumento", detalleLibroDiario.NumeroDocumento);
                MySqlParameter _parDebe = new MySqlParameter("_Debe", detalleLibroDiario.Debe);
                MySqlParameter _parHaber = new MySqlParameter("_Haber", detalleLibroDiario.Haber);

                // Update is given the object along with the named parameters. The row that changes
                // is chosen only by the values sent under these names.
                servicio.Update("spDetalleLibroDiarioModificar", detalleLibroDiario, _parLibroDiarioId, _parCuentaContableId, _parConcepto, _parNumeroDocumento, _parDebe, _parHaber);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el Detalle de un Libro Diario
        /// </summary>
        /// <param name="_LibroDiarioId">Identificador Único del Libro Diario</param>
        /// <returns>Lista de Registros (Detalle de Libro Diario)</returns>
        public List<Clases.DetalleLibroDiario> Consultar(Int32 _LibroDiarioId)
        {
            try
            {
                // This is the sorted lookup. The order comes from spDetalleLibroDiarioConsultar,
                // not from this code.
                Servicios<Clases.DetalleLibroDiario> servicio = new Servicios<Clases.DetalleLibroDiario>();
                //Parametros
                MySqlParameter _parLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                return servicio.Select("spDetalleLibroDiarioConsultar", _parLibroDiarioId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The lines of an entry, debits before credits and each side from the largest amount.
        /// </summary>
        public List<Clases.DetalleLibroDiario> ConsultarOrdenMonto(Int32 _LibroDiarioId)
        {
            try
            {
                Servicios<Clases.DetalleLibroDiario> servicio = new Servicios<Clases.DetalleLibroDiario>();
                MySqlParameter _parLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                return servicio.Select("spDetalleLibroDiarioConsultarOrdenMonto", _parLibroDiarioId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el Detalle de un Libro Diario
        /// </summary>
        /// <param name="_LibroDiarioId">Identificador Único del Libro Diario</param>
        /// <returns>Lista de Registros (Detalle de Libro Diario)</returns>
        public List<Clases.DetalleLibroDiario> ConsultarSinOrdenar(Int32 _LibroDiarioId)
        {
            try
            {
                // Same parameters and mapping as Consultar, but the rows come back in whatever
                // order the procedure yields.
                Servicios<Clases.DetalleLibroDiario> servicio = new Servicios<Clases.DetalleLibroDiario>();
                //Parametros
                MySqlParameter _parLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                return servicio.Select("spDetalleLibroDiarioConsultarSinOrdenar", _parLibroDiarioId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta el Detalle de un Libro Diario
        /// </summary>
        /// <param name="_LibroDiarioId">Identificador Único del Libro Diario</param>
        /// <returns>Lista de Registros (Detalle de Libro Diario)</returns>
        public List<Clases.DetalleLibroDiario> ConsultarAgrupadoPorCuentaContable(Int32 _LibroDiarioId)
        {
			try
			{
				// This returns rows grouped by ledger account. Any totals are built by the
				// procedure and mapped into the line type.
				Servicios<Clases.DetalleLibroDiario> servicio = new Servicios<Clases.DetalleLibroDiario>();
				//Parametros
				MySqlParameter _parLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

				return servicio.Select("spDetalleLibroDiarioConsultarAgrupadoPorCuentaContable", _parLibroDiarioId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Consulta el Detalle de un Libro Diario
		/// </summary>
		/// <param name="_CuentaContableId">Identificador Único del Cuenta Contable</param>
		/// <returns>Lista de Registros (Detalle de Libro Diario)</returns>
		public List<Entidades.DetalleLibroDiario> ConsultarPorCuentaContable(Int32 _CuentaContableId)
		{
			try
			{
				// This looks up lines by ledger account across all journal entries, mapped to the
				// Entidades type rather than Clases.
				Servicios<Entidades.DetalleLibroDiario> servicio = new Servicios<Entidades.DetalleLibroDiario>();
				//Parametros
				MySqlParameter _parCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);

				// An account with no lines gives the empty-result behaviour of Select.
				return servicio.Select("spDetalleLibroDiarioConsultarPorCuentaContable", _parCuentaContableId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Modifica la Cuenta Contable de un Detalle de un Libro Diario
		/// </summary>
		/// <param name="_DetalleLibroDiarioId">Identificador Único del Detalle de Libro Diario</param>
		/// <param name="_CuentaContableId">Identificador Único de la Cuenta Contable</param>
		public void Modificar(Int32 _DetalleLibroDiarioId, Int32 _CuentaContableId)
		{
			// This overload changes only the ledger account of one line. Amounts and text stay as
			// they are.
			try
			{
				// Execute ignores the type argument, so only the procedure name and parameters
				// matter.
				Servicios<Clases.DetalleMetodoPagoVenta> servicio = new Servicios<Clases.DetalleMetodoPagoVenta>();
				//Parametros
				MySqlParameter _parDetalleLibroDiarioId = new MySqlParameter("_DetalleLibroDiarioId", _DetalleLibroDiarioId);
				MySqlParameter _parCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);

				// The line is picked by "_DetalleLibroDiarioId", unlike the other methods here,
				// which use the journal entry id.
				servicio.Execute("spDetalleLibroDiarioModificarCuentaContable", _parDetalleLibroDiarioId, _parCuentaContableId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Elimina el Detalle de un Libro Diario
		/// </summary>
		/// <param name="_LibroDiarioId">Identificador Único del Libro Diario</param>
		public void Eliminar(Int32 _LibroDiarioId)
		{
			// The key is the journal entry id, so this removes the lines the procedure matches for
			// that entry, not one line.
			try
			{
				Servicios<Clases.DetalleLibroDiario> servicio = new Servicios<Clases.DetalleLibroDiario>();
				//Parametros
				MySqlParameter _parLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

				servicio.Execute("spDetalleLibroDiarioEliminar", _parLibroDiarioId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Consulta el Detalle de un Libro Diario
		/// </summary>
		/// <param name="_ProcesoId">Identificador Único del Proceso</param>
		/// <returns>Lista de Registros (Detalle de Libro Diario)</returns>
		public List<Clases.DetalleLibroDiario> ConsultarPorProceso(Int32 _ProcesoId)
		{
			try
			{
				// This filters by process id. How a process maps to journal lines is defined in
				// the procedure.
				Servicios<Clases.DetalleLibroDiario> servicio = new Servicios<Clases.DetalleLibroDiario>();
				//Parametros
				MySqlParameter _parProcesoId = new MySqlParameter("_ProcesoId", _ProcesoId);

				return servicio.Select("spDetalleLibroDiarioConsultarPorProceso", _parProcesoId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

        #endregion
    }
}
