/*
 * Business operations on product lines: querying, adding, changing and removing, all through
 * Ixmezo.Datos.Async.Sistema.LineasProducto. Failures are rethrown as NegocioException carrying
 * only the message. Modificar builds on Consultar, reading the stored line before writing it back.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class LineasProducto
    {
        private LineasProducto()
        {
        }

        public static LineasProducto Get()
        {
            return Singleton<LineasProducto>.Instancia;
        }

        public List<Ixmezo.Entidades.LineaProducto> Consultar(int LineaProductoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.LineasProducto.Get().Consultar(LineaProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Genero is passed to the data layer as given; GeneroProducto in this document supplies
        /// the words "Fisico" and "Servicio".
        /// </summary>
        public List<Ixmezo.Entidades.LineaProducto> ConsultarOrdenNombre(string Genero)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.LineasProducto.Get().ConsultarOrdenNombre(Genero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int lineaProductoId)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.LineasProducto.Get().Eliminar(lineaProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public string CodigoSugerido()
        {
            try
            {
                // Unlike the establishment code, the data layer's value is returned as text with
                // no padding.
                return Ixmezo.Datos.Async.Sistema.LineasProducto.Get().CodigoSugerido().ToString();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(string codigo, string nombre, string genero)
        {
            try
            {
                // Only the code, name and kind are filled in; every other field of the new entity
                // keeps its default value.
                return Ixmezo.Datos.Async.Sistema.LineasProducto.Get().Agregar(new Ixmezo.Entidades.LineaProducto { Codigo = codigo, Nombre = nombre, GeneroProducto = genero });
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Changes the code and name of a line; its kind of product stays.
        /// </summary>
        public void Modificar(int lineaProductoId, string codigo, string nombre)
        {
            try
            {
                // The stored line is read first, so that its kind of product and every field not
                // set here are written back unchanged. If the id has no line, the list is empty,
                // indexing it throws, and the catch reports that as a NegocioException.
                Ixmezo.Entidades.LineaProducto linea = Consultar(lineaProductoId)[0];
                linea.Codigo = codigo;
                linea.Nombre = nombre;
                Ixmezo.Datos.Async.Sistema.LineasProducto.Get().Modificar(linea);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
