/*
 * Business-layer facade for reports: lookup by id or code, lists for a module ordered by code or
 * by name, add, modify, delete, and export of one report to an XML file. The query and change
 * methods forward to the data layer's Sistema.Reportes object. Exportar also fetches the report
 * there, then serializes it itself. Each of these methods rethrows any failure as a
 * NegocioException holding only the message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Reportes
    {
        private Reportes()
        {
        }

        public static Reportes Get()
        {
            return Singleton<Reportes>.Instancia;
        }

        public List<Ixmezo.Entidades.Reporte> Consultar(int _ReporteId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Reportes.Get().Consultar(_ReporteId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Reporte> ConsultarOrdenCodigo(int _ModuloId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Reportes.Get().ConsultarOrdenCodigo(_ModuloId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Reporte> ConsultarOrdenNombre(int _ModuloId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Reportes.Get().ConsultarOrdenNombre(_ModuloId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Reporte> ConsultarPorCodigo(string codigo)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Reportes.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(Ixmezo.Entidades.Reporte reporte)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Reportes.Get().Agregar(reporte);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(Ixmezo.Entidades.Reporte reporte)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.Reportes.Get().Modificar(reporte);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int reporteId)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.Reportes.Get().Eliminar(reporteId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Writes the report of the module to Reporte_[Codigo].xml in the folder given.
        /// </summary>
        public void Exportar(int moduloId, int reporteId, string directorio)
        {
            try
            {
                // Consultar returns a list, and Find keeps the first entry whose ModuloId equals
                // moduloId. If none matches, Find returns null, reading reporte.Codigo on the next
                // line throws, and the caller receives a NegocioException.
                Ixmezo.Entidades.Reporte reporte = Ixmezo.Datos.Async.Sistema.Reportes.Get().Consultar(reporteId).Find(r => r.ModuloId == moduloId);
                // The file name is "Reporte_" plus the report's Codigo plus ".xml", so Codigo R01
                // gives Reporte_R01.xml inside directorio. StreamWriter creates the file or
                // overwrites an existing one, and the using block disposes the writer even when
                // serialization throws.
                using (System.IO.StreamWriter archivo = new System.IO.StreamWriter(System.IO.Path.Combine(directorio, "Reporte_" + reporte.Codigo + ".xml")))
                    new System.Xml.Serialization.XmlSerializer(typeof(Ixmezo.Entidades.Reporte)).Serialize(archivo, reporte);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
