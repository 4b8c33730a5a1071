/*
 * Gives data access to income-tax withholding concept rows through named stored procedures: two
 * ordered lists, lookups by code, percentage and id, a suggested code, and add, modify and delete.
 * Every method except CodigoSugerido builds a fresh Servicios<ConceptoRetencionImpuestoRenta> per
 * call, wraps its arguments in MySqlParameter objects, and passes the procedure name plus those
 * parameters to Select, Insert, Update or Execute. CodigoSugerido instead asks BaseDatos.Get() for
 * one integer. The class keeps no fields, so the calls need no particular order. Any exception is
 * rethrown as BaseDatosException built from the original message, so callers catch that one type.
 */
using System;
using System.Collections.Generic;

using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class ConceptosRetencionImpuestoRenta
    {
        /// <summary>
        /// Private, so code outside the class cannot write new ConceptosRetencionImpuestoRenta()
        /// and obtains the instance through Get.
        /// </summary>
        ConceptosRetencionImpuestoRenta()
        {

        }

        /// <summary>
        /// Returns Singleton&lt;ConceptosRetencionImpuestoRenta&gt;.Instancia. The class holds no
        /// fields, so callers depend on no per-instance state.
        /// </summary>
        public static ConceptosRetencionImpuestoRenta Get()
        {
            return Singleton<ConceptosRetencionImpuestoRenta>.Instancia;
        }

        /// <summary>
        /// Takes no arguments and sends no parameters. The ordering named by the method comes from
        /// the procedure, not from C# code.
        /// </summary>
        public List<ConceptoRetencionImpuestoRenta> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<ConceptoRetencionImpuestoRenta> ServiceClient = new Servicios<ConceptoRetencionImpuestoRenta>();
                return ServiceClient.Select("spConceptosRetencionImpuestoRentaConsultarOrdenCodigo");
            }
            catch (Exception Exception)
            {
                // Only Exception.Message goes into the new exception, so the original exception
                // object is not passed along to the caller.
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Same as ConsultarOrdenCodigo apart from the procedure name.
        /// </summary>
        public List<ConceptoRetencionImpuestoRenta> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<ConceptoRetencionImpuestoRenta> ServiceClient = new Servicios<ConceptoRetencionImpuestoRenta>();
                return ServiceClient.Select("spConceptosRetencionImpuestoRentaConsultarOrdenNombre");
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Filters by code. This method sends codigo as given, null or empty included, with no
        /// check of its own.
        /// </summary>
        public List<ConceptoRetencionImpuestoRenta> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<ConceptoRetencionImpuestoRenta> ServiceClient = new Servicios<ConceptoRetencionImpuestoRenta>();
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", codigo);
                return ServiceClient.Select("spConceptosRetencionImpuestoRentaConsultarPorCodigo", _Codigo);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// This method sends the decimal to the procedure as is, with no rounding or range check.
        /// </summary>
        public List<ConceptoRetencionImpuestoRenta> ConsultarPorPorcentaje(decimal _Porcentaje)
        {
            try
            {
                Servicios<ConceptoRetencionImpuestoRenta> ServiceClient = new Servicios<ConceptoRetencionImpuestoRenta>();
                MySqlParameter Porcentaje = new MySqlParameter("_Porcentaje", _Porcentaje);
                return ServiceClient.Select("spConceptosRetencionImpuestoRentaConsultarPorPorcentaje", Porcentaje);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Looks up a single id but still returns a List, so the caller takes the element itself
        /// rather than receiving one entity.
        /// </summary>
        public List<ConceptoRetencionImpuestoRenta> Consultar(int ConceptoRetencionImpuestoRentaId)
        {
            try
            {
                Servicios<ConceptoRetencionImpuestoRenta> ServiceClient = new Servicios<ConceptoRetencionImpuestoRenta>();
                MySqlParameter _ConceptoRetencionImpuestoRentaId = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", ConceptoRetencionImpuestoRentaId);
                return ServiceClient.Select("spConceptosRetencionImpuestoRentaConsultar", _ConceptoRetencionImpuestoRentaId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Unlike the other methods it bypasses Servicios and reads one integer through
        /// ExecuteScalarInteger. The value is only a suggestion: nothing here holds that code for a
        /// later Agregar call.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spConceptosRetencionImpuestoRentaConsultarCodigoSugerido");
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Sends six fields and no id, because the row does not exist yet. The entity goes to
        /// Insert along with the parameters, and Insert's int is returned unchanged.
        /// </summary>
        public int Agregar(ConceptoRetencionImpuestoRenta conceptoRetencionImpuestoRenta)
        {
            try
            {
                Servicios<ConceptoRetencionImpuestoRenta> ServiceClient = new Servicios<ConceptoRetencionImpuestoRenta>();
                MySqlParameter _CuentaContableId = new MySqlParameter("_CuentaContableId", conceptoRetencionImpuestoRenta.CuentaContableId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", conceptoRetencionImpuestoRenta.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", conceptoRetencionImpuestoRenta.Nombre);
                MySqlParameter _TipoCalculo = new MySqlParameter("_TipoCalculo", conceptoRetencionImpuestoRenta.TipoCalculo);
                MySqlParameter _PorcentajeBase = new MySqlParameter("_PorcentajeBase", conceptoRetencionImpuestoRenta.PorcentajeBase);
                MySqlParameter _Porcentaje = new MySqlParameter("_Porcentaje", conceptoRetencionImpuestoRenta.Porcentaje);
                return ServiceClient.Insert("spConceptosRetencionImpuestoRentaAgregar", conceptoRetencionImpuestoRenta, _CuentaContableId, _Codigo, _Nombre, _TipoCalculo, _PorcentajeBase, _Porcentaje);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Sends the same six fields as Agregar plus ConceptoRetencionImpuestoRentaId first, which
        /// picks the row to change. Nothing is returned.
        /// </summary>
        public void Modificar(ConceptoRetencionImpuestoRenta conceptoRetencionImpuestoRenta)
        {
            try
            {
                Servicios<ConceptoRetencionImpuestoRenta> ServiceClient = new Servicios<ConceptoRetencionImpuestoRenta>();
                MySqlParameter _ConceptoRetencionImpuestoRentaId = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", conceptoRetencionImpuestoRenta.ConceptoRetencionImpuestoRentaId);
                MySqlParameter _CuentaContableId = new MySqlParameter("_CuentaContableId", conceptoRetencionImpuestoRenta.CuentaContableId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", conceptoRetencionImpuestoRenta.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", conceptoRetencionImpuestoRenta.Nombre);
                MySqlParameter _TipoCalculo = new MySqlParameter("_TipoCalculo", conceptoRetencionImpuestoRenta.TipoCalculo);
                MySqlParameter _PorcentajeBase = new MySqlParameter("_PorcentajeBase", conceptoRetencionImpuestoRenta.PorcentajeBase);
                MySqlParameter _Porcentaje = new MySqlParameter("_Porcentaje", conceptoRetencionImpuestoRenta.Porcentaje);
                ServiceClient.Update("spConceptosRetencionImpuestoRentaModificar", conceptoRetencionImpuestoRenta, _ConceptoRetencionImpuestoRentaId, _CuentaContableId, _Codigo, _Nombre, _TipoCalculo, _PorcentajeBase, _Porcentaje);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

        /// <summary>
        /// Deletes by id alone through Execute. No entity is needed and nothing is returned.
        /// </summary>
        public void Eliminar(int conceptoRetencionImpuestoRentaId)
        {
            try
            {
                Servicios<ConceptoRetencionImpuestoRenta> ServiceClient = new Servicios<ConceptoRetencionImpuestoRenta>();
                MySqlParameter _ConceptoRetencionImpuestoRentaId = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", conceptoRetencionImpuestoRentaId);
                ServiceClient.Execute("spConceptosRetencionImpuestoRentaEliminar", _ConceptoRetencionImpuestoRentaId);
            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }
    }
}
