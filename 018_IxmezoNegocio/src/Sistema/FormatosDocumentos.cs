/*
 * Business access to the print formats of documents: either a DataSet for one format, or the
 * formats of a document through two data-layer queries. Failures come back as NegocioException
 * carrying only the message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class FormatosDocumentos
    {
        private FormatosDocumentos()
        {
        }

        public static FormatosDocumentos Get()
        {
            return Singleton<FormatosDocumentos>.Instancia;
        }

        public System.Data.DataSet ConsultarDataSet(int _FormatoDocumentoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.FormatosDocumentos.Get().ConsultarDataSet(_FormatoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.FormatoDocumento> ConsultarPorDocumento(int _DocumentoId, bool _Matricial)
        {
            try
            {
                // The data layer takes _Matricial as text, so true is sent as "S" and false as
                // "N".
                return Ixmezo.Datos.Async.Sistema.FormatosDocumentos.Get().ConsultarPorDocumento(_DocumentoId, _Matricial ? "S" : "N");
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.FormatoDocumento> ConsultarPredeterminadoPorDocumento(int _DocumentoId, bool _Matricial)
        {
            try
            {
                // Uses the same S/N conversion as ConsultarPorDocumento, but for the data layer's
                // ConsultarPredeterminadoPorDocumento query.
                return Ixmezo.Datos.Async.Sistema.FormatosDocumentos.Get().ConsultarPredeterminadoPorDocumento(_DocumentoId, _Matricial ? "S" : "N");
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
