/*
 * Reads and writes report definitions through stored procedures, using one Servicios<Reporte> per
 * call and no fields, so calls share no state. Listings are scoped by ModuloId, while the code and
 * id lookups, insert, update and delete work without a module filter. A definition carries file
 * name, procedure name, DataSet, Activo and Origen alongside code and name, and Agregar and
 * Modificar send all of them. Every failure becomes a BaseDatosException that holds only the
 * original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Reportes
    {
        private Reportes() { }

        public static Reportes Get() { return Singleton<Reportes>.Instancia; }

        /// <summary>
        /// Both listings need a module id and differ only in the procedure called, one for code
        /// order and one for name order.
        /// </summary>
        public List<Reporte> ConsultarOrdenCodigo(int _ModuloId)
        {
            try
            {
                Servicios<Reporte> datos = new Servicios<Reporte>();
                MySqlParameter ModuloId = new MySqlParameter("_ModuloId", _ModuloId);

                return datos.Select("spReportesConsultarOrdenCodigo", ModuloId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Reporte> ConsultarOrdenNombre(int _ModuloId)
        {
            try
            {
                Servicios<Reporte> datos = new Servicios<Reporte>();
                MySqlParameter ModuloId = new MySqlParameter("_ModuloId", _ModuloId);

                return datos.Select("spReportesConsultarOrdenNombre", ModuloId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the listings, the code lookup sends no ModuloId, so the code is matched without a
        /// module filter.
        /// </summary>
        public List<Reporte> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<Reporte> datos = new Servicios<Reporte>();
                MySqlParameter Codigo = new MySqlParameter("_Codigo", codigo);

                return datos.Select("spReportesConsultarPorCodigo", Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up by ReporteId and returns a list even for a single id.
        /// </summary>
        public List<Reporte> Consultar(int _ReporteId)
        {
            try
            {
                Servicios<Reporte> datos = new Servicios<Reporte>();
                MySqlParameter ReporteId = new MySqlParameter("_ReporteId", _ReporteId);

                return datos.Select("spReportesConsultar", ReporteId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// No module is passed, so the suggested code is one value regardless of ModuloId.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spReportesConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Eight parameters are built from the report and passed with it to Insert. ReporteId is
        /// not among them, and the int from Insert is returned as is.
        /// </summary>
        public int Agregar(Reporte _Reporte)
        {
            try
            {
                Servicios<Reporte> datos = new Servicios<Reporte>();
                MySqlParameter ModuloId = new MySqlParameter("_ModuloId", _Reporte.ModuloId);
                MySqlParameter Codigo = new MySqlParameter("_Codigo", _Reporte.Codigo);
                MySqlParameter Nombre = new MySqlParameter("_Nombre", _Reporte.Nombre);
                MySqlParameter NombreArchivo = new MySqlParameter("_NombreArchivo", _Reporte.NombreArchivo);
                MySqlParameter NombreProcedimiento = new MySqlParameter("_NombreProcedimiento", _Reporte.NombreProcedimiento);
                MySqlParameter DataSet = new MySqlParameter("_DataSet", _Reporte.DataSet);
                MySqlParameter Activo = new MySqlParameter("_Activo", _Reporte.Activo);
                MySqlParameter Origen = new MySqlParameter("_Origen", _Reporte.Origen);

                return datos.Insert("spReportesAgregar", _Reporte, ModuloId, Codigo, Nombre, NombreArchivo, NombreProcedimiento, DataSet, Activo, Origen);
            }
            catch (Exception ex)
            {
                // Any exception raised inside Insert is rethrown here with just its message.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the same eight fields as Agregar, with ReporteId first. Every value is sent
        /// whether or not it changed, so fields left unset on the object go out with whatever
        /// default they hold.
        /// </summary>
        public void Modificar(Reporte _Reporte)
        {
            try
            {
                Servicios<Reporte> datos = new Servicios<Reporte>();
                MySqlParameter ReporteId = new MySqlParameter("_ReporteId", _Reporte.ReporteId);
                MySqlParameter ModuloId = new MySqlParameter("_ModuloId", _Reporte.ModuloId);
                MySqlParameter Codigo = new MySqlParameter("_Codigo", _Reporte.Codigo);
                MySqlParameter Nombre = new MySqlParameter("_Nombre", _Reporte.Nombre);
                MySqlParameter NombreArchivo = new MySqlParameter("_NombreArchivo", _Reporte.NombreArchivo);
                MySqlParameter NombreProcedimiento = new MySqlParameter("_NombreProcedimiento", _Reporte.NombreProcedimiento);
                MySqlParameter DataSet = new MySqlParameter("_DataSet", _Reporte.DataSet);
                MySqlParameter Activo = new MySqlParameter("_Activo", _Reporte.Activo);
                MySqlParameter Origen = new MySqlParameter("_Origen", _Reporte.Origen);

                datos.Update("spReportesModificar", _Reporte, ReporteId, ModuloId, Codigo, Nombre, NombreArchivo, NombreProcedimiento, DataSet, Activo, Origen);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The provinciaId argument is sent as _ReporteId, and nothing is returned.
        /// </summary>
        public void Eliminar(int provinciaId)
        {
            try
            {
                Servicios<Reporte> datos = new Servicios<Reporte>();
                MySqlParameter ReporteId = new MySqlParameter("_ReporteId", provinciaId);

                datos.Execute("spReportesEliminar", ReporteId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
