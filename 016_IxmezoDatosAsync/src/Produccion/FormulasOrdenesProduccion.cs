/*
 * Manages production-order formulas (FormulaOrdenProduccion) for the shared instance returned by
 * Get(). It inserts and updates formulas from an entity, suggests the next code, and offers
 * several lookups: by id, by code, the full list sorted two ways, and a DataSet for printing. Most
 * methods use a Servicios<FormulaOrdenProduccion> helper. CodigoSugerido and ConsultarImprimir
 * instead call BaseDatos.Get() directly, because they return a scalar and a DataSet rather than
 * mapped entities. Every failure is rethrown as a BaseDatosException with only the original
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Async.Produccion
{
    public class FormulasOrdenesProduccion
    {
        private FormulasOrdenesProduccion()
        {
        }

        public static FormulasOrdenesProduccion Get()
        {
            return Singleton<FormulasOrdenesProduccion>.Instancia;
        }

        /// <summary>
        /// Inserts a formula from ten entity fields. The formula's own id is not sent, since this
        /// call creates the row.
        /// </summary>
        public int Agregar(FormulaOrdenProduccion _FormulaOrdenProduccion)
        {
            try
            {
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();
                MySqlParameter p1 = new MySqlParameter("_TipoFormulaOrdenProduccionId", _FormulaOrdenProduccion.TipoFormulaOrdenProduccionId);
                MySqlParameter p2 = new MySqlParameter("_UnidadMedidaBasicaId", _FormulaOrdenProduccion.UnidadMedidaBasicaId);
                MySqlParameter p3 = new MySqlParameter("_UnidadMedidaId", _FormulaOrdenProduccion.UnidadMedidaId);
                MySqlParameter p4 = new MySqlParameter("_Codigo", _FormulaOrdenProduccion.Codigo);
                MySqlParameter p5 = new MySqlParameter("_Nombre", _FormulaOrdenProduccion.Nombre);
                MySqlParameter p6 = new MySqlParameter("_FechaCreacion", _FormulaOrdenProduccion.FechaCreacion);
                MySqlParameter p7 = new MySqlParameter("_FechaRevision", _FormulaOrdenProduccion.FechaRevision);
                MySqlParameter p8 = new MySqlParameter("_Cantidad", _FormulaOrdenProduccion.Cantidad);
                MySqlParameter p9 = new MySqlParameter("_Factor", _FormulaOrdenProduccion.Factor);
                MySqlParameter p10 = new MySqlParameter("_Total", _FormulaOrdenProduccion.Total);

                // The entity is passed to Insert together with the parameters, and the int that
                // Insert returns is handed back to the caller unchanged.
                return Servicio.Insert("spFormulasOrdenesProduccionAgregar", _FormulaOrdenProduccion, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Updates a formula with the same ten fields as Agregar, plus FormulaOrdenProduccionId as
        /// p1. The entity therefore needs its id set before this call, or the procedure has no row
        /// to target.
        /// </summary>
        public void Modificar(FormulaOrdenProduccion _FormulaOrdenProduccion)
        {
            try
            {
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();
                MySqlParameter p1 = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccion.FormulaOrdenProduccionId);
                MySqlParameter p2 = new MySqlParameter("_TipoFormulaOrdenProduccionId", _FormulaOrdenProduccion.TipoFormulaOrdenProduccionId);
                MySqlParameter p3 = new MySqlParameter("_UnidadMedidaBasicaId", _FormulaOrdenProduccion.UnidadMedidaBasicaId);
                MySqlParameter p4 = new MySqlParameter("_UnidadMedidaId", _FormulaOrdenProduccion.UnidadMedidaId);
                MySqlParameter p5 = new MySqlParameter("_Codigo", _FormulaOrdenProduccion.Codigo);
                MySqlParameter p6 = new MySqlParameter("_Nombre", _FormulaOrdenProduccion.Nombre);
                MySqlParameter p7 = new MySqlParameter("_FechaCreacion", _FormulaOrdenProduccion.FechaCreacion);
                MySqlParameter p8 = new MySqlParameter("_FechaRevision", _FormulaOrdenProduccion.FechaRevision);
                MySqlParameter p9 = new MySqlParameter("_Cantidad", _FormulaOrdenProduccion.Cantidad);
                MySqlParameter p10 = new MySqlParameter("_Factor", _FormulaOrdenProduccion.Factor);
                MySqlParameter p11 = new MySqlParameter("_Total", _FormulaOrdenProduccion.Total);

                // The parameter order p1 through p11 puts the id first, so the positions differ
                // from Agregar's even though the names match.
                Servicio.Update("spFormulasOrdenesProduccionModificar", _FormulaOrdenProduccion, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int CodigoSugerido()
        {
            try
            {
                // Returns the integer the procedure yields as a suggested code for a new formula,
                // while ConsultarPorCodigo takes the code as a string. Callers that combine the
                // two must convert the number to text.
                return BaseDatos.Get().ExecuteScalarInteger("spFormulasOrdenesProduccionConsultarCodigoSugerido");                    
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the code string under _Codigo and returns a list, so both a miss and several
        /// matches are possible results.
        /// </summary>
        public List<FormulaOrdenProduccion> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();
                MySqlParameter p1 = new MySqlParameter("_Codigo", _Codigo);

                return Servicio.Select("spFormulasOrdenesProduccionConsultarPorCodigo", p1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up a formula by id; the result is still a list and may be empty.
        /// </summary>
        public List<FormulaOrdenProduccion> Consultar(int _FormulaOrdenProduccionId)
        {
            try
            {
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();
                MySqlParameter p1 = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccionId);

                return Servicio.Select("spFormulasOrdenesProduccionConsultar", p1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public DataSet ConsultarImprimir(int _FormulaOrdenProduccionId)
        {
            try
            {
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();
                MySqlParameter p1 = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccionId);

                // Returns the untyped DataSet from ExecuteQueryDataSet rather than a mapped list.
                // The Servicio built above is not used on this path.
                return Ixmezo.Datos.Async.BaseDatos.Get().ExecuteQueryDataSet("spFormulasOrdenesProduccionConsultarImprimir", p1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns every formula with no filter; the procedure name indicates ordering by name.
        /// </summary>
        public List<FormulaOrdenProduccion> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();
                return Servicio.Select("spFormulasOrdenesProduccionConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same unfiltered list as ConsultarOrdenNombre, from a procedure whose name indicates
        /// ordering by code.
        /// </summary>
        public List<FormulaOrdenProduccion> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();
                return Servicio.Select("spFormulasOrdenesProduccionConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Eliminar(int _OtrosIngresosId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleManoObraDirectaOrdenProduccion> Servicio = new Servicios<Ixmezo.Entidades.DetalleManoObraDirectaOrdenProduccion>();
                MySqlParameter p1 = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);

                Servicio.Execute("spFormulasOrdenesProduccionEliminar", p1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
