/*
 * Reads and writes document records by calling MySQL stored procedures, one procedure per method.
 * Every method follows the same path: build a new Servicios<T>, or call BaseDatos.Get() directly
 * for the suggested code. It then wraps each argument in a MySqlParameter whose name starts with
 * an underscore, runs Select, Insert, Update, Execute or ExecuteScalarInteger, and returns the
 * result. The class has no fields, so its calls share no state here and need no particular order.
 * Any exception is caught and rethrown as BaseDatosException carrying only the original message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Documentos
    {
        
        /// <summary>
        /// Private so that callers cannot create instances with new; they reach the class through
        /// Get.
        /// </summary>
        private Documentos()
        {

        }

        /// <summary>
        /// Returns whatever Singleton&lt;Documentos&gt;.Instancia holds. The class has no instance
        /// fields, so any instance behaves the same.
        /// </summary>
        public static Documentos Get()
        {
            
            return Singleton<Documentos>.Instancia;

        }

        public List<Documento> ConsultarOrdenCodigo()
        {
            
            // Each public method uses this try/catch shape, so callers only need to handle
            // BaseDatosException, whichever layer actually failed.
            try
            {
  
                // A new Servicios is built on every call and is never kept, so nothing carries
                // over between queries.
                Servicios<Documento> servicios = new Servicios<Documento>();
                List<Documento> documentos = servicios.Select("spDocumentosConsultarOrdenCodigo");

                return documentos;
                
            }
            catch (Exception Ex)
            {
                
                // Only Ex.Message is passed on; the original exception type and its stack trace
                // are not attached to the new exception.
                throw new BaseDatosException(Ex.Message);
                
            }
            
        }

        public List<Documento> ConsultarPorModulo(int ModuloId)
        {
            
            try
            {
            
                Servicios<Documento> servicios = new Servicios<Documento>();

                // The method argument ModuloId is bound under the name "_ModuloId"; the local
                // variable simply reuses that underscored name.
                MySqlParameter _ModuloId = new MySqlParameter("_ModuloId", ModuloId);

                List<Documento> documentos = servicios.Select("spDocumentosConsultarPorModulo",
                    _ModuloId
                    );

                return documentos;
                
            }
            catch (Exception Ex)
            {
                
                throw new BaseDatosException(Ex.Message);
                
            }
            
        }

        public List<Documento> ConsultarPorTipoComprobanteDiario(int _TipoComprobanteDiarioId)
        {

            try
            {

                Servicios<Documento> servicios = new Servicios<Documento>();

                // Here the underscore sits on the method argument and the local variable drops it,
                // the reverse of ConsultarPorModulo; the bound name is still
                // "_TipoComprobanteDiarioId".
                MySqlParameter TipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);

                List<Documento> documentos = servicios.Select("spDocumentosConsultarPorTipoComprobanteDiario",
                    TipoComprobanteDiarioId
                    );

                return documentos;

            }
            catch (Exception Ex)
            {

                throw new BaseDatosException(Ex.Message);

            }

        }

        /// <summary>
        /// Returns NumeracionDocumento rows rather than Documento, selected by a pair of ids:
        /// documento and punto de emisión.
        /// </summary>
        public List<NumeracionDocumento> ConsultarNumeracion(int documentoId, int puntoEmisionId)
        {

            try
            {

                Servicios<NumeracionDocumento> servicios = new Servicios<NumeracionDocumento>();
                MySqlParameter _DocumentoId = new MySqlParameter("_DocumentoId", documentoId);
                MySqlParameter _PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", puntoEmisionId);

                // Both parameters go to the procedure in the order declared, with the document id
                // first and the emission-point id second.
                List<NumeracionDocumento> documento = servicios.Select("spNumeracionDocumentoConsultarNumeracion",
                    _DocumentoId,
                    _PuntoEmisionId
                    );

                return documento;

            }
            catch (Exception Ex)
            {

                throw new BaseDatosException(Ex.Message);

            }

        }

        /// <summary>
        /// Takes the same two arguments and binds them the same way as ConsultarNumeracion; the
        /// only difference is the stored procedure it runs.
        /// </summary>
        public List<NumeracionDocumento> ConsultarNumeracionSinActualizar(int documentoId, int puntoEmisionId)
        {

            try
            {

                Servicios<NumeracionDocumento> servicios = new Servicios<NumeracionDocumento>();
                MySqlParameter _DocumentoId = new MySqlParameter("_DocumentoId", documentoId);
                MySqlParameter _PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", puntoEmisionId);

                List<NumeracionDocumento> documento = servicios.Select("spNumeracionDocumentoConsultarSinActualizar",
                    _DocumentoId,
                    _PuntoEmisionId
                    );

                return documento;

            }
            catch (Exception Ex)
            {

                throw new BaseDatosException(Ex.Message);

            }

        }

        /// <summary>
        /// Same as ConsultarOrdenCodigo except for the procedure name, so any ordering comes from
        /// that procedure, not from this code.
        /// </summary>
        public List<Documento> ConsultarOrdenNombre()
        {
            
            try
            {

                Servicios<Documento> servicios = new Servicios<Documento>();
                List<Documento> documentos = servicios.Select("spDocumentosConsultarOrdenNombre");

                return documentos;
                
            }
            catch (Exception Ex)
            {
                
                throw new BaseDatosException(Ex.Message);
                
            }
            
        }

        public List<Documento> ConsultarPorCodigo(String codigo)
        {
            
            try
            {

                Servicios<Documento> servicios = new Servicios<Documento>();
                
                // The string is bound exactly as received; this method does not trim or check it.
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", codigo);
                
                List<Documento> documentos = servicios.Select("spDocumentosConsultarPorCodigo",
                    _Codigo);

                return documentos;
                
            }
            catch (Exception Ex)
            {
                
                throw new BaseDatosException(Ex.Message);
                
            }
            
        }

        /// <summary>
        /// Looks up by id but still returns a List&lt;Documento&gt;, so callers must pick the
        /// element themselves and handle the count they get.
        /// </summary>
        public List<Documento> Consultar(int DocumentoId)
        {
            
            try
            {

                Servicios<Documento> servicios = new Servicios<Documento>();
                List<Documento> documentos = servicios.Select("spDocumentosConsultar",
                  new MySqlParameter("_DocumentoId", DocumentoId)
                    );

                return documentos;
            }
            catch (Exception Ex)
            {
                
                throw new BaseDatosException(Ex.Message); 
                
            }
            
        }

        public int CodigoSugerido()
        {

            try
            {

                // Bypasses Servicios and asks BaseDatos for a single integer, which is returned
                // unchanged; there is no parameter.
                return BaseDatos.Get().ExecuteScalarInteger("spDocumentosConsultarCodigoSugerido");

            }
            catch (Exception Ex)
            {

                throw new BaseDatosException(Ex.Message);

            }

        }

        public int Agregar(Documento documento)
        {
            
            try
            {
                
                Servicios<Documento> servicios = new Servicios<Documento>();
                
                // The entity property ModuloId is sent under the shorter name "_Modulo".
                MySqlParameter _Modulo = new MySqlParameter("_Modulo", documento.ModuloId);                
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", documento.Codigo);                
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", documento.Nombre);                
                MySqlParameter _Formato = new MySqlParameter("_Formato", documento.Formato);                
                MySqlParameter _Comprobante = new MySqlParameter("_Comprobante", documento.Comprobante);                
                MySqlParameter _Reporte = new MySqlParameter("_Reporte", documento.Reporte);                
                MySqlParameter _Tipo = new MySqlParameter("_Tipo", documento.Tipo);

                // Insert receives the documento object as well as its seven parameters. The int it
                // returns is passed straight to the caller.
                return servicios.Insert("spDocumentosAgregar", documento,
                    _Modulo,
                    _Codigo,
                    _Nombre,
                    _Formato,
                    _Comprobante,    
                    _Reporte,
                    _Tipo
                    );

            }
            catch (Exception Ex)
            {
                
                throw new BaseDatosException(Ex.Message); 
                
            }
            
        }

        public void Modificar(Documento documento)
        {
            
            try
            {
                
                Servicios<Documento> servicios = new Servicios<Documento>();
                
                // Modificar binds eight values: the DocumentoId that picks the row, then the same
                // seven fields that Agregar sends.
                MySqlParameter _DocumentoId = new MySqlParameter("_DocumentoId", documento.DocumentoId);                
                MySqlParameter _Modulo = new MySqlParameter("_Modulo", documento.ModuloId);                
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", documento.Codigo);                
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", documento.Nombre);                
                MySqlParameter _Formato = new MySqlParameter("_Formato", documento.Formato);                
                MySqlParameter _Comprobante = new MySqlParameter("_Comprobante", documento.Comprobante);                
                MySqlParameter _Reporte = new MySqlParameter("_Reporte", documento.Reporte);                
                MySqlParameter _Tipo = new MySqlParameter("_Tipo", documento.Tipo);
                
                // Update returns nothing here, so the caller gets no row count or confirmation; a
                // failure only shows up as BaseDatosException.
                servicios.Update("spDocumentosModificar",
                    documento,
                    _DocumentoId, 
                    _Modulo,
                    _Codigo,
                    _Nombre,
                    _Formato,
                    _Comprobante,          
                    _Reporte,
                    _Tipo
                    );

            }
            catch (Exception Ex)
            {
                
                throw new BaseDatosException(Ex.Message); 
                
            }
            
        }

        public void Eliminar(int documentoId)
        {
            
            try
            {

                Servicios<Documento> servicios = new Servicios<Documento>();
                
                MySqlParameter _DocumentoId = new MySqlParameter("_DocumentoId", documentoId);

                // Execute is used with only the id and no entity object, and its result is not
                // read.
                servicios.Execute("spDocumentosEliminar",
                    _DocumentoId
                    );
                
            }
            catch (Exception Ex)
            {
                
                throw new BaseDatosException(Ex.Message); 
                
            }
            
        }

    }
    
}
