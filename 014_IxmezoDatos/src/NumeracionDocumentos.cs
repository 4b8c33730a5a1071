/*
 * Reads and updates document numbering by period and document id. Reads go through a
 * Servicios<NumeracionDocumento> client. The update is sent straight to BaseDatos.Execute. Both
 * methods wrap any failure in a BaseDatosException that carries only the message.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos
{
    public class NumeracionDocumentos
    {
        private NumeracionDocumentos()
        {

        }

        public static NumeracionDocumentos Get()
        {
            return Singleton<NumeracionDocumentos>.Instancia;
        }

        /// <summary>
        /// Both integers are appended unquoted in the order period, then document id; for example
        /// 2023 and 5 give "EXEC spNumeracionDocumentosConsultar 2023,5".
        /// </summary>
        public List<NumeracionDocumento> Consultar(int _Periodo, int _DocumentoId)
        {
            try
            {
                Servicios<NumeracionDocumento> cliente = new Servicios<NumeracionDocumento>();
                return cliente.Select("EXEC spNumeracionDocumentosConsultar " + _Periodo + "," + _DocumentoId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Sets the numbering value for one period and document pair; _Numero is the third
        /// positional argument after the two keys.
        /// </summary>
        public void Modificar(int _Periodo, int _DocumentoId, int _Numero)
        {
            try
            {
                Servicios<TiluloCreditoUrbano> cliente = new Servicios<TiluloCreditoUrbano>();
                BaseDatos.Get().Execute("EXEC spNumeracionDocumentosModificar " + _Periodo + "," + _DocumentoId + "," + _Numero);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
