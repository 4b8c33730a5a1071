/*
 * Checks two helpers: a list of purchase-order lines becomes a DataSet whose first table is named
 * after the element type, with typed columns and DBNull for unset values; and a text gets only its
 * first letter capitalized.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ixmezo.Entidades;
using Ixmezo.Utilitarios;
using Xunit;

namespace Ixmezo.Tests
{
    public class UtilitariosTests
    {
        [Fact]
        public void ListaAConjuntoDeDatosDelReporte()
        {
            var detalle = new List<DetalleOrdenCompra>
            {
                new DetalleOrdenCompra { ProductoId = 7, Cantidad = 2.5m, Genero = "BIEN" },
                new DetalleOrdenCompra { ProductoId = 8 }
            };

            DataTable tabla = DataSetUtilities.ToDataSet(detalle).Tables[0];

            Assert.Equal("DetalleOrdenCompra", tabla.TableName);
            Assert.Equal(2, tabla.Rows.Count);
            Assert.Equal(typeof(decimal), tabla.Columns["Cantidad"].DataType);
            Assert.Equal(2.5m, tabla.Rows[0]["Cantidad"]);
            Assert.Equal(7, tabla.Rows[0]["ProductoId"]);
            // The second line sets only ProductoId, so its null Cantidad and Genero come out as
            // DBNull, not zero or empty text.
            Assert.Equal(DBNull.Value, tabla.Rows[1]["Cantidad"]);
            Assert.Equal(DBNull.Value, tabla.Rows[1]["Genero"]);
            // An empty list still yields a table, with no rows.
            Assert.Equal(0, DataSetUtilities.ToDataSet(new List<DetalleOrdenCompra>()).Tables[0].Rows.Count);
        }

        [Fact]
        public void PrimeraLetraEnMayuscula()
        {
            Assert.Equal("Reportes", Texto.MayusculaPrimerLetra("reportes"));
            // Only the first character changes; "Por" and "cobrar" keep their case.
            Assert.Equal("Cuentas Por cobrar", Texto.MayusculaPrimerLetra("cuentas Por cobrar"));
            Assert.Equal("", Texto.MayusculaPrimerLetra(""));
            // Null comes back as null instead of throwing.
            Assert.Null(Texto.MayusculaPrimerLetra(null));
        }
    }
}
