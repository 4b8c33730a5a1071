/*
 * Provides create, read, update and delete operations on Perfil records, each as one call to a
 * named stored procedure. The calls go through a new Servicios<Perfil> or, for the suggested code,
 * through BaseDatos.Get().ExecuteScalarInteger. One Agregar overload can point the insert at a
 * procedure in another schema by prefixing the procedure name. Nothing is cached between calls,
 * and any exception is rethrown as a BaseDatosException holding only the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Perfiles
    {
        /// <summary>
        /// Private, so the class is reached through Get, which returns
        /// Singleton&lt;Perfiles&gt;.Instancia.
        /// </summary>
        private Perfiles()
        { }

        public static Perfiles Get()
        {
            return Singleton<Perfiles>.Instancia;
        }

        public List<Perfil> ConsultarOrdenCodigo()
        {
            try
            {
                var servicios = new Servicios<Perfil>();

                return servicios.Select("spPerfilesConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Perfil> ConsultarOrdenNombre()
        {
            try
            {
                var servicios = new Servicios<Perfil>();

                return servicios.Select("spPerfilesConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Perfil> ConsultarPorCodigo(string codigo)
        {
            try
            {
                var servicios = new Servicios<Perfil>();

                var _Codigo = new MySqlParameter("_Codigo", codigo);

                return servicios.Select("spPerfilesConsultarPorCodigo", _Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Perfil> Consultar(int PerfilId)
        {
            try
            {
                var servicios = new Servicios<Perfil>();

                // The lookup is by one id but still returns a list, so callers pick the element
                // themselves.
                var _PerfilId = new MySqlParameter("_PerfilId", PerfilId);

                return servicios.Select("spPerfilesConsultar", _PerfilId);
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
                // Parameterless procedure returning a single integer, read without going through
                // Servicios.
                return BaseDatos.Get().ExecuteScalarInteger("spPerfilesConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int Agregar(Perfil perfil)
        {
            try
            {
                var servicios = new Servicios<Perfil>();

                // Only Codigo and Nombre are sent; PerfilId is not, and Insert's int result is
                // returned unchanged.
                var _Codigo = new MySqlParameter("_Codigo", perfil.Codigo);
                var _Nombre = new MySqlParameter("_Nombre", perfil.Nombre);

                return servicios.Insert("spPerfilesAgregar", perfil, _Codigo, _Nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int Agregar(string baseDatos, Perfil perfil)
        {
            try
            {
                var servicios = new Servicios<Perfil>();

                var _Codigo = new MySqlParameter("_Codigo", perfil.Codigo);
                var _Nombre = new MySqlParameter("_Nombre", perfil.Nombre);

                // The name is built as baseDatos + "." + "spPerfilesAgregar", so baseDatos
                // "empresa2" calls empresa2.spPerfilesAgregar. A null baseDatos joins as empty and
                // gives ".spPerfilesAgregar". The string goes into the procedure name as-is and is
                // not sent as a parameter.
                return servicios.Insert(baseDatos + "." + "spPerfilesAgregar", perfil, _Codigo, _Nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Modificar(Perfil perfil)
        {
            try
            {
                var servicios = new Servicios<Perfil>();

                // PerfilId comes first, then the same two fields Agregar sends.
                var _PerfilId = new MySqlParameter("_PerfilId", perfil.PerfilId);
                var _Codigo = new MySqlParameter("_Codigo", perfil.Codigo);
                var _Nombre = new MySqlParameter("_Nombre", perfil.Nombre);

                servicios.Update("spPerfilesModificar", perfil, _PerfilId, _Codigo, _Nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
       
        public void Eliminar(int provinciaId)
        {
            try
            {
                var servicios = new Servicios<Perfil>();

                // The argument named provinciaId is the profile id and is sent as _PerfilId.
                var _PerfilId = new MySqlParameter("_PerfilId", provinciaId);

                servicios.Execute("spPerfilesEliminar", _PerfilId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }         
    }
}
