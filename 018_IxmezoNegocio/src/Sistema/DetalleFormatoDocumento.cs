/*
 * Business-layer entry to the print-layout detail rows of a document format. A single shared
 * instance passes reads and image inserts to the Async data layer, and it turns any failure into a
 * NegocioException carrying only the underlying message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class DetalleFormatoDocumento
    {
        private DetalleFormatoDocumento()
        {
        }

        public static DetalleFormatoDocumento Get()
        {
            return Singleton<DetalleFormatoDocumento>.Instancia;
        }

        public System.Data.DataSet ConsultarDataSetPorFormatoDocumento(int _FormatoDocumentoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.DetalleFormatoDocumento.Get().ConsultarDataSetPorFormatoDocumento(_FormatoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Agrega al formato una imagen impresa en la posición dada.
        /// </summary>
        public int Agregar(int formatoDocumentoId, byte[] imagen, int x, int y)
        {
            try
            {
                // Only null is refused; an empty array passes and is stored.
                if (imagen == null)
                    throw new NegocioException("Cargue una imagen.");

                // The row is inserted first as an IMAGEN at (x, y) with every text field empty. It
                // must come first because the image is written by a second call keyed on the id
                // this insert returns.
                int detalleFormatoDocumentoId = Ixmezo.Datos.Async.Sistema.DetalleFormatoDocumento.Get().Agregar(new Ixmezo.Entidades.DetalleFormatoDocumento { FormatoDocumentoId = formatoDocumentoId, Tipo = "IMAGEN", X = x, Y = y, Etiqueta = "", Ubicacion = "", Alineacion = "", TipoDato = "", Formato = "", Caracter = "" });
                Ixmezo.Datos.Async.Sistema.DetalleFormatoDocumento.Get().ModificarImagen(detalleFormatoDocumentoId, imagen);

                return detalleFormatoDocumentoId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
