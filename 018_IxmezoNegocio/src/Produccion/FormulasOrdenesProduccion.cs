/*
 * Exposes production-order formulas from the data layer: lookups by id, for printing, and in
 * several orderings, optionally narrowed to one product and to one Activo state string. Agregar
 * and Modificar each open one transaction and call the private Guardar. Guardar writes the header,
 * then the product and the state through separate updates, then deletes and rewrites the
 * ingredient lines and the nutrient rows. Duplicar reads a formula with its lines and nutrients
 * and saves them as a new one through Agregar. ProcesarCantidadAcumulada rewrites the running
 * totals of a formula's stored lines.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Produccion
{
    public class FormulasOrdenesProduccion
    {
        private FormulasOrdenesProduccion()
        {
        }

        /// <summary>
        /// Returns the instance held by Singleton&lt;FormulasOrdenesProduccion&gt;; the private
        /// constructor keeps callers from making their own.
        /// </summary>
        public static FormulasOrdenesProduccion Get()
        {
            return Singleton<FormulasOrdenesProduccion>.Instancia;
        }

        /// <summary>
        /// Returns the data layer's list for the id, wrapping exceptions as NegocioException with
        /// only the message, as most wrappers here do.
        /// </summary>
        public List<Ixmezo.Entidades.FormulaOrdenProduccion> Consultar(int _FormulaOrdenProduccionId)
        {
            try
            {
                return Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().Consultar(_FormulaOrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Both ConsultarImprimir overloads hand their ids unchanged to the data-layer method of
        /// the same shape and return its DataSet.
        /// </summary>
        public System.Data.DataSet ConsultarImprimir(int _FormulaOrdenProduccionId, int _GrupoProductoId)
        {
            try
            {
                return Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().ConsultarImprimir(_FormulaOrdenProduccionId, _GrupoProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public System.Data.DataSet ConsultarImprimir(int _FormulaOrdenProduccionId)
        {
            try
            {
                return Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().ConsultarImprimir(_FormulaOrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }


        /// <summary>
        /// These unfiltered lists include every state; the overloads taking activo filter the same
        /// queries.
        /// </summary>
        public List<Ixmezo.Entidades.FormulaOrdenProduccion> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }



        public List<Ixmezo.Entidades.FormulaOrdenProduccion> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }



        /// <summary>
        /// Passes its argument as the formula id to the data layer's Eliminar; no transaction is
        /// opened here.
        /// </summary>
        public void Eliminar(int _OtrosIngresosId)
        {
            try
            {
                Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().Eliminar(_OtrosIngresosId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            // The formulas in each order, those whose state (S or N) is activo; of one product or of all.
        public List<Ixmezo.Entidades.FormulaOrdenProduccion> ConsultarOrdenCodigo(string activo) { return PorEstado(() => Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().ConsultarOrdenCodigo(), activo); }
        public List<Ixmezo.Entidades.FormulaOrdenProduccion> ConsultarOrdenNombre(string activo) { return PorEstado(() => Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().ConsultarOrdenNombre(), activo); }
        public List<Ixmezo.Entidades.FormulaOrdenProduccion> ConsultarOrdenFechaCreacion(string activo) { return PorEstado(() => Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().ConsultarOrdenFechaCreacion(), activo); }
        public List<Ixmezo.Entidades.FormulaOrdenProduccion> ConsultarOrdenFechaRevision(string activo) { return PorEstado(() => Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().ConsultarOrdenFechaRevision(), activo); }
        public List<Ixmezo.Entidades.FormulaOrdenProduccion> ConsultarOrdenUltimasUsadas(string activo) { return PorEstado(() => Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().ConsultarOrdenUltimasUsadas(), activo); }
        /// <summary>
        /// Unlike the overloads around it, this one does not filter by state and does not wrap
        /// data-layer exceptions.
        /// </summary>
        public List<Ixmezo.Entidades.FormulaOrdenProduccion> ConsultarOrdenNombre(int productoId) { return Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().ConsultarOrdenNombre(productoId); }
        public List<Ixmezo.Entidades.FormulaOrdenProduccion> ConsultarOrdenCodigo(int productoId, string activo) { return PorEstado(() => Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().ConsultarOrdenCodigo(productoId), activo); }
        public List<Ixmezo.Entidades.FormulaOrdenProduccion> ConsultarOrdenNombre(int productoId, string activo) { return PorEstado(() => Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().ConsultarOrdenNombre(productoId), activo); }
        public List<Ixmezo.Entidades.FormulaOrdenProduccion> ConsultarOrdenFechaCreacion(int productoId, string activo) { return PorEstado(() => Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().ConsultarOrdenFechaCreacion(productoId), activo); }
        public List<Ixmezo.Entidades.FormulaOrdenProduccion> ConsultarOrdenFechaRevision(int productoId, string activo) { return PorEstado(() => Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().ConsultarOrdenFechaRevision(productoId), activo); }
        public List<Ixmezo.Entidades.FormulaOrdenProduccion> ConsultarOrdenUltimasUsadas(int productoId, string activo) { return PorEstado(() => Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().ConsultarOrdenUltimasUsadas(productoId), activo); }

        /// <summary>
        /// Filtering happens in memory after the full query; FindAll keeps the data layer's order,
        /// and == compares strings ordinally, so activo "s" does not match a stored "S".
        /// </summary>
        private static List<Ixmezo.Entidades.FormulaOrdenProduccion> PorEstado(Func<List<Ixmezo.Entidades.FormulaOrdenProduccion>> consulta, string activo)
        {
            try
            {
                // Example: for stored states S, N, S and activo "S", the first and third formulas
                // are returned, in that order.
                return consulta().FindAll(f => f.Activo == activo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A new formula with its ingredient lines and nutrient analysis, in one transaction;
        /// returns its id.
        /// </summary>
        public int Agregar(int tipoFormulaOrdenProduccionId, int unidadMedidaBasicaId, int unidadMedidaId, int productoId, string activo, string codigo, string nombre,
            System.DateTime fechaCreacion, System.DateTime fechaRevision, decimal cantidad, decimal factor, decimal total,
            List<Ixmezo.Clases.DetalleFormulaOrdenProduccionEdicion> detalle, List<Ixmezo.Clases.DetalleNutrienteFormulaOrdenProduccion> nutrientes)
        {
            try
            {
                // One transaction spans the header, product, state, lines and nutrients; any
                // exception goes to the catch, which cancels it. Guardar receives id 0, meaning
                // insert.
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.SISTEMA_FORMULA_ORDEN_PRODUCCION_AGREGAR, Entorno.Constantes.PERMISOS.SISTEMA_FORMULAS_ORDEN_PRODUCCION_GESTIONAR);
                int formulaOrdenProduccionId = Guardar(0, tipoFormulaOrdenProduccionId, unidadMedidaBasicaId, unidadMedidaId, productoId, activo, codigo, nombre, fechaCreacion, fechaRevision, cantidad, factor, total, detalle, nutrientes);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
                return formulaOrdenProduccionId;
            }
            catch (Exception ex)
            {
                Ixmezo.Datos.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The formula's header, its product and state; its lines and nutrients are written anew.
        /// </summary>
        public void Modificar(int formulaOrdenProduccionId, int tipoFormulaOrdenProduccionId, int unidadMedidaBasicaId, int unidadMedidaId, int productoId, string activo, string codigo, string nombre,
            System.DateTime fechaCreacion, System.DateTime fechaRevision, decimal cantidad, decimal factor, decimal total,
            List<Ixmezo.Clases.DetalleFormulaOrdenProduccionEdicion> detalle, List<Ixmezo.Clases.DetalleNutrienteFormulaOrdenProduccion> nutrientes)
        {
            try
            {
                // The id must be non-zero, because Guardar treats 0 as a new formula and would
                // insert instead of update.
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.SISTEMA_FORMULA_ORDEN_PRODUCCION_MODIFICAR, Entorno.Constantes.PERMISOS.SISTEMA_FORMULAS_ORDEN_PRODUCCION_GESTIONAR);
                Guardar(formulaOrdenProduccionId, tipoFormulaOrdenProduccionId, unidadMedidaBasicaId, unidadMedidaId, productoId, activo, codigo, nombre, fechaCreacion, fechaRevision, cantidad, factor, total, detalle, nutrientes);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                Ixmezo.Datos.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Opens no transaction itself and runs inside the one opened by Agregar or Modificar;
        /// returns the new id when inserting and the given id otherwise.
        /// </summary>
        private int Guardar(int formulaOrdenProduccionId, int tipoFormulaOrdenProduccionId, int unidadMedidaBasicaId, int unidadMedidaId, int productoId, string activo, string codigo, string nombre,
            System.DateTime fechaCreacion, System.DateTime fechaRevision, decimal cantidad, decimal factor, decimal total,
            List<Ixmezo.Clases.DetalleFormulaOrdenProduccionEdicion> detalle, List<Ixmezo.Clases.DetalleNutrienteFormulaOrdenProduccion> nutrientes)
        {
            var formula = new Ixmezo.Entidades.FormulaOrdenProduccion
            {
                FormulaOrdenProduccionId = formulaOrdenProduccionId, TipoFormulaOrdenProduccionId = tipoFormulaOrdenProduccionId, UnidadMedidaBasicaId = unidadMedidaBasicaId,
                UnidadMedidaId = unidadMedidaId, Codigo = codigo, Nombre = nombre, FechaCreacion = fechaCreacion, FechaRevision = fechaRevision,
                Cantidad = cantidad, Factor = factor, Total = total
            };
            var datos = Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get();
            // Zero means insert, and the id the data layer returns replaces it so that every later
            // write uses it.
            if (formulaOrdenProduccionId == 0)
                formulaOrdenProduccionId = datos.Agregar(formula);
            else
                datos.Modificar(formula);
            // The insert and update routines leave out the product and the state.
            datos.Modificar(formulaOrdenProduccionId, productoId);
            datos.Modificar(formulaOrdenProduccionId, activo);

            // Lines are replaced, not merged: every stored line is deleted, then each edited line
            // with a product is added; rows with ProductoId 0 are skipped, and a null Cantidad or
            // Porcentaje is stored as 0.
            Ixmezo.Datos.Produccion.DetalleFormulaOrdenProduccion.Get().Eliminar(formulaOrdenProduccionId);
            foreach (Ixmezo.Clases.DetalleFormulaOrdenProduccionEdicion linea in detalle)
            {
                if (linea.ProductoId == 0) continue;
                Ixmezo.Datos.Produccion.DetalleFormulaOrdenProduccion.Get().Agregar(new Ixmezo.Entidades.DetalleFormulaOrdenProduccion
                {
                    FormulaOrdenProduccionId = formulaOrdenProduccionId, ProductoId = linea.ProductoId,
                    Cantidad = linea.Cantidad ?? 0, Porcentaje = linea.Porcentaje ?? 0
                });
            }

            // Nutrients are rewritten with no row skipped, so an empty list leaves the formula
            // without nutrients.
            Ixmezo.Datos.Async.Sistema.DetalleNutrienteFormulaOrdenProduccion.Get().Eliminar(formulaOrdenProduccionId);
            foreach (Ixmezo.Clases.DetalleNutrienteFormulaOrdenProduccion nutriente in nutrientes)
            {
                Ixmezo.Datos.Async.Sistema.DetalleNutrienteFormulaOrdenProduccion.Get().Agregar(new Ixmezo.Entidades.DetalleNutrienteFormulaOrdenProduccion
                {
                    FormulaOrdenProduccionId = formulaOrdenProduccionId, NutrienteId = nutriente.NutrienteId, AnalisisIndustrial = nutriente.AnalisisIndustrial,
                    AnalisisComercial = nutriente.AnalisisComercial, TipoAnalisisComercial = nutriente.TipoAnalisisComercial
                });
            }
            return formulaOrdenProduccionId;
        }

        /// <summary>
        /// A copy of the formula, its lines and nutrients, under the next suggested code.
        /// </summary>
        public int Duplicar(int formulaOrdenProduccionId)
        {
            try
            {
                // Indexing [0] throws when the id is not found, and the outer catch turns that
                // into a NegocioException.
                Ixmezo.Entidades.FormulaOrdenProduccion formula = Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().Consultar(formulaOrdenProduccionId)[0];
                var detalle = new List<Ixmezo.Clases.DetalleFormulaOrdenProduccionEdicion>();
                // Only product, quantity and percentage carry over to the copied lines.
                foreach (Ixmezo.Clases.DetalleFormulaOrdenProduccion linea in Ixmezo.Datos.Produccion.DetalleFormulaOrdenProduccion.Get().Consultar(formulaOrdenProduccionId))
                    detalle.Add(new Ixmezo.Clases.DetalleFormulaOrdenProduccionEdicion { ProductoId = linea.ProductoId, Cantidad = linea.Cantidad, Porcentaje = linea.Porcentaje });
                // Example: a suggested code of 7 becomes "007", while 1234 stays "1234", since
                // PadLeft only widens to three characters.
                string codigo = Ixmezo.Datos.Produccion.FormulasOrdenesProduccion.Get().CodigoSugerido().ToString().PadLeft(3, '0');
                // Everything but the code is copied, name included. Agregar opens its own
                // transaction, so the reads above fall outside it, and a NegocioException from
                // Agregar is wrapped again here with the same message.
                return Agregar(formula.TipoFormulaOrdenProduccionId, formula.UnidadMedidaBasicaId, formula.UnidadMedidaId, formula.ProductoId, formula.Activo, codigo, formula.Nombre,
                    formula.FechaCreacion, formula.FechaRevision, formula.Cantidad, formula.Factor, formula.Total, detalle,
                    Ixmezo.Datos.Async.Sistema.DetalleNutrienteFormulaOrdenProduccion.Get().Consultar(formulaOrdenProduccionId));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Each line's accumulated quantity: its own plus those of the lines before it.
        /// </summary>
        public void ProcesarCantidadAcumulada(int formulaOrdenProduccionId)
        {
            try
            {
                // Example: stored quantities 10, 5 and 2.5 give accumulated values 10, 15 and
                // 17.5, following the order in which the data layer returns the lines.
                decimal acumulada = 0;
                foreach (Ixmezo.Clases.DetalleFormulaOrdenProduccion linea in Ixmezo.Datos.Produccion.DetalleFormulaOrdenProduccion.Get().Consultar(formulaOrdenProduccionId))
                {
                    acumulada += linea.Cantidad;
                    // Each line is updated by its own call, and no transaction is opened here.
                    Ixmezo.Datos.Produccion.DetalleFormulaOrdenProduccion.Get().ModificarCantidadAcumulada(linea.DetalleFormulaOrdenProduccionId, acumulada);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
