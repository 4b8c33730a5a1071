// Stand-in for SpreadsheetLight's SLDocument (an Excel workbook read and written cell by cell),
// with only the members the program calls, over ClosedXML: a new workbook with one sheet, or a
// workbook file opened on a named sheet; cells read as text and written by row and column.
using System;
using ClosedXML.Excel;

namespace SpreadsheetLight
{
    public class SLDocument : IDisposable
    {
        private readonly XLWorkbook libro;
        private readonly IXLWorksheet hoja;

        public SLDocument()
        {
            libro = new XLWorkbook();
            hoja = libro.AddWorksheet("Sheet1");
        }

        public SLDocument(string archivo, string nombreHoja)
        {
            libro = new XLWorkbook(archivo);
            hoja = libro.Worksheet(nombreHoja);
        }

        public string GetCellValueAsString(string referenciaCelda)
        {
            return hoja.Cell(referenciaCelda).GetFormattedString();
        }

        public string GetCellValueAsString(int fila, int columna)
        {
            return hoja.Cell(fila, columna).GetFormattedString();
        }

        public bool SetCellValue(int fila, int columna, string valor)
        {
            hoja.Cell(fila, columna).SetValue(valor);
            return true;
        }

        public bool SetCellValue(int fila, int columna, int valor)
        {
            hoja.Cell(fila, columna).SetValue(valor);
            return true;
        }

        public void SaveAs(string archivo)
        {
            libro.SaveAs(archivo);
        }

        public void Dispose()
        {
            libro.Dispose();
        }
    }
}
