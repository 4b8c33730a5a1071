/*
 * Stores and reads print formats tied to documents through MySQL stored procedures. Agregar and
 * Modificar map a FormatoDocumento into named parameters, while Eliminar and Predeterminar send
 * only an id. The lookups fetch by format id, by document plus the Matricial value, or the default
 * for a document. ConsultarDataSet runs the same procedure as Consultar but returns raw tables
 * from BaseDatos instead of mapped entities. The class keeps no fields, and every method rethrows
 * failures as BaseDatosException with only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System.Data;

namespace Ixmezo.Datos.Async.Sistema
{
    public class FormatosDocumentos
    {
        #region Singleton
        /// <summary>
        /// The private constructor forces use of Get. There is no per-instance state.
        /// </summary>
        private FormatosDocumentos() { }
        public static FormatosDocumentos Get()
        {
            return Singleton<FormatosDocumentos>.Instancia;
        }
        #endregion
        #region Agregar

        /// <summary>
        /// The insert sends 8 values, and DocumentoId ties the format to its document at creation.
        /// Copies, printer name, file name and the ESC/POS command strings are not part of the
        /// insert; Modificar is the method here that sends them.
        /// </summary>
        public int Agregar(FormatoDocumento _FormatoDocumento)
        {
            try
            {
                Servicios<FormatoDocumento> servicios = new Servicios<FormatoDocumento>();
                MySqlParameter _pDocumentoId = new MySqlParameter("_DocumentoId", _FormatoDocumento.DocumentoId);
                MySqlParameter _pMatricial = new MySqlParameter("_Matricial", _FormatoDocumento.Matricial);
                MySqlParameter _pNombre = new MySqlParameter("_Nombre", _FormatoDocumento.Nombre);
                MySqlParameter _pFilasMatricial = new MySqlParameter("_FilasMatricial", _FormatoDocumento.FilasMatricial);
                MySqlParameter _pFilasDetalle = new MySqlParameter("_FilasDetalle", _FormatoDocumento.FilasDetalle);
                MySqlParameter _pVistaPrevia = new MySqlParameter("_VistaPrevia", _FormatoDocumento.VistaPrevia);
                MySqlParameter _pLimitarFilasDetalle = new MySqlParameter("_LimitarFilasDetalle", _FormatoDocumento.LimitarFilasDetalle);
				MySqlParameter _pMetodoGeneracion = new MySqlParameter("_MetodoGeneracion", _FormatoDocumento.MetodoGeneracion);

                return servicios.Insert("spFormatosDocumentosAgregar", _FormatoDocumento, _pDocumentoId, _pMatricial, _pNombre, _pFilasMatricial , _pFilasDetalle , _pVistaPrevia ,_pLimitarFilasDetalle ,_pMetodoGeneracion);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Modificar

        /// <summary>
        /// Sends 13 values keyed by _FormatoDocumentoId. DocumentoId is not among them, so this
        /// method cannot move a format to another document.
        /// </summary>
        public void Modificar(FormatoDocumento _FormatoDocumento)
        {
            try
            {
                Servicios<FormatoDocumento> servicios = new Servicios<FormatoDocumento>();
                MySqlParameter _pFormatoDocumentoId = new MySqlParameter("_FormatoDocumentoId", _FormatoDocumento.FormatoDocumentoId);
                MySqlParameter _pMatricial = new MySqlParameter("_Matricial", _FormatoDocumento.Matricial);
                MySqlParameter _pNombre = new MySqlParameter("_Nombre", _FormatoDocumento.Nombre);
                MySqlParameter _pFilasMatricial = new MySqlParameter("_FilasMatricial", _FormatoDocumento.FilasMatricial);
                MySqlParameter _pFilasDetalle = new MySqlParameter("_FilasDetalle", _FormatoDocumento.FilasDetalle);
                MySqlParameter _pCopias = new MySqlParameter("_Copias", _FormatoDocumento.Copias);
                MySqlParameter _pNombreImpresora = new MySqlParameter("_NombreImpresora", _FormatoDocumento.NombreImpresora);
                MySqlParameter _pNombreArchivo = new MySqlParameter("_NombreArchvio", _FormatoDocumento.NombreArchivo);
                MySqlParameter _pVistaPrevia = new MySqlParameter("_VistaPrevia", _FormatoDocumento.VistaPrevia);
                MySqlParameter _pLimitarFilasDetalle = new MySqlParameter("_LimitarFilasDetalle", _FormatoDocumento.LimitarFilasDetalle);
                MySqlParameter _pMetodoGeneracion = new MySqlParameter("_MetodoGeneracion", _FormatoDocumento.MetodoGeneracion);
                // The ESC/POS start and end command strings are passed exactly as the entity holds
                // them. No escaping or encoding happens here.
                MySqlParameter _pComandosESCPOSInicioImpresion = new MySqlParameter("_ComandosESCPOSInicioImpresion", _FormatoDocumento.ComandosESCPOSInicioImpresion);
                MySqlParameter _pComandosESCPOSFinImpresion = new MySqlParameter("_ComandosESCPOSFinImpresion", _FormatoDocumento.ComandosESCPOSFinImpresion);

                servicios.Update("spFormatosDocumentosModificar", _FormatoDocumento,
                    _pFormatoDocumentoId, _pMatricial, _pNombre, _pFilasMatricial, _pFilasDetalle, 
                    _pCopias, _pNombreImpresora, _pNombreArchivo, _pVistaPrevia, _pLimitarFilasDetalle,
                    _pMetodoGeneracion, _pComandosESCPOSInicioImpresion, _pComandosESCPOSFinImpresion);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Eliminar

        /// <summary>
        /// Calls Servicios.Update with only the id and no entity, unlike Agregar and Modificar,
        /// which pass the entity as well.
        /// </summary>
        public void Eliminar(int _FormatoDocumentoId)
        {
            try
            {
                Servicios<FormatoDocumento> servicios = new Servicios<FormatoDocumento>();
                MySqlParameter _pFormatoDocumentoId = new MySqlParameter("_FormatoDocumentoId", _FormatoDocumentoId);
                
                servicios.Update("spFormatosDocumentosEliminar", _pFormatoDocumentoId);
               

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Predeterminar

        /// <summary>
        /// Sends just the format id. Which document it applies to, and what happens to that
        /// document's other formats, is left to spFormatosDocumentosPredeterminar.
        /// </summary>
        public void Predeterminar(int _FormatoDocumentoId)
        {
            try
            {
                Servicios<FormatoDocumento> servicios = new Servicios<FormatoDocumento>();
                MySqlParameter _pFormatoDocumentoId = new MySqlParameter("_FormatoDocumentoId", _FormatoDocumentoId);

                servicios.Update("spFormatosDocumentosPredeterminar", _pFormatoDocumentoId);


            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
       
        #region Consultar

        /// <summary>
        /// Returns a list even though one id is given, so callers take the entry from it.
        /// </summary>
        public List<FormatoDocumento> Consultar(int _FormatoDocumentoId)
        {
            try
            {
                Servicios<FormatoDocumento> servicios = new Servicios<FormatoDocumento>();
                MySqlParameter _pFormatoDocumentoId = new MySqlParameter("_FormatoDocumentoId", _FormatoDocumentoId);
                
                return servicios.Select("spFormatosDocumentosConsultar", _pFormatoDocumentoId);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs the same procedure as Consultar, but through BaseDatos.ExecuteQueryDataSet with
        /// "dataset" and "sqlresult" as the names for the result. Callers therefore get untyped
        /// tables rather than FormatoDocumento objects.
        /// </summary>
        public DataSet ConsultarDataSet(int _FormatoDocumentoId)
        {
            try
            {
                Servicios<FormatoDocumento> servicios = new Servicios<FormatoDocumento>();
                MySqlParameter _pFormatoDocumentoId = new MySqlParameter("_FormatoDocumentoId", _FormatoDocumentoId);

                return BaseDatos.Get().ExecuteQueryDataSet("spFormatosDocumentosConsultar","dataset","sqlresult", _pFormatoDocumentoId);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region ConsultarPorDocumento

        /// <summary>
        /// _Matricial is passed as a string filter alongside the document id. It is sent as given,
        /// and nothing here checks it against stored values.
        /// </summary>
        public List<FormatoDocumento> ConsultarPorDocumento(int _DocumentoId, string _Matricial)
        {
            try
            {
                Servicios<FormatoDocumento> servicios = new Servicios<FormatoDocumento>();
                MySqlParameter _pDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _pMatricial = new MySqlParameter("_Matricial", _Matricial);
                return servicios.Select("spFormatosDocumentosConsultarPorDocumento", _pDocumentoId, _pMatricial);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region ConsultarPredeterminadoPorDocumento

        /// <summary>
        /// Takes the same two inputs as ConsultarPorDocumento but calls the procedure for the
        /// default format. It still returns a list, so callers must handle however many rows the
        /// procedure yields.
        /// </summary>
        public List<FormatoDocumento> ConsultarPredeterminadoPorDocumento(int _DocumentoId, string _Matricial)
        {
            try
            {
                Servicios<FormatoDocumento> servicios = new Servicios<FormatoDocumento>();
                MySqlParameter _pDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _pMatricial = new MySqlParameter("_Matricial", _Matricial);
                return servicios.Select("spFormatosDocumentosConsultarPredeterminadoPorDocumento", _pDocumentoId, _pMatricial);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
	}
}
