/*
 * Reads and writes the export data of a sale through MySQL stored procedures. Each public method
 * creates its own Servicios<DatoExportacionVenta> and turns its arguments into named
 * MySqlParameter objects. It then passes them, with a procedure name, to Execute for updates and
 * deletes, to Select for the lookup by sale, or to Insert for a new record. The class keeps no
 * state, and any exception raised inside a method body reaches the caller as a BaseDatosException.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
namespace Ixmezo.Datos.Async.Ventas {

    /// <summary>
    /// The class has no fields, so a call depends only on its arguments and on locals it creates.
    /// </summary>
    public class DatosExportacionVenta {

        #region Constructor

        private DatosExportacionVenta() {

        }

        /// <summary>
        /// Callers get instances here instead of with new, because the constructor above is
        /// private; the instance comes from Singleton&lt;DatosExportacionVenta&gt;.Instancia.
        /// </summary>
        public static DatosExportacionVenta Get() {

            return Singleton<DatosExportacionVenta>.Instancia;
        }

        #endregion

        #region Metodos

        /// <summary>
        ///
        /// Método para actualizar los Datos Adicionales de Exportacion
        /// 
        /// </summary>
        /// <param name="_VentaId">Venta Id</param>
        /// <param name="_TipoExportacionId">Tipo de Exportacion Id</param>
        /// <param name="_RegimneExportacionId">Regimne de Exportacion Id</param>
        /// <param name="_DeclaracionAduaneraExportacion">Declaracion Aduanera para Exportacion</param>
        /// <param name="_Contenedores">Contenedores</param>
        /// <param name="_GuiaEmbarque">Guia de Embarque</param>
        /// <param name="_NumeroCorrelativo">Numero correlativo</param>
        /// <param name="_NumeroContrato">Numero de Contrato</param>
        /// <param name="_NumeroCertificadoOrigen">Numero de Certificado de Origen</param>
        /// <param name="_FechaEmbarque">Fecha de Embarque</param>
        public  void ModificarDatosAdicionales(
            int _VentaId, int _TipoExportacionId, int _RegimneExportacionId,
            string _DeclaracionAduaneraExportacion, string _Contenedores, string _GuiaEmbarque,
            string _NumeroCorrelativo, string _NumeroContrato, string _NumeroCertificadoOrigen, DateTime _FechaEmbarque) {

            // The try covers both building the parameters and the database call, so a failure in
            // either reaches the caller as a BaseDatosException.
            try {
                var datosServicios = new Servicios<DatoExportacionVenta>();

                // Parameter names carry the leading underscore used by the procedure's arguments.
                // Values, strings included, go in as given, with no trimming, length or null
                // checks here.
                var parVentaId = new MySqlParameter("_VentaId", _VentaId);
                var parTipoExportacionId = new MySqlParameter("_TipoExportacionId", _TipoExportacionId);
                var parRegimneExportacionId = new MySqlParameter("_RegimneExportacionId", _RegimneExportacionId);
                var parDeclaracionAduaneraExportacion = new MySqlParameter("_DeclaracionAduaneraExportacion", _DeclaracionAduaneraExportacion);
                var parContenedores = new MySqlParameter("_Contenedores", _Contenedores);
                var parGuiaEmbarque = new MySqlParameter("_GuiaEmbarque", _GuiaEmbarque);
                var parNumeroCorrelativo = new MySqlParameter("_NumeroCorrelativo", _NumeroCorrelativo);
                var parNumeroCorontrato = new MySqlParameter("_NumeroContrato", _NumeroContrato);
                var parNumeroCertificadoOrigen = new MySqlParameter("_NumeroCertificadoOrigen", _NumeroCertificadoOrigen);
                // _FechaEmbarque is a non-nullable DateTime, so a date is always sent; a caller
                // passing default(DateTime) sends DateTime.MinValue.
                var parFechaEmbarque = new MySqlParameter("_FechaEmbarque", _FechaEmbarque);

                // The method returns nothing, so the caller can only tell whether an exception was
                // raised, not how many rows changed.
                datosServicios.Execute("spDatosExportacionVentaModificarDatosAdicionales",
                parVentaId, parTipoExportacionId, parRegimneExportacionId, parDeclaracionAduaneraExportacion,
                parContenedores, parGuiaEmbarque, parNumeroCorrelativo, parNumeroCorontrato, parNumeroCertificadoOrigen,
                parFechaEmbarque);
            }
            catch (Exception ex) {

                // Only ex.Message is handed on; the original exception object, with its type and
                // stack trace, is not given to the new one.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// 
        /// Método para actualizar los Datos de Banano
        /// 
        /// </summary>
        public  void ModificarDatosBanano(int _VentaId, DateTime _FechaEmbarque, string _Contenedores, string _Semana, string _Sello,
            string _Temperatura,  string _Subpartida) {

            // Updates a narrower set of fields than ModificarDatosAdicionales: the shipping date
            // and containers again, plus _Semana, _Sello, _Temperatura and _Subpartida, which are
            // all strings.
            try {
                var datosServicios = new Servicios<DatoExportacionVenta>();

                var parVentaId = new MySqlParameter("_VentaId", _VentaId);
                var parFechaEmbarque = new MySqlParameter("_FechaEmbarque", _FechaEmbarque);
                var parContenedores = new MySqlParameter("_Contenedores", _Contenedores);
                var parSemana = new MySqlParameter("_Semana", _Semana);
                var parSello = new MySqlParameter("_Sello", _Sello);
                var parTemperatura = new MySqlParameter("_Temperatura", _Temperatura);
                var parSubpartida = new MySqlParameter("_Subpartida", _Subpartida);

                // Seven parameters are sent, one for each method argument, in the order the
                // signature lists them.
                datosServicios.Execute("spDatosExportacionVentaModificarDatosBanano",parVentaId, parFechaEmbarque,parContenedores, parSemana, parSello,
                    parTemperatura, parSubpartida);
            }
            catch (Exception ex) {

                throw new BaseDatosException(ex.Message);

            }


        }

        /// <summary>
        /// Método para consultar los datos de exportacion de venta por el id de venta
        /// </summary>
        /// <param name="_VentaId">Id de venta para consultar</param>
        /// <returns>lista de dato de exportacion</returns>
        public  List<DatoExportacionVenta> ConsultarPorVenta(int _VentaId) {
            // Same pattern as the other methods, but this one reads, so its result depends on what
            // Select returns.
            try {
                var datosServicios = new Servicios<DatoExportacionVenta>();

                var parametroId = new MySqlParameter("_VentaId", _VentaId);

                // The list from Select is returned as is, with no filtering or empty-result check
                // in this method.
                return datosServicios.Select("spDatosExportacionVentaConsultarPorVenta", parametroId);
            } catch (Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Método para actualizar el destino de una venta al exterior
        /// </summary>
        public  void ModificarDatosExterior(int _VentaId, int _PaisDestinoId, int _PuertoDestinoId, int _TipoExportacionId, int _TipoIngresoExteriorId) {
            // Unlike the methods above, this one builds its parameters inline in the Execute call
            // instead of in locals.
            try {
                var datosServicios = new Servicios<DatoExportacionVenta>();
                // Five int ids are sent: sale, destination country, destination port, export type
                // and _TipoIngresoExteriorId.
                datosServicios.Execute("spDatosExportacionVentaModificarDatosExterior",
                    new MySqlParameter("_VentaId", _VentaId), new MySqlParameter("_PaisDestinoId", _PaisDestinoId),
                    new MySqlParameter("_PuertoDestinoId", _PuertoDestinoId), new MySqlParameter("_TipoExportacionId", _TipoExportacionId),
                    new MySqlParameter("_TipoIngresoExteriorId", _TipoIngresoExteriorId));
            } catch (Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Método para eliminar los datos de exportacion asociados a una venta
        /// </summary>
        /// <param name="_VentaId">id de venta</param>
        public  void Eliminar(int _VentaId) {
            // Only the sale id is sent, so the procedure alone decides which export rows of that
            // sale are removed.
            try {
                var datosServicios = new Servicios<DatoExportacionVenta>();

                var parametroId = new MySqlParameter("_VentaId", _VentaId);

                datosServicios.Execute("spDatosExportacionVentaEliminarPorVenta", parametroId);

            } catch (Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// 
        /// Método para agregar los datos de exportacion para la venta
        /// 
        /// </summary>
        /// <param name="datoExportacionVenta">datos de exportacion de la venta</param>
        /// <returns>resulado de la operacion</returns>
        public int Agregar(DatoExportacionVenta datoExportacionVenta) {
            // A null datoExportacionVenta throws NullReferenceException on the first property
            // read. The catch below turns it into a BaseDatosException.
            try {
                var datosServicios = new Servicios<DatoExportacionVenta>();

                var parametroVentaId = new MySqlParameter("_VentaId", datoExportacionVenta.VentaId);
                var parametroTipoExportacion = new MySqlParameter("_TipoExportacionId", datoExportacionVenta.TipoExportacionId);
                var parametroRegimenExportacion = new MySqlParameter("_RegimenExportacionId", datoExportacionVenta.RegimenExportacionId);
                var parametroIncoTerm = new MySqlParameter("_DatoAdicionalVentaId", datoExportacionVenta.IncoTermId);
                var parametroLugarIncoTerm = new MySqlParameter("_LugarIncoTermId", datoExportacionVenta.LugarIncoTermId);
                var parametroPaisOrigen = new MySqlParameter("_PaisOrigenId", datoExportacionVenta.PaisOrigenId);
                var parametroDestino = new MySqlParameter("_PaisDestinoId", datoExportacionVenta.PaisDestinoId);
                var parametroPaisAdquisicion = new MySqlParameter("_PaisAdquisicionId", datoExportacionVenta.PaisAdquisicionId);
                var parametroPuertoEmbarque = new MySqlParameter("_PuertoEmbarqueId", datoExportacionVenta.PuertoEmbarqueId);
                var parametroPuertoDestino = new MySqlParameter("_PuertoDestinoId", datoExportacionVenta.PuertoDestinoId);
                var parametroNombreVapor = new MySqlParameter("_NombreVapor", datoExportacionVenta.NombreVapor);
                var parametroNombreNaviera = new MySqlParameter("_NombreNaviera", datoExportacionVenta.NombreNaviera);
                var parametroNormaAndina = new MySqlParameter("_NormaAndina", datoExportacionVenta.NormaAndina);
                var parametroCredencialAduanera = new MySqlParameter("_CredencialAduanera", datoExportacionVenta.CredencialAduana);
                var parametroSeguroInternacional = new MySqlParameter("_SeguroInternacional", datoExportacionVenta.SeguroInternacional);
                var parametroPesoBruto = new MySqlParameter("_PesoBruto", datoExportacionVenta.PesoBruto);
                var parametroPesoNeto = new MySqlParameter("_PesoNeto", datoExportacionVenta.PesoNeto);
                var parametroMarcas = new MySqlParameter("_Marcas", datoExportacionVenta.Marcas);
                var parametroNumeroLote = new MySqlParameter("_NumeroLote", datoExportacionVenta.NumeroLote);
                var parametroNumeroFlete = new MySqlParameter("_NumeroFlete", datoExportacionVenta.NumeroFlete);
                var parametroInformacionAdicional = new MySqlParameter("_InformacionAdicional", datoExportacionVenta.InformacionAdicional);

                // Insert receives the entity itself as well as the 21 parameters built from its
                // properties. Its int result is returned to the caller unchanged.
                return datosServicios.Insert("spDatosExportacionVentaAgregar",datoExportacionVenta,
                    parametroVentaId, parametroTipoExportacion,parametroRegimenExportacion,parametroIncoTerm,parametroLugarIncoTerm,
                    parametroPaisOrigen, parametroDestino, parametroPaisAdquisicion, parametroPuertoEmbarque,parametroPuertoDestino,
                    parametroNombreVapor, parametroNombreNaviera, parametroNormaAndina, parametroCredencialAduanera,
                    parametroSeguroInternacional, parametroPesoBruto, parametroPesoNeto, parametroMarcas, parametroNumeroLote,
                    parametroNumeroFlete, parametroInformacionAdicional);

            } catch (Exception ex) {

                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion


    }
}
