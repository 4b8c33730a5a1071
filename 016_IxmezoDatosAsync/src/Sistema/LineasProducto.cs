/*
 * Exposes product-line data operations: each method builds named MySQL parameters and runs one
 * stored procedure, either through a new Servicios<LineaProducto> or, for suggested codes, through
 * the shared BaseDatos instance. Most queries come in pairs. One overload filters by the given
 * value alone, and the other also passes an establishment id and calls the stored procedure whose
 * name ends in PorEstablecimiento. Callers reach the methods through Get, which hands back the
 * instance held by Singleton. Every failure inside a call is rethrown as a BaseDatosException
 * built from the original message alone, so callers deal with one exception type.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Async.Sistema {
    /// <summary>
    /// The constructor is private, so instances come only through Get. The class declares no
    /// fields, so the shared instance carries no state from one call to the next.
    /// </summary>
    public class LineasProducto {
        LineasProducto() {}

        /// <summary>
        /// Every caller receives whatever Singleton&lt;LineasProducto&gt;.Instancia holds, so all
        /// the methods below run on that one shared object.
        /// </summary>
        public static LineasProducto Get() {
            return Singleton<LineasProducto>.Instancia;
        }

        /// <summary>
        /// The genre string goes to the stored procedure unchanged as _GeneroProducto; any
        /// filtering or ordering happens inside the procedure, not in this method.
        /// </summary>
        public List<LineaProducto> ConsultarOrdenCodigo(String Genero)
        {
            try
            {
                // A new Servicios object is built on each call rather than kept in a field, so no
                // method here depends on another having run first.
                Servicios<LineaProducto> bd = new Servicios<LineaProducto>();

                MySqlParameter parameter = new MySqlParameter("_GeneroProducto", Genero);

                return bd.Select("spLineasProductoConsultarOrdenCodigo", parameter);
            }
            catch (Exception ex)
            {
                // Only ex.Message is passed on, so the original exception object, its type and its
                // stack trace are not handed to BaseDatosException here.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Establishment-scoped variant of the overload above: it adds _EstablecimientoId and
        /// switches to the PorEstablecimiento procedure, with each value bound by its parameter
        /// name.
        /// </summary>
        public List<LineaProducto> ConsultarOrdenCodigo(Int32 _EstablecimientoId, String Genero) {
            try {
                Servicios<LineaProducto> bd = new Servicios<LineaProducto>();

                MySqlParameter establecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parameter = new MySqlParameter("_GeneroProducto", Genero);

                return bd.Select("spLineasProductoConsultarOrdenCodigoPorEstablecimiento", establecimientoId, parameter);
            }
            catch ( Exception ex )	{
                throw new BaseDatosException( ex.Message );
            }
        }

        /// <summary>
        /// Same shape as the code-ordered query; only the procedure name differs, so any difference
        /// in the result comes from spLineasProductoConsultarOrdenNombre.
        /// </summary>
        public List<LineaProducto> ConsultarOrdenNombre(String Genero)
        {
            try
            {
                Servicios<LineaProducto> bd = new Servicios<LineaProducto>();

                MySqlParameter parameter = new MySqlParameter("_GeneroProducto", Genero);

                return bd.Select("spLineasProductoConsultarOrdenNombre", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<LineaProducto> ConsultarOrdenNombre(Int32 _EstablecimientoId, String Genero) {
            try {
                Servicios<LineaProducto> bd = new Servicios<LineaProducto>();

                MySqlParameter establecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parameter = new MySqlParameter("_GeneroProducto", Genero);

                return bd.Select("spLineasProductoConsultarOrdenNombrePorEstablecimiento", establecimientoId, parameter);
            }
            catch ( Exception ex )	{
                throw new BaseDatosException( ex.Message );
            }
        }

        /// <summary>
        /// Looks lines up by code, but the result is a list, so the caller must handle zero or
        /// several entries itself.
        /// </summary>
        public List<LineaProducto> ConsultarPorCodigo(String codigo) {
            try {
                Servicios<LineaProducto> bd = new Servicios<LineaProducto>();

                MySqlParameter codigoP = new MySqlParameter("_Codigo", codigo);

                return bd.Select("spLineasProductoConsultarPorCodigo", codigoP);
            }
            catch ( Exception ex )	{
                throw new BaseDatosException( ex.Message );
            }
        }

        public List<LineaProducto> ConsultarPorCodigo(Int32 _EstablecimientoId, String codigo) {
            try {
                Servicios<LineaProducto> bd = new Servicios<LineaProducto>();

                MySqlParameter establecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter codigoP = new MySqlParameter("_Codigo", codigo);

                return bd.Select("spLineasProductoConsultarPorCodigoPorEstablecimiento", establecimientoId, codigoP);
            }
            catch ( Exception ex )	{
                throw new BaseDatosException( ex.Message );
            }
        }

        /// <summary>
        /// Sends the name unchanged as _Nombre; whether this is an exact or a partial match is
        /// decided by the procedure.
        /// </summary>
        public List<LineaProducto> ConsultarPorNombre(String _Nombre) {
            try {
                Servicios<LineaProducto> bd = new Servicios<LineaProducto>();

                MySqlParameter nombre = new MySqlParameter("_Nombre", _Nombre);

                return bd.Select("spLineasProductoConsultarPorNombre", nombre);
            }
            catch ( Exception ex )	{
                throw new BaseDatosException( ex.Message );
            }
        }

        public List<LineaProducto> ConsultarPorNombre(Int32 _EstablecimientoId, String _Nombre) {
            try {
                Servicios<LineaProducto> bd = new Servicios<LineaProducto>();

                MySqlParameter establecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter nombre = new MySqlParameter("_Nombre", _Nombre);

                return bd.Select("spLineasProductoConsultarPorNombrePorEstablecimiento", establecimientoId, nombre);
            }
            catch ( Exception ex )	{
                throw new BaseDatosException( ex.Message );
            }
        }

        /// <summary>
        /// Even this id lookup returns a List&lt;LineaProducto&gt;; no unwrapping to a single row
        /// happens here.
        /// </summary>
        public List<LineaProducto> Consultar(Int32 LineaProductoId) {
            try {
                Servicios<LineaProducto> bd = new Servicios<LineaProducto>();

                MySqlParameter id = new MySqlParameter("_LineaProductoId", LineaProductoId);

                return bd.Select("spLineasProductoConsultar", id);
            }
            catch ( Exception ex )	{
                throw new BaseDatosException( ex.Message );
            }
        }

        /// <summary>
        /// The suggested code comes from a scalar procedure called through BaseDatos.Get() rather
        /// than Servicios, so ExecuteScalarInteger is what turns the result into an Int32.
        /// </summary>
        public Int32 CodigoSugerido() {
            try {
                return BaseDatos.Get().ExecuteScalarInteger("spLineasProductoConsultarCodigoSugerido");
            }
            catch ( Exception ex )	{
                throw new BaseDatosException( ex.Message );
            }
        }

        /// <summary>
        /// Scoped version of CodigoSugerido: the only change is the _EstablecimientoId parameter
        /// and the PorEstablecimiento procedure.
        /// </summary>
        public Int32 CodigoSugerido(Int32 _EstablecimientoId) {
            try {
                MySqlParameter establecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                return BaseDatos.Get().ExecuteScalarInteger("spLineasProductoConsultarCodigoSugeridoPorEstablecimiento", establecimientoId);
            }
            catch ( Exception ex )	{
                throw new BaseDatosException( ex.Message );
            }
        }

        /// <summary>
        /// Sends code, name and genre, and passes the entity itself to Insert along with them; the
        /// Int32 from Insert is returned unchanged. LineaProductoId is not among the parameters
        /// sent.
        /// </summary>
        public Int32 Agregar(LineaProducto lineaProducto) {
            try {
                Servicios<LineaProducto> bd = new Servicios<LineaProducto>();

                MySqlParameter codigo = new MySqlParameter("_Codigo", lineaProducto.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", lineaProducto.Nombre);
                MySqlParameter _GeneroProducto = new MySqlParameter("_GeneroProducto", lineaProducto.GeneroProducto);

                return bd.Insert("spLineasProductoAgregar", lineaProducto, codigo, nombre, _GeneroProducto);
            }
            catch ( Exception ex )	{
                throw new BaseDatosException( ex.Message );
            }
        }

        /// <summary>
        /// Unlike Agregar, this sends LineaProductoId as well, to pick the row, and passes no
        /// entity to Update; nothing is returned.
        /// </summary>
        public void Modificar(LineaProducto lineaProducto) {
            try {
                Servicios<LineaProducto> bd = new Servicios<LineaProducto>();

                MySqlParameter lineaProductoId = new MySqlParameter("_LineaProductoId", lineaProducto.LineaProductoId);
                MySqlParameter codigo = new MySqlParameter("_Codigo", lineaProducto.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", lineaProducto.Nombre);
                MySqlParameter _GeneroProducto = new MySqlParameter("_GeneroProducto", lineaProducto.GeneroProducto);

                bd.Update("spLineasProductoModificar", lineaProductoId, codigo, nombre, _GeneroProducto);
            }
            catch ( Exception ex )	{
                throw new BaseDatosException( ex.Message );
            }
        }

        /// <summary>
        /// Deletes through Execute using only the id; the P suffix keeps the parameter variable
        /// apart from the int argument of the same name.
        /// </summary>
        public void Eliminar(Int32 lineaProductoId) {
            try {
                Servicios<LineaProducto> bd = new Servicios<LineaProducto>();

                MySqlParameter lineaProductoIdP = new MySqlParameter("_LineaProductoId", lineaProductoId);

                bd.Execute("spLineasProductoEliminar", lineaProductoIdP);
            }
            catch ( Exception ex )	{
                throw new BaseDatosException( ex.Message );
            }
        }
    }
}
