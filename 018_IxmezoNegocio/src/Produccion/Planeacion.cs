/*
 * Builds an in-memory planning grid that merges the ingredient lines of several production-order
 * formulas into one row per product. The constructor lays down five fixed columns. Each call to
 * AgregarFormulaOrdenProduccion then adds three columns suffixed with that formula's id and fills
 * or updates product rows with quantity, batches and a rounded total. It then recomputes each
 * row's overall Total across every formula added so far. The grid in Detalle and the list
 * FormulasOrdenProduccion are public state shared across calls, so they must stay in step.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Negocio.Sistema;
using System.Windows.Forms;
using Ixmezo.Utilitarios;
using System.Data;

namespace Ixmezo.Negocio.Produccion
{
    public class Planeacion
    {
        /// <summary>
        /// Grid returned to callers. Table 0 holds one row per ProductoId and grows three columns
        /// for every formula added.
        /// </summary>
        public DataSet Detalle = new DataSet();
        /// <summary>
        /// Formulas already merged into Detalle. It is used to reject repeats and to drive the
        /// per-row Total recomputation.
        /// </summary>
        public List<Entidades.FormulaOrdenProduccion> FormulasOrdenProduccion = new List<Entidades.FormulaOrdenProduccion>();

        public Planeacion()
        {
            try
            {
                ConfigurarColumnasProductos();
            }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Only the constructor calls this in the shown code. A second call would add another
        /// table, while every other method works on Tables[0].
        /// </summary>
        public void ConfigurarColumnasProductos()
        {
            try
            {
                Detalle.Tables.Add(new DataTable());
                Detalle.Tables[0].Columns.Add("ProductoId", typeof(int));
                Detalle.Tables[0].Columns.Add("Codigo", typeof(string));
                Detalle.Tables[0].Columns.Add("Nombre", typeof(string));
                Detalle.Tables[0].Columns.Add("Costo", typeof(decimal));
                Detalle.Tables[0].Columns.Add("Total", typeof(decimal));
            }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Merges one formula scaled by batches and returns the same Detalle instance, not a copy.
        /// A formula id that is already in FormulasOrdenProduccion throws with that formula's name
        /// in upper case. The catch rewraps it, keeping the message.
        /// </summary>
        public DataSet AgregarFormulaOrdenProduccion(int formulaOrdenProduccionId, int batches)
        {
            try
            {
                bool existeFormulaOrdenProduccion = false;
                // Header lookup. An empty result skips the merge, but the totals pass below still
                // runs and Detalle is returned unchanged in shape.
                List<Entidades.FormulaOrdenProduccion> fOrdenesProduccion = Datos.Produccion.FormulasOrdenesProduccion.Get().Consultar(formulaOrdenProduccionId);

                foreach (var fOP in FormulasOrdenProduccion)
                {
                    if (formulaOrdenProduccionId == fOP.FormulaOrdenProduccionId) { existeFormulaOrdenProduccion = true; }
                }

                if (existeFormulaOrdenProduccion) { throw new NegocioException("Fórmula de orden de produccion [" + fOrdenesProduccion[0].Nombre.ToUpper() + "] ya existe."); }

                if (fOrdenesProduccion.Count > 0)
                {
                    // Columns are keyed by formula id. For example, formula 7 adds Cantidad7,
                    // Batches7 and Total7. The duplicate check above is what keeps these names
                    // from being added twice.
                    Detalle.Tables[0].Columns.Add("Cantidad" + formulaOrdenProduccionId.ToString(), typeof(decimal));
                    Detalle.Tables[0].Columns.Add("Batches" + formulaOrdenProduccionId.ToString(), typeof(int));
                    Detalle.Tables[0].Columns.Add("Total" + formulaOrdenProduccionId.ToString(), typeof(decimal));

                    foreach (var detalle in Datos.Produccion.DetalleFormulaOrdenProduccion.Get().Consultar(formulaOrdenProduccionId))
                    {
                        bool existe = false;
                        int posicion = 0;
                        // Cost is the product's average cost as of the current date from
                        // Sistema.DateTime, fetched for every line whether the row is new or
                        // existing.
                        decimal precio = Sistema.Productos.Get().CostoPromedioProducto(detalle.ProductoId, Sistema.DateTime.Get().Fecha());

                        // Linear scan for a row with the same ProductoId. If several matched, the
                        // last one would win, because posicion is overwritten.
                        for (int i = 0; i < Detalle.Tables[0].Rows.Count; i++)
                        {
                            if (Convert.ToInt32(Detalle.Tables[0].Rows[i]["ProductoId"].ToString()) == detalle.ProductoId)
                            {
                                existe = true; posicion = i;
                            }
                        }

                        string nombreColumnaCantidad = "Cantidad" + formulaOrdenProduccionId.ToString();
                        string nombreColumnaBaches = "Batches" + formulaOrdenProduccionId.ToString();
                        string nombreColumnaTotal = "Total" + formulaOrdenProduccionId.ToString();

                        // Per-formula total is the line quantity times batches, rounded to 2
                        // decimals with midpoints away from zero. For example, 1.125 × 3 = 3.375
                        // becomes 3.38.
                        decimal total = Math.Round(detalle.Cantidad * batches, 2, MidpointRounding.AwayFromZero);

                        if (!existe)
                        {
                            DataRow dr = Detalle.Tables[0].NewRow();
                            dr["ProductoId"] = detalle.ProductoId;
                            dr["Codigo"] = detalle.CodigoProducto;
                            dr["Nombre"] = detalle.NombreProducto;
                            dr["Costo"] = precio;
                            dr[nombreColumnaCantidad] = detalle.Cantidad;
                            dr[nombreColumnaTotal] = total;
                            Detalle.Tables[0].Rows.Add(dr);

                            // The row has just been appended at the end. Batches is set only at
                            // this point, along with repeated quantity and total writes.
                            int ultimaPosicion = Detalle.Tables[0].Rows.Count - 1;

                            Detalle.Tables[0].Rows[ultimaPosicion][nombreColumnaCantidad] = detalle.Cantidad;
                            Detalle.Tables[0].Rows[ultimaPosicion][nombreColumnaBaches] = batches;
                            Detalle.Tables[0].Rows[ultimaPosicion][nombreColumnaTotal] = total;
                        }

                        else
                        {
                            // The product already came from another formula. Only this formula's
                            // three columns are written; Codigo, Nombre and Costo keep the values
                            // from the first formula that added the row.
                            Detalle.Tables[0].Rows[posicion][nombreColumnaCantidad] = detalle.Cantidad;
                            Detalle.Tables[0].Rows[posicion][nombreColumnaBaches] = batches;
                            Detalle.Tables[0].Rows[posicion][nombreColumnaTotal] = total;
                        }
                    }

                    // Recorded only after all lines are merged, so the totals loop below sees the
                    // new formula.
                    FormulasOrdenProduccion.Add(fOrdenesProduccion[0]);
                }

                // Rebuilds Total for every row as the sum of its Total<id> cells across all merged
                // formulas. For example, with formulas 7 and 9, a row with Total7 = 3.38 and
                // Total9 = 1.20 gets Total = 4.58.
                for (int f = 0; f < Detalle.Tables[0].Rows.Count; f++)
                {
                    decimal totalTotal = 0.00m;

                    foreach (Entidades.FormulaOrdenProduccion fOProduccion in FormulasOrdenProduccion)
                    {
                        int formulaId = fOProduccion.FormulaOrdenProduccionId;

                        // A product absent from some formula has an empty cell there. The cell is
                        // set to "0" so the decimal conversion below succeeds and the zero
                        // persists for later calls.
                        if (string.IsNullOrEmpty(Detalle.Tables[0].Rows[f]["Total" + formulaId.ToString()].ToString()))
                        {
                            Detalle.Tables[0].Rows[f]["Total" + formulaId.ToString()] = "0";
                        }

                        totalTotal = totalTotal + Convert.ToDecimal(Detalle.Tables[0].Rows[f]["Total" + formulaId.ToString()].ToString());
                    }

                    Detalle.Tables[0].Rows[f]["Total"] = totalTotal;
                }

                return Detalle;
            }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }
    }
}
