/*
 * Fetches the detail rows of one document through a single stored routine and returns them as a
 * list of Ixmezo.Entidades.DetalleDocumento, rethrowing any failure as a BaseDatosException that
 * carries only the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class DetalleDocumento
    {
        private DetalleDocumento()
        {

        }

        public static DetalleDocumento Get()
        {
            return Singleton<DetalleDocumento>.Instancia;
        }

        /// <summary>
        /// The returned list holds whatever rows the routine yields for _DocumentoId.
        /// </summary>
        public List<Ixmezo.Entidades.DetalleDocumento> ConsultarPorDocumento(int _DocumentoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleDocumento> servicios = new Servicios<Ixmezo.Entidades.DetalleDocumento>();
                MySqlParameter parDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                return servicios.Select("spDetalleDocumentosConsultar", parDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
