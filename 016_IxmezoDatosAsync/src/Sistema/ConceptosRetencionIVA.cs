/*
 * Reads and writes ConceptoRetencionIVA records purely through named MySQL stored procedures. Each
 * method creates its own Servicios<ConceptoRetencionIVA>, wraps its arguments in MySqlParameter
 * objects and hands the procedure name to Select, Insert, Update or Execute. CodigoSugerido is the
 * exception: it calls BaseDatos.Get().ExecuteScalarInteger directly. The class keeps no fields, so
 * calls do not depend on each other or need any order. Every method turns any exception into a
 * BaseDatosException built from the original message alone.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class ConceptosRetencionIVA
    {
        /// <summary>
        /// The constructor is private, so code outside the class cannot call new and reaches it
        /// through Get, which returns Singleton&lt;ConceptosRetencionIVA&gt;.Instancia; with no
        /// fields, sharing that instance carries no state.
        /// </summary>
        private ConceptosRetencionIVA()
        { }

        public static ConceptosRetencionIVA Get()
        {
            return Singleton<ConceptosRetencionIVA>.Instancia;
        }        

        /// <summary>
        /// ConsultarOrdenCodigo and ConsultarOrdenNombre differ only in the procedure they call, so
        /// the ordering is decided inside the database, not in this code.
        /// </summary>
        public List<ConceptoRetencionIVA> ConsultarOrdenCodigo()
        {
            try
            {
                var servicios = new Servicios<ConceptoRetencionIVA>();

                return servicios.Select("spConceptosRetencionIVAConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                // Only ex.Message reaches the new exception, so callers get the text but not the
                // original exception type or stack trace; every method in these classes follows
                // the same pattern.
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<ConceptoRetencionIVA> ConsultarOrdenNombre()
        {
            try
            {
                var servicios = new Servicios<ConceptoRetencionIVA>();

                return servicios.Select("spConceptosRetencionIVAConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<ConceptoRetencionIVA> ConsultarPorCodigo(string codigo)
        {
            try
            {
                var servicios = new Servicios<ConceptoRetencionIVA>();

                // The caller's string is sent as _Codigo exactly as given, with no trimming or
                // checks here.
                var _Codigo = new MySqlParameter("_Codigo", codigo);

                return servicios.Select("spConceptosRetencionIVAConsultarPorCodigo", _Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<ConceptoRetencionIVA> ConsultarPorTipo(string _Tipo)
        {
            try
            {
                var servicios = new Servicios<ConceptoRetencionIVA>();

                var _PTipo = new MySqlParameter("_Tipo", _Tipo);

                return servicios.Select("spConceptosRetencionIVAConsultarPorTipo", _PTipo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The lookup is by a single id, yet the result is still a list, so callers take the
        /// element themselves; the id is sent as _PorcentajeRetencionIVAId, the same name Modificar
        /// and Eliminar use for the concept id.
        /// </summary>
        public List<ConceptoRetencionIVA> Consultar(int PorcentajeRetencionIVAId)
        {
            try
            {
                var servicios = new Servicios<ConceptoRetencionIVA>();

                var _PorcentajeRetencionIVAId = new MySqlParameter("_PorcentajeRetencionIVAId", PorcentajeRetencionIVAId);

                return servicios.Select("spConceptosRetencionIVAConsultar", _PorcentajeRetencionIVAId);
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
                // Takes no parameters and needs no entity mapping, which is why it bypasses
                // Servicios and reads a single integer.
                return BaseDatos.Get().ExecuteScalarInteger("spConceptosRetencionIVAConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int Agregar(ConceptoRetencionIVA porcentajeRetencionIVA)
        {
            try
            {
                var servicios = new Servicios<ConceptoRetencionIVA>();

                // Five fields are sent and the id is not among them; the entity object is also
                // handed to Insert, and Insert's int result is returned unchanged.
                var _CuentaContableId = new MySqlParameter("_CuentaContableId", porcentajeRetencionIVA.CuentaContableId);
                var _Codigo = new MySqlParameter("_Codigo", porcentajeRetencionIVA.Codigo);
                var _Nombre = new MySqlParameter("_Nombre", porcentajeRetencionIVA.Nombre);
                var _Genero = new MySqlParameter("_Genero", porcentajeRetencionIVA.Genero);
                var _Porcentaje = new MySqlParameter("_Porcentaje", porcentajeRetencionIVA.Porcentaje);

                return servicios.Insert("spConceptosRetencionIVAAgregar", porcentajeRetencionIVA, _CuentaContableId, _Codigo, _Nombre, _Genero, _Porcentaje);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Modificar(ConceptoRetencionIVA porcentajeRetencionIVA)
        {
            try
            {
                var servicios = new Servicios<ConceptoRetencionIVA>();

                // The entity's ConceptoRetencionIVAId goes out under the name
                // _PorcentajeRetencionIVAId, followed by the same five fields Agregar sends.
                var _PorcentajeRetencionIVAId = new MySqlParameter("_PorcentajeRetencionIVAId", porcentajeRetencionIVA.ConceptoRetencionIVAId);
                var _CuentaContableId = new MySqlParameter("_CuentaContableId", porcentajeRetencionIVA.CuentaContableId);
                var _Codigo = new MySqlParameter("_Codigo", porcentajeRetencionIVA.Codigo);
                var _Nombre = new MySqlParameter("_Nombre", porcentajeRetencionIVA.Nombre);
                var _Genero = new MySqlParameter("_Genero", porcentajeRetencionIVA.Genero);
                var _Porcentaje = new MySqlParameter("_Porcentaje", porcentajeRetencionIVA.Porcentaje);

                servicios.Update("spConceptosRetencionIVAModificar", porcentajeRetencionIVA, _PorcentajeRetencionIVAId, _CuentaContableId, _Codigo, _Nombre, _Genero, _Porcentaje);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        public void Eliminar(int porcentajeRetencionIVAId)
        {
            try
            {
                var servicios = new Servicios<ConceptoRetencionIVA>();

                // Only the id is sent and nothing comes back, so a failed delete shows up only as
                // a BaseDatosException.
                var _PorcentajeRetencionIVAId = new MySqlParameter("_PorcentajeRetencionIVAId", porcentajeRetencionIVAId);

                servicios.Execute("spConceptosRetencionIVAEliminar", _PorcentajeRetencionIVAId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
