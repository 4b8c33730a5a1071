/*
 * Looks up purchase-related records by chaining queries and wraps any failure in NegocioException
 * carrying only the original message. ImportarCompras forwards to an overload with 0 as its second
 * argument. The two Obtener methods start from a Compra row with DocumentoId 9, matched by series
 * and number, and move through the payable link table to one payment table and then to its target
 * table. Each step reads only the first row of the previous result, so later matches are ignored.
 */
using Ixmezo.Datos;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Ixmezo.Negocio.Compras
{
    public partial class Compras
    {
        /// <summary>
        /// Only the exception message is passed on, so the original exception type and its stack
        /// trace are not kept.
        /// </summary>
        public bool ImportarCompras(DataSet compras, int documentoId, bool validarPremio)
        {
            try
            {
                return ImportarCompras(compras, 0, documentoId, validarPremio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Walks Compra, CuentaPorPagar_Compra, PagoRetencionImpuestoCuentaPorPagar and then
        /// RetencionImpuesto. It returns null as soon as any of the first three steps finds no
        /// rows. The last query's DataSet is returned even if it has zero rows.
        /// </summary>
        public System.Data.DataSet ObtenerRetencionComprasSyvevan(string serieReferencia, string numeroReferencia)
        {
            try
            {
                DataSet resultado = new DataSet();

                resultado = BaseDatos.Get().ExecuteQueryDataSetDirect("SELECT * FROM _db017.Compra WHERE DocumentoId = 9 " +
                                                                    " AND SerieReferencia = '" + EscaparSql(serieReferencia) + "' AND NumeroReferencia = '" + EscaparSql(numeroReferencia) + "'");

                if (resultado.Tables[0].Rows.Count > 0)
                {
                    // The id is taken from the first row's CompraId column via ToString and
                    // inserted unquoted, so the query relies on it being numeric.
                    resultado = BaseDatos.Get().ExecuteQueryDataSetDirect("SELECT * FROM _db017.CuentaPorPagar_Compra WHERE CompraId = " + resultado.Tables[0].Rows[0]["CompraId"].ToString());

                    if (resultado.Tables[0].Rows.Count > 0)
                    {
                        resultado = BaseDatos.Get().ExecuteQueryDataSetDirect("SELECT * FROM _db017.PagoRetencionImpuestoCuentaPorPagar WHERE CuentaPorPagarId = " + resultado.Tables[0].Rows[0]["CuentaPorPagarId"].ToString());

                        if (resultado.Tables[0].Rows.Count > 0)
                        {
                            resultado = BaseDatos.Get().ExecuteQueryDataSetDirect("SELECT * FROM _db017.RetencionImpuesto WHERE RetencionImpuestoId = " + resultado.Tables[0].Rows[0]["RetencionImpuestoId"].ToString());
                        }
                        else
                        {
                            // A purchase with a payable but no retention payment ends here as
                            // null, not as an empty DataSet.
                            resultado = null;
                        }

                    }
                    else
                    {
                        resultado = null;
                    }

                }
                else
                {
                    resultado = null;
                }

                return resultado;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Follows the same chain as the retention lookup, but the third and fourth steps use
        /// PagoLibroCajaCuentaPorPagar and LibroCaja. Its null and empty-result rules are the same.
        /// </summary>
        public System.Data.DataSet ObtenerCEComprasSyvevan(string serieReferencia, string numeroReferencia)
        {
            try
            {
                DataSet resultado = new DataSet();

                resultado = BaseDatos.Get().ExecuteQueryDataSetDirect("SELECT * FROM _db017.Compra WHERE DocumentoId = 9 " +
                                                                    " AND SerieReferencia = '" + EscaparSql(serieReferencia) + "' AND NumeroReferencia = '" + EscaparSql(numeroReferencia) + "'");

                if (resultado.Tables[0].Rows.Count > 0)
                {
                    resultado = BaseDatos.Get().ExecuteQueryDataSetDirect("SELECT * FROM _db017.CuentaPorPagar_Compra WHERE CompraId = " + resultado.Tables[0].Rows[0]["CompraId"].ToString());

                    if (resultado.Tables[0].Rows.Count > 0)
                    {
                        resultado = BaseDatos.Get().ExecuteQueryDataSetDirect("SELECT * FROM _db017.PagoLibroCajaCuentaPorPagar WHERE CuentaPorPagarId = " + resultado.Tables[0].Rows[0]["CuentaPorPagarId"].ToString());

                        if (resultado.Tables[0].Rows.Count > 0)
                        {
                            resultado = BaseDatos.Get().ExecuteQueryDataSetDirect("SELECT * FROM _db017.LibroCaja WHERE LibroCajaId = " + resultado.Tables[0].Rows[0]["LibroCajaId"].ToString());
                        }
                        else
                        {
                            resultado = null;
                        }

                    }
                    else
                    {
                        resultado = null;
                    }

                }
                else
                {
                    resultado = null;
                }

                return resultado;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal; for example, a'b
        /// becomes a''b. A null comes back as null, and the callers' string concatenation then
        /// produces an empty literal ''.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }
    }
}
