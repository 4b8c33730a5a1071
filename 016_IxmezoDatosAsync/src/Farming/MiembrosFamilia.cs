/*
 * Reads and writes the family members tied to a tercero by calling named MySQL routines through
 * the Servicios<T> helper. Callers get the instance through Get and then call a method. Each
 * method builds a fresh Servicios object and its MySqlParameter values, makes one Select, Insert,
 * Update or Execute call, and returns what that call gives back. The class has no fields, so calls
 * share no state here. Any exception raised while building parameters or running the call is
 * rethrown as BaseDatosException, carrying only the original message text.
 */
using System.Collections.Generic;
using System.Linq;
using System;

using Ixmezo.Entidades;

using MySql.Data.MySqlClient;
using Ixmezo.Entidades.Farming;

namespace Ixmezo.Datos.Async.Farming
{
    /// <summary>
    /// Data access for MiembroFamilia records. Every operation names its routine as a string
    /// literal, so renaming a routine in the database means changing the literal here.
    /// </summary>
    public class MiembrosFamilia
    {
        #region Constructores
        /// <summary>
        /// The private constructor stops other code from writing new MiembrosFamilia(), so
        /// instances are reached through Get.
        /// </summary>
        private MiembrosFamilia()
        { }

        /// <summary>
        /// Returns the object held in Singleton&lt;MiembrosFamilia&gt;.Instancia, so callers
        /// receive whatever that holder keeps rather than a new object built here.
        /// </summary>
        public static MiembrosFamilia Get()
        {
            return Singleton<MiembrosFamilia>.Instancia;
        }
        #endregion


        /// <summary>
        /// Sends the tercero id as _TerceroId to fpMiembrosFamiliaConsultarPorTercero and returns
        /// the list that Select maps to MiembroFamilia objects. For example, passing 42 asks for
        /// the members of tercero 42.
        /// </summary>
        public List<MiembroFamilia> ConsultarPorTercero(int _TerceroId)
        {
            try
            {
                // A new Servicios instance is made on every call, so nothing from one query
                // carries over to the next through this class.
                Servicios<MiembroFamilia> Servicio = new Servicios<MiembroFamilia>();

                MySqlParameter _pTerceroId = new MySqlParameter("_TerceroId",    _TerceroId);
                return Servicio.Select("fpMiembrosFamiliaConsultarPorTercero", _pTerceroId);
            }
            catch (Exception Ex)
            {
                // Only Ex.Message reaches the new exception, so the original exception type and
                // stack trace are not attached. Callers catch BaseDatosException whatever went
                // wrong, including failures while building parameters.
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Inserts a member by handing the entity and eleven parameters, built from its properties,
        /// to fpMiembrosFamiliaAgregar. It returns the int that Servicio.Insert produces.
        /// </summary>
        public int Agregar(MiembroFamilia _MiembroFamilia)
        {
            try
            {
                Servicios<MiembroFamilia> Servicio = new Servicios<MiembroFamilia>();

                // TerceroId leads the list here, tying the new member to its tercero. Modificar
                // puts MiembroFamiliaId in this first slot instead.
                MySqlParameter _pTerceroId = new MySqlParameter("_Codigo", _MiembroFamilia.TerceroId);
                MySqlParameter _pTipo = new MySqlParameter("_Nombre", _MiembroFamilia.Tipo);
                MySqlParameter _pFechaNacimiento = new MySqlParameter("_Nombre", _MiembroFamilia.FechaNacimiento);
                MySqlParameter _pSexo = new MySqlParameter("_Nombre", _MiembroFamilia.Sexo);
                MySqlParameter _pSeguroSocial = new MySqlParameter("_Nombre", _MiembroFamilia.SeguroSocial);
                MySqlParameter _pInstruccion = new MySqlParameter("_Nombre", _MiembroFamilia.Instruccion);
                MySqlParameter _pLaboraFinca = new MySqlParameter("_Nombre", _MiembroFamilia.LaboraFinca);
                MySqlParameter _pRol = new MySqlParameter("_Nombre", _MiembroFamilia.Rol);
                MySqlParameter _pHorasLabora = new MySqlParameter("_Nombre", _MiembroFamilia.HorasLabora);
                MySqlParameter _pRelacionDependencia = new MySqlParameter("_Nombre", _MiembroFamilia.RelacionDependencia);
                MySqlParameter _pIngresoMensual = new MySqlParameter("_Nombre", _MiembroFamilia.IngresoMensual);

                // Only the parameters listed in this call are sent, in this sequence after the
                // entity. A new property needs both a parameter above and a place in this list.
                return Servicio.Insert("fpMiembrosFamiliaAgregar",          _MiembroFamilia, _pTerceroId,     _pTipo, _pFechaNacimiento, _pSexo, 
                                                                            _pSeguroSocial,  _pInstruccion,   _pLaboraFinca, _pRol,            _pHorasLabora, 
                                                                            _pRelacionDependencia, _pIngresoMensual);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Updates an existing member through fpMiembrosFamiliaModificar, passing the same ten data
        /// fields as Agregar but led by MiembroFamiliaId. Nothing is returned, so a caller learns
        /// of failure only through BaseDatosException.
        /// </summary>
        public void Modificar(MiembroFamilia _MiembroFamilia)
        {
            try
            {
                Servicios<MiembroFamilia> Servicio = new Servicios<MiembroFamilia>();

                // The member's own id takes the first slot, and TerceroId is not among the
                // parameters built for this call.
                MySqlParameter _pMiembroFamiliaId = new MySqlParameter("_Codigo", _MiembroFamilia.MiembroFamiliaId);
                MySqlParameter _pTipo = new MySqlParameter("_Nombre", _MiembroFamilia.Tipo);
                MySqlParameter _pFechaNacimiento = new MySqlParameter("_Nombre", _MiembroFamilia.FechaNacimiento);
                MySqlParameter _pSexo = new MySqlParameter("_Nombre", _MiembroFamilia.Sexo);
                MySqlParameter _pSeguroSocial = new MySqlParameter("_Nombre", _MiembroFamilia.SeguroSocial);
                MySqlParameter _pInstruccion = new MySqlParameter("_Nombre", _MiembroFamilia.Instruccion);
                MySqlParameter _pLaboraFinca = new MySqlParameter("_Nombre", _MiembroFamilia.LaboraFinca);
                MySqlParameter _pRol = new MySqlParameter("_Nombre", _MiembroFamilia.Rol);
                MySqlParameter _pHorasLabora = new MySqlParameter("_Nombre", _MiembroFamilia.HorasLabora);
                MySqlParameter _pRelacionDependencia = new MySqlParameter("_Nombre", _MiembroFamilia.RelacionDependencia);
                MySqlParameter _pIngresoMensual = new MySqlParameter("_Nombre", _MiembroFamilia.IngresoMensual);

                Servicio.Update("fpMiembrosFamiliaModificar", _MiembroFamilia, _pMiembroFamiliaId, _pTipo, _pFechaNacimiento, _pSexo,
                                                                                _pSeguroSocial, _pInstruccion, _pLaboraFinca, _pRol, _pHorasLabora,
                                                                                _pRelacionDependencia, _pIngresoMensual);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Deletes one member by its id through fpMiembrosFamiliaEliminar. EliminarPorTercero
        /// removes by the owning tercero instead.
        /// </summary>
        public void Eliminar(int _MiembrosFamiliaId)
        {
            try
            {
                Servicios<Permiso> Servicio = new Servicios<Permiso>();

                MySqlParameter _pMiembroFamiliaId = new MySqlParameter("_MiembrosFamiliaId", _MiembrosFamiliaId);
                Servicio.Execute("fpMiembrosFamiliaEliminar", _pMiembroFamiliaId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Removes the members of one tercero in a single call, sending its id as _TerceroId to
        /// fpMiembrosFamiliaEliminarPorTercero.
        /// </summary>
        public void EliminarPorTercero(int _TerceroId)
        {
            try
            {
                Servicios<Permiso> Servicio = new Servicios<Permiso>();

                MySqlParameter _pTerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                Servicio.Execute("fpMiembrosFamiliaEliminarPorTercero", _pTerceroId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Looks up by member id yet still returns a List&lt;MiembroFamilia&gt;, so callers take
        /// the element they need from the list themselves.
        /// </summary>
        public List<MiembroFamilia> Consultar(int _MiembrosFamiliaId)
        {
            try
            {
                Servicios<MiembroFamilia> Servicio = new Servicios<MiembroFamilia>();

                MySqlParameter _pMiembrosFamiliaId = new MySqlParameter("_MiembrosFamiliaId", _MiembrosFamiliaId);
                return Servicio.Select("fpMiembrosFamiliaConsultar", _pMiembrosFamiliaId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
