/*
 * Loads a voucher's data by document and voucher id, checks that a tax retention or sales record
 * exists when the format requires one, and renders the format's RDLC report to a PDF file. The
 * public overload fetches and validates, the private overload binds the data to a LocalReport, and
 * ExportPDF writes the rendered bytes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Ixmezo.Negocio.Sistema;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Utilitarios;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Ventas;

namespace Ixmezo.Negocio
{
    public class ExportacionComprobante
    {

        private static int m_currentPageIndex;
        private static IList<Stream> m_streams;

        public static void ExportacionDirecta(int documentoId, int comprobanteId, FormatoDocumento formatoDocumento, string fileName)
        {
            // The DataSet is fetched before the checks, so the query runs even when a check then
            // throws.
            var ds = Comprobantes.Get().Consultar(documentoId, comprobanteId);

            // The check uses the format's DocumentoId, not the documentoId argument.
            if (formatoDocumento.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION && RetencionesImpuesto.Get().Consultar(comprobanteId).Count <= 0)
            {
                throw new Exception("No existe comprobante para exportar. [" + documentoId + "-" + comprobanteId);
            }

            if (formatoDocumento.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA && Ventas.Ventas.Get().Consultar(comprobanteId).Count <= 0)
            {
                throw new Exception("No existe comprobante para exportar. [" + documentoId + "-" + comprobanteId);
            }

                    // ToUpper makes the match case-insensitive, so "programacion" also produces no
                    // file.
                    if (!formatoDocumento.MetodoGeneracion.ToUpper().Equals("PROGRAMACION"))
                    {
                        ExportacionDirecta(ds, formatoDocumento, fileName);
                    }
        }

        private static void ExportacionDirecta(DataSet ods, FormatoDocumento formatoDocumento, string path)
        {
            // NombreArchivo is used as the path to the RDLC definition.
            var report = new LocalReport { ReportPath = formatoDocumento.NombreArchivo };

            var rpEmpresa = new ReportParameter("NombreEmpresa", Variables.Empresa.NombreComercial);
            report.SetParameters(rpEmpresa);

            // Only the first table is bound, under the name "DataSet", which the report definition
            // must reference.
            report.DataSources.Add(new ReportDataSource("DataSet", ods.Tables[0]));

            ExportPDF(report, path);

            m_currentPageIndex = 0;
        }

        /// <summary>
        /// The whole PDF is rendered in memory first; FileMode.Create then overwrites any existing
        /// file at path.
        /// </summary>
        private static void ExportPDF(LocalReport report, string path)
        {
            //Export the RDLC Report to Byte Array.
            byte[] bytes = report.Render("PDF", "");

            //Write the PDF file to hard disk.
            using (var fs = new FileStream(path, FileMode.Create))
            {
                fs.Write(bytes, 0, bytes.Length); ;
            }
        }
    }


}
