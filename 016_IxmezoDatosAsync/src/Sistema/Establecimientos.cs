/*
 * Reads and maintains a company's establishment records through MySQL stored procedures, one
 * procedure per operation. Each public method builds new MySqlParameter objects from its arguments
 * or from an Establecimiento. It hands them to a new Servicios<Establecimiento>, or straight to
 * BaseDatos for the suggested code, and returns the result unchanged. The class holds no fields,
 * so after Get the calls share no state and need no set order. Any exception is rethrown as
 * BaseDatosException with only its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Establecimientos
    {
        #region Singleton
        /// <summary>
        /// The private constructor means the instance comes from Get. There are no fields, so that
        /// shared instance carries nothing from one call to the next.
        /// </summary>
        private Establecimientos() { }
        public static Establecimientos Get()
        {
            return Singleton<Establecimientos>.Instancia;
        }
        #endregion

        #region ConsultarPorPerfil
        /// <summary>
        /// Filters by both company and profile. Neither id is checked here, so zero or negative
        /// values reach the procedure as they are.
        /// </summary>
        public List<Establecimiento> ConsultarPorPerfil(int _EmpresaId , int _PerfilId)
        {
            try
            {

                Servicios<Establecimiento> servicios = new Servicios<Establecimiento>();
                MySqlParameter _pEmpresaId = new MySqlParameter("_EmpresaId", _EmpresaId);
                MySqlParameter _pPerfilId = new MySqlParameter("_PerfilId", _PerfilId);

                return servicios.Select("spEstablecimientosConsultarPorPerfil" , _pEmpresaId , _pPerfilId);

            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
        #region ConsultarOrdenCodigo

        /// <summary>
        /// ConsultarOrdenCodigo and ConsultarOrdenNombre take the same company id and call
        /// different procedures. Any ordering comes from the procedure, because nothing is sorted
        /// here.
        /// </summary>
        public List<Establecimiento> ConsultarOrdenCodigo(int _EmpresaId)
        {
            try
            {

                Servicios<Establecimiento> servicios = new Servicios<Establecimiento>();
                MySqlParameter _pEmpresaId = new MySqlParameter("_EmpresaId", _EmpresaId);
                

                return servicios.Select("spEstablecimientosConsultarOrdenCodigo", _pEmpresaId );

            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
        #region ConsultarOrdenNombre

        public List<Establecimiento> ConsultarOrdenNombre(int _EmpresaId)
        {
            try
            {

                Servicios<Establecimiento> servicios = new Servicios<Establecimiento>();
                MySqlParameter _pEmpresaId = new MySqlParameter("_EmpresaId", _EmpresaId);


                return servicios.Select("spEstablecimientosConsultarOrdenNombre", _pEmpresaId);

            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
        #region ConsultarPorCodigo

        /// <summary>
        /// Unlike the other lookups, no company id is sent with the code, so any scoping by company
        /// has to happen inside the procedure.
        /// </summary>
        public List<Establecimiento> ConsultarPorCodigo(string codigo)
        {
            try
            {

                Servicios<Establecimiento> servicios = new Servicios<Establecimiento>();
                MySqlParameter _pCodigo = new MySqlParameter("_Codigo", codigo);


                return servicios.Select("spEstablecimientosConsultarPorCodigo", _pCodigo);

            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
        #region Consultar

        /// <summary>
        /// Returns a list even though one id is given, so callers pick the entry out of the list
        /// rather than receiving a single object.
        /// </summary>
        public List<Establecimiento> Consultar(int EstablecimientoId)
        {
            try
            {
                Servicios<Establecimiento> servicios = new Servicios<Establecimiento>();
                MySqlParameter _pEstablecimientoId = new MySqlParameter("_EstablecimientoId", EstablecimientoId);
                return servicios.Select("spEstablecimientosConsultar", _pEstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Codigo Sugerido

        /// <summary>
        /// Skips Servicios and asks BaseDatos for a single integer from the procedure, scoped by
        /// company. The value is read at call time, and nothing in this method reserves it before
        /// Agregar is called.
        /// </summary>
        public int CodigoSugerido(int _EmpresaId)
        {
            try
            {
                MySqlParameter _pEmpresaId = new MySqlParameter("_EmpresaId", _EmpresaId);
                return BaseDatos.Get().ExecuteScalarInteger("spEstablecimientosConsultarCodigoSugerido", _pEmpresaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Agregar

        /// <summary>
        /// Sends 15 named values taken from the entity, and the establishment id is not among them.
        /// The int that Servicios.Insert returns goes back to the caller unchanged.
        /// </summary>
        public int Agregar(Establecimiento _Establecimiento)
        {
            try
            {
                Servicios<Establecimiento> servicios = new Servicios<Establecimiento>();
                MySqlParameter _pEmpresaId = new MySqlParameter("_EmpresaId", _Establecimiento.EmpresaId);
                MySqlParameter _pCodigo = new MySqlParameter("_Codigo", _Establecimiento.Codigo);
                MySqlParameter _pNombreComercial = new MySqlParameter("_NombreComercial", _Establecimiento.NombreComercial);
                MySqlParameter _pNumero = new MySqlParameter("_Numero", _Establecimiento.Numero);
                MySqlParameter _pDireccion = new MySqlParameter("_Direccion", _Establecimiento.Direccion);
                MySqlParameter _pCiudad = new MySqlParameter("_Ciudad", _Establecimiento.Ciudad);
                MySqlParameter _pTelefonos = new MySqlParameter("_Telefonos", _Establecimiento.Telefonos);
                MySqlParameter _pEmail = new MySqlParameter("_Email", _Establecimiento.Email);
                MySqlParameter _pPuntoNotaria = new MySqlParameter("_ActividadesEconomicas", _Establecimiento.ActividadesEconomicas);
                // The three date values are sent as the entity holds them. No conversion or null
                // check happens here.
                MySqlParameter _pFechaInicio = new MySqlParameter("_FechaInicio", _Establecimiento.FechaInicio);
                MySqlParameter _pFechaCierre = new MySqlParameter("_FechaCierre", _Establecimiento.FechaCierre);
                MySqlParameter _pFechaReinicio = new MySqlParameter("_FechaReinicio", _Establecimiento.FechaReinicio);
                MySqlParameter _pEstado = new MySqlParameter("_Estado", _Establecimiento.Estado);
                MySqlParameter _pComprobantesElectronicos = new MySqlParameter("_ComprobantesElectronicos", _Establecimiento.ComprobantesElectronicos);
                MySqlParameter _pNotas = new MySqlParameter("_Notas", _Establecimiento.Notas);

                return servicios.Insert("spEstablecimientosAgregar", _Establecimiento, _pEmpresaId, _pCodigo, _pNombreComercial, _pNumero, _pDireccion, _pCiudad, _pTelefonos, _pEmail,
                                                                    _pPuntoNotaria, _pFechaInicio, _pFechaCierre, _pFechaReinicio, _pEstado, _pComprobantesElectronicos, _pNotas);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Modificar

        /// <summary>
        /// Sends the same 15 values as Agregar, plus _EstablecimientoId to pick the row to change.
        /// Keep both parameter lists in step when Establecimiento gains a field.
        /// </summary>
        public void Modificar(Establecimiento _Establecimiento)
        {
            try
            {
                Servicios<Establecimiento> servicios = new Servicios<Establecimiento>();
                // The id comes first here, while Agregar has no id at all. The remaining
                // parameters use the same names as in Agregar.
                MySqlParameter _pEstablecimientoId = new MySqlParameter("_EstablecimientoId", _Establecimiento.EstablecimientoId);
                MySqlParameter _pEmpresaId = new MySqlParameter("_EmpresaId", _Establecimiento.EmpresaId);
                MySqlParameter _pCodigo = new MySqlParameter("_Codigo", _Establecimiento.Codigo);
                MySqlParameter _pNombreComercial = new MySqlParameter("_NombreComercial", _Establecimiento.NombreComercial);
                MySqlParameter _pNumero = new MySqlParameter("_Numero", _Establecimiento.Numero);
                MySqlParameter _pDireccion = new MySqlParameter("_Direccion", _Establecimiento.Direccion);
                MySqlParameter _pCiudad = new MySqlParameter("_Ciudad", _Establecimiento.Ciudad);
                MySqlParameter _pTelefonos = new MySqlParameter("_Telefonos", _Establecimiento.Telefonos);
                MySqlParameter _pEmail = new MySqlParameter("_Email", _Establecimiento.Email);
                MySqlParameter _pPuntoNotaria = new MySqlParameter("_ActividadesEconomicas", _Establecimiento.ActividadesEconomicas);
                MySqlParameter _pFechaInicio = new MySqlParameter("_FechaInicio", _Establecimiento.FechaInicio);
                MySqlParameter _pFechaCierre = new MySqlParameter("_FechaCierre", _Establecimiento.FechaCierre);
                MySqlParameter _pFechaReinicio = new MySqlParameter("_FechaReinicio", _Establecimiento.FechaReinicio);
                MySqlParameter _pEstado = new MySqlParameter("_Estado", _Establecimiento.Estado);
                MySqlParameter _pComprobantesElectronicos = new MySqlParameter("_ComprobantesElectronicos", _Establecimiento.ComprobantesElectronicos);
                MySqlParameter _pNotas = new MySqlParameter("_Notas", _Establecimiento.Notas);

                servicios.Update("spEstablecimientosModificar", _Establecimiento, _pEstablecimientoId, _pEmpresaId, _pCodigo, _pNombreComercial, _pNumero, _pDireccion, _pCiudad, _pTelefonos, _pEmail,
                                                                                    _pPuntoNotaria, _pFechaInicio, _pFechaCierre, _pFechaReinicio, _pEstado, _pComprobantesElectronicos, _pNotas);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Eliminar

        /// <summary>
        /// Uses Servicios.Execute with only the id and returns nothing, so callers get no count of
        /// removed rows.
        /// </summary>
        public void Eliminar(int _EstablecimientoId)
        {
            try
            {
                Servicios<Establecimiento> servicios = new Servicios<Establecimiento>();
                MySqlParameter _pEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                servicios.Execute("spEstablecimientosEliminar", _pEstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
