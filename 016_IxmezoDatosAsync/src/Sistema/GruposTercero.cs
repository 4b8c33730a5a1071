/*
 * Reads and writes GrupoTercero rows through stored procedures, each reached through the shared
 * instance that Get returns. Both ordered listings take two bool flags and turn each into the
 * string "S" or "N" before sending it, so the procedure receives text, not a boolean. The other
 * lookups pass their argument straight through. Inserts, updates and deletes build parameters from
 * the entity and hand them to a new Servicios<GrupoTercero>. Every method rethrows any failure as
 * BaseDatosException with only the message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{

    public class GruposTercero
    {
        /// <summary>
        /// Private, so instances come only from Get.
        /// </summary>
        private GruposTercero() { }

        /// <summary>
        /// Hands back Singleton&lt;GruposTercero&gt;.Instancia each time; callers share whatever
        /// that returns.
        /// </summary>
        public static GruposTercero Get()
        { return Singleton<GruposTercero>.Instancia; }

        public List<GrupoTercero> ConsultarOrdenCodigo(bool _Cliente, bool _Proveedor)
        {
            // Any exception here, from the flag mapping onward, becomes a BaseDatosException
            // holding just the message text.
            try
            {
                // Both flags start as "N" and switch to "S" only when the matching bool is true;
                // for example, _Cliente true and _Proveedor false send _Cliente = "S" and
                // _Proveedor = "N".
                string _ClienteParametro = "N";
                string _ProveedorParametro = "N";

                if (_Cliente)
                {
                    _ClienteParametro = "S";
                }

                if (_Proveedor)
                {
                    _ProveedorParametro = "S";
                }

                Servicios<GrupoTercero> _Consulta = new Servicios<GrupoTercero>();
                MySqlParameter _ClienteP = new MySqlParameter("_Cliente", _ClienteParametro);
                MySqlParameter _ProveedorP = new MySqlParameter("_Proveedor", _ProveedorParametro);
                // Both flags are always sent, so false reaches the procedure as "N" rather than
                // being left out.
                List<GrupoTercero> _Lista = _Consulta.Select("spGruposTerceroConsultarOrdenCodigo", _ClienteP, _ProveedorP);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Uses the same S/N mapping as ConsultarOrdenCodigo; only the procedure name differs, so a
        /// change to the mapping has to be made in both methods.
        /// </summary>
        public List<GrupoTercero> ConsultarOrdenNombre(bool _Cliente, bool _Proveedor)
        {
            try
            {
                string _ClienteParametro = "N";
                string _ProveedorParametro = "N";

                if (_Cliente)
                {
                    _ClienteParametro = "S";
                }

                if (_Proveedor)
                {
                    _ProveedorParametro = "S";
                }

                Servicios<GrupoTercero> _Consulta = new Servicios<GrupoTercero>();
                MySqlParameter _ClienteP = new MySqlParameter("_Cliente", _ClienteParametro);
                MySqlParameter _ProveedorP = new MySqlParameter("_Proveedor", _ProveedorParametro);
                List<GrupoTercero> _Lista = _Consulta.Select("spGruposTerceroConsultarOrdenNombre", _ClienteP, _ProveedorP);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// The code string is bound as _Codigo without any check on its content.
        /// </summary>
        public List<GrupoTercero> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<GrupoTercero> _Consulta = new Servicios<GrupoTercero>();
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", codigo);
                List<GrupoTercero> _Lista = _Consulta.Select("spGruposTerceroConsultarPorCodigo", _Codigo);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// The argument named BodegaId is bound as _GrupoTerceroId, so callers pass a GrupoTercero
        /// id; the match comes back inside a list.
        /// </summary>
        public List<GrupoTercero> Consultar(int BodegaId)
        {
            try
            {
                Servicios<GrupoTercero> _Consulta = new Servicios<GrupoTercero>();
                MySqlParameter _BodegaId = new MySqlParameter("_GrupoTerceroId", BodegaId);
                List<GrupoTercero> _Lista = _Consulta.Select("spGruposTerceroConsultar", _BodegaId);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        public int CodigoSugerido()
        {
            try
            {
                // Calls BaseDatos directly for a single integer instead of going through
                // Servicios.
                int _Codigo = BaseDatos.Get().ExecuteScalarInteger("spGruposTerceroConsultarCodigoSugerido");

                return _Codigo;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Cliente and Proveedor are sent as the entity holds them, without the S/N conversion that
        /// the listing methods apply.
        /// </summary>
        public int Agregar(GrupoTercero grupoTercero)
        {
            try
            {
                Servicios<GrupoTercero> _Insertar = new Servicios<GrupoTercero>();
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", grupoTercero.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", grupoTercero.Nombre);
                MySqlParameter _Cliente = new MySqlParameter("_Cliente", grupoTercero.Cliente);
                MySqlParameter _Proveedor = new MySqlParameter("_Proveedor", grupoTercero.Proveedor);
                // The entity is handed to Insert along with the four parameters, and the returned
                // int goes back to the caller unchanged.
                int _Id = _Insertar.Insert("spGruposTerceroAgregar", grupoTercero, _Codigo, _Nombre, _Cliente, _Proveedor);

                return _Id;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        public void Modificar(GrupoTercero GrupoTercero)
        {
            try
            {
                Servicios<GrupoTercero> _Update = new Servicios<GrupoTercero>();
                // The id parameter leads the list, followed by the same four fields that Agregar
                // sends.
                MySqlParameter _GrupoTerceroId = new MySqlParameter("_GrupoTerceroId", GrupoTercero.GrupoTerceroId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", GrupoTercero.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", GrupoTercero.Nombre);
                MySqlParameter _Cliente = new MySqlParameter("_Cliente", GrupoTercero.Cliente);
                MySqlParameter _Proveedor = new MySqlParameter("_Proveedor", GrupoTercero.Proveedor);
                _Update.Update("spGruposTerceroModificar", _GrupoTerceroId, _Codigo, _Nombre, _Cliente, _Proveedor);
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Sends only _GrupoTerceroId to Execute; no result is returned, so any failure shows up
        /// only as a BaseDatosException.
        /// </summary>
        public void Eliminar(int GrupoTerceroId)
        {
            try
            {
                Servicios<GrupoTercero> _Eliminar = new Servicios<GrupoTercero>();
                MySqlParameter _GrupoTerceroId = new MySqlParameter("_GrupoTerceroId", GrupoTerceroId);
                _Eliminar.Execute("spGruposTerceroEliminar", _GrupoTerceroId);
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }
    }
}
