/*
 * Reads, adds and removes the links between fields and documents through stored procedures. Each
 * call builds its own Servicios helper and MySqlParameter list, and any failure becomes a
 * BaseDatosException that carries only the original message. The class keeps no fields, so calls
 * depend on no order. It is reached only through Get, since the constructor is private.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Sistema
{
    public class CampoPorDocumento
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        private CampoPorDocumento() { }

        /// <summary>
        /// Retorna instancia de este objeto.
        /// </summary>
        public static CampoPorDocumento Get()
        {
            return Singleton<CampoPorDocumento>.Instancia;
        }

        /// <summary>
        /// Inserta un registro.
        /// </summary>
        /// <param name="campo_Documento">Entidad campo por documento.</param>
        public int Agregar(Ixmezo.Entidades.Campo_Documento campo_Documento)
        {
            try
            {
                // Agregar is typed on Ixmezo.Entidades.Campo_Documento, while the query and the
                // delete use Ixmezo.Clases.Campo_Documento. Both namespaces are imported, so the
                // full names decide which class each Servicios works with.
                Servicios<Ixmezo.Entidades.Campo_Documento> datos = new Servicios<Ixmezo.Entidades.Campo_Documento>();
                MySqlParameter prmCampoId = new MySqlParameter("_CampoId", campo_Documento.CampoId);
                MySqlParameter prmDocumentoId = new MySqlParameter("_DocumentoId", campo_Documento.DocumentoId);
                return datos.Insert("spCampoPorDocumentoAgregar", campo_Documento, prmCampoId, prmDocumentoId);
            }
            catch (Exception ex)
            {
                // Only ex.Message is handed on, so callers catching BaseDatosException get the
                // text but not the original exception or its stack trace.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los campos relacionados a un documento.
        /// </summary>
        /// <param name="_DocumentoId">Identificador del documento.</param>
        public List<Ixmezo.Clases.Campo_Documento> ConsultarPorDocumento(int _DocumentoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Campo_Documento> datos = new Servicios<Ixmezo.Clases.Campo_Documento>();
                MySqlParameter prmDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                return datos.Select("spCampoPorDocumentoConsultarPorDocumento", prmDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina un campo relacionado a un documento.
        /// </summary>
        /// <param name="_CampoPorDocumentoId">Identificador del campo por documento.</param>
        public void Eliminar(int _CampoPorDocumentoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Campo_Documento> datos = new Servicios<Ixmezo.Clases.Campo_Documento>();
                // The procedure receives the link's own identifier under the name
                // _CampoPorDocumentoId, not a document identifier.
                MySqlParameter prmDocumentoId = new MySqlParameter("_CampoPorDocumentoId", _CampoPorDocumentoId);
                datos.Execute("spCampoPorDocumentoEliminar", prmDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
