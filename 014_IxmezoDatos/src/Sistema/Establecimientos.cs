/*
 * Reads and maintains a company's establishment records through MySQL stored procedures. Each
 * field is wrapped in a named MySqlParameter and the set is passed to a new
 * Servicios<Establecimiento> built per call. The shared instance comes from
 * Singleton<Establecimientos>, and no method keeps state between calls. Most queries are scoped by
 * _EmpresaId, but the lookups by code or by id are not. CodigoSugerido supplies a code to propose
 * before Agregar, and Agregar returns the int from Servicios.Insert, the same value
 * AuditoriaDocumentos uses as a new row's id. Every failure is rethrown as a BaseDatosException
 * holding only the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Sistema
{
    public class Establecimientos
    {
        /// <summary>
        /// Private, so the only way to get an instance is Get.
        /// </summary>
        private Establecimientos()
        { 
        
        }

        /// <summary>
        /// Hands out the instance from Singleton&lt;Establecimientos&gt;.Instancia. The class holds
        /// no fields, so sharing one instance carries no per-caller state.
        /// </summary>
        public static Establecimientos Get()
        { 
            return Singleton<Establecimientos>.Instancia;
        }

        /// <summary>
        /// Filters by both company and profile. Both ids go to the procedure unchanged, and nothing
        /// here checks them for zero or negative values.
        /// </summary>
        public List<Establecimiento> ConsultarPorPerfil(int _EmpresaId, int _PerfilId)
        {
            try
            {
                var _Servicios = new Servicios<Establecimiento>();
                var _MyParametros01 = new MySqlParameter("_EmpresaId", _EmpresaId);
                var _MyParametros02 = new MySqlParameter("_PerfilId", _PerfilId);
                return _Servicios.Select("spEstablecimientosConsultarPorPerfil", _MyParametros01, _MyParametros02);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The ordering by code is done inside the procedure; this method only passes the company
        /// id.
        /// </summary>
        public List<Establecimiento> ConsultarOrdenCodigo(int _EmpresaId)
        {
            try
            {
                var _Servicios = new Servicios<Establecimiento>();
                var _MyParametros01 = new MySqlParameter("_EmpresaId", _EmpresaId);
                return _Servicios.Select("spEstablecimientosConsultarOrdenCodigo", _MyParametros01);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Uses the same procedure and parameter as the overload above, but gives db to Select as
        /// an extra first argument. The argument list picks the overload: ConsultarOrdenCodigo(5)
        /// runs the one above, ConsultarOrdenCodigo(db, 5) runs this one.
        /// </summary>
        public List<Establecimiento> ConsultarOrdenCodigo(string db, int _EmpresaId)
        {
            try
            {
                var _Servicios = new Servicios<Establecimiento>();
                var _MyParametros01 = new MySqlParameter("_EmpresaId", _EmpresaId);
                return _Servicios.Select(db, "spEstablecimientosConsultarOrdenCodigo", _MyParametros01);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<Establecimiento> ConsultarOrdenNombre(int _EmpresaId)
        {
            try
            {
                var _Servicios = new Servicios<Establecimiento>();
                var _MyParametros01 = new MySqlParameter("_EmpresaId", _EmpresaId);
                return _Servicios.Select("spEstablecimientosConsultarOrdenNombre", _MyParametros01);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// No company id is sent, so any scoping by company is left to the procedure. The result is
        /// a list, so the caller must allow for zero or several matches.
        /// </summary>
        public List<Establecimiento> ConsultarPorCodigo(string codigo)
        {
            try
            {
                var _Servicios = new Servicios<Establecimiento>();
                var _MyParametros01 = new MySqlParameter("_Codigo", codigo);
                return _Servicios.Select("spEstablecimientosConsultarPorCodigo", _MyParametros01);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Looks up by id but still returns a list; callers take the element they need and must
        /// allow for an empty list.
        /// </summary>
        public List<Establecimiento> Consultar(int EstablecimientoId)
        {
            try
            {
                var _Servicios = new Servicios<Establecimiento>();
                var _MyParametros01 = new MySqlParameter("_EstablecimientoId", EstablecimientoId);
                return _Servicios.Select("spEstablecimientosConsultar", _MyParametros01);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Goes straight to BaseDatos.Get().ExecuteScalarInteger instead of Servicios, because only
        /// one integer is wanted. The procedure works out the value for the given company.
        /// </summary>
        public int CodigoSugerido(int _EmpresaId)
        {
            try
            {
                var _MyParametros01 = new MySqlParameter("_EmpresaId", _EmpresaId);
                return BaseDatos.Get().ExecuteScalarInteger("spEstablecimientosConsultarCodigoSugerido", _MyParametros01);
            }
            catch (Exception e)
            { 
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends fifteen parameters and no EstablecimientoId, since the row does not exist yet. The
        /// entity itself also goes to Insert, and the int Insert returns is passed back to the
        /// caller.
        /// </summary>
        public int Agregar(Establecimiento _Establecimiento)
        {
            try
            {
                var _Servicios = new Servicios<Establecimiento>();
                // The order here matches Modificar without its leading id. When a field is added,
                // keep both parameter lists in step.
                var _MyParametros01 = new MySqlParameter("_EmpresaId", _Establecimiento.EmpresaId);
                var _MyParametros02 = new MySqlParameter("_Codigo", _Establecimiento.Codigo);
                var _MyParametros03 = new MySqlParameter("_NombreComercial", _Establecimiento.NombreComercial);
                var _MyParametros04 = new MySqlParameter("_Numero", _Establecimiento.Numero);
                var _MyParametros05 = new MySqlParameter("_Direccion", _Establecimiento.Direccion);
                var _MyParametros06 = new MySqlParameter("_Ciudad", _Establecimiento.Ciudad);
                var _MyParametros07 = new MySqlParameter("_Telefonos", _Establecimiento.Telefonos);
                var _MyParametros08 = new MySqlParameter("_Email", _Establecimiento.Email);
                var _MyParametros09 = new MySqlParameter("_ActividadesEconomicas", _Establecimiento.ActividadesEconomicas);
                var _MyParametros10 = new MySqlParameter("_FechaInicio", _Establecimiento.FechaInicio);
                var _MyParametros11 = new MySqlParameter("_FechaCierre", _Establecimiento.FechaCierre);
                var _MyParametros12 = new MySqlParameter("_FechaReinicio", _Establecimiento.FechaReinicio);
                var _MyParametros13 = new MySqlParameter("_Estado", _Establecimiento.Estado);
                var _MyParametros14 = new MySqlParameter("_ComprobantesElectronicos", _Establecimiento.ComprobantesElectronicos);
                var _MyParametros15 = new MySqlParameter("_Notas", _Establecimiento.Notas);
                return _Servicios.Insert("spEstablecimientosAgregar", _Establecimiento, _MyParametros01, _MyParametros02, _MyParametros03, _MyParametros04, _MyParametros05, _MyParametros06,
                                         _MyParametros07, _MyParametros08, _MyParametros09, _MyParametros10, _MyParametros11, _MyParametros12, _MyParametros13, _MyParametros14, _MyParametros15);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends the same fields as Agregar, plus _EstablecimientoId first to pick the row to
        /// overwrite. Every field is sent, not just the changed ones, so the entity must be fully
        /// loaded before the call.
        /// </summary>
        public void Modificar(Establecimiento _Establecimiento)
        {
            try
            {
                var _Servicios = new Servicios<Establecimiento>();
                var _MyParametros01 = new MySqlParameter("_EstablecimientoId", _Establecimiento.EstablecimientoId);
                var _MyParametros02 = new MySqlParameter("_EmpresaId", _Establecimiento.EmpresaId);
                var _MyParametros03 = new MySqlParameter("_Codigo", _Establecimiento.Codigo);
                var _MyParametros04 = new MySqlParameter("_NombreComercial", _Establecimiento.NombreComercial);
                var _MyParametros05 = new MySqlParameter("_Numero", _Establecimiento.Numero);
                var _MyParametros06 = new MySqlParameter("_Direccion", _Establecimiento.Direccion);
                var _MyParametros07 = new MySqlParameter("_Ciudad", _Establecimiento.Ciudad);
                var _MyParametros08 = new MySqlParameter("_Telefonos", _Establecimiento.Telefonos);
                var _MyParametros09 = new MySqlParameter("_Email", _Establecimiento.Email);
                var _MyParametros10 = new MySqlParameter("_ActividadesEconomicas", _Establecimiento.ActividadesEconomicas);
                var _MyParametros11 = new MySqlParameter("_FechaInicio", _Establecimiento.FechaInicio);
                var _MyParametros12 = new MySqlParameter("_FechaCierre", _Establecimiento.FechaCierre);
                var _MyParametros13 = new MySqlParameter("_FechaReinicio", _Establecimiento.FechaReinicio);
                var _MyParametros14 = new MySqlParameter("_Estado", _Establecimiento.Estado);
                var _MyParametros15 = new MySqlParameter("_ComprobantesElectronicos", _Establecimiento.ComprobantesElectronicos);
                var _MyParametros16 = new MySqlParameter("_Notas", _Establecimiento.Notas);
                _Servicios.Update("spEstablecimientosModificar", _Establecimiento, _MyParametros01, _MyParametros02, _MyParametros03, _MyParametros04, _MyParametros05, _MyParametros06,
                                  _MyParametros07, _MyParametros08, _MyParametros09, _MyParametros10, _MyParametros11, _MyParametros12, _MyParametros13, _MyParametros14, _MyParametros15, _MyParametros16);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Only the id is sent and nothing is returned, so the procedure decides what a missing id
        /// means. Execute is called with the id alone and no entity.
        /// </summary>
        public void Eliminar(int _EstablecimientoId)
        {
            try
            {
                var _Servicios = new Servicios<Establecimiento>();
                var _MyParametros01 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                _Servicios.Execute("spEstablecimientosEliminar", _MyParametros01);
            }
            catch (Exception e)
            {
                // Any failure raised by the procedure or the connection comes out as a
                // BaseDatosException carrying only its message.
                throw new BaseDatosException(e.Message);
            }
        }
        
    }
}
