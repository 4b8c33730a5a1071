/*
 * Business operations on farms, plus three XML imports. Queries forward to the async data class.
 * Agregar, Modificar and Eliminar each open a transaction through BaseDatos, tagged with their own
 * transaction constant and the farm-management permission; they confirm it after the data calls
 * and cancel it on any exception before rethrowing as NegocioException. The imports read files
 * from the program folder through Leer and add rows one at a time without a transaction.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Fincas
    {
        private Fincas()
        {
        }

        public static Fincas Get()
        {
            return Singleton<Fincas>.Instancia;
        }

        public List<Ixmezo.Entidades.Finca> Consultar(int _FincaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Fincas.Get().Consultar(_FincaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Finca> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Fincas.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int CodigoSugerido()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Fincas.Get().CodigoSugerido();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A new farm, tied to the supplier that works it.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.Finca finca, int terceroProveedorId)
        {
            try
            {
                // The flag returned here is what ConfirmarTransaccion later receives. The farm
                // insert and the supplier link below both run inside this transaction, so a failed
                // link also cancels the new farm.
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.SISTEMA_FINCAS_AGREGAR, Entorno.Constantes.PERMISOS.SISTEMA_FINCAS_GESTIONAR);
                // The new id is written back onto the caller's finca object before it is used for
                // the link, so the caller sees it too.
                finca.FincaId = Ixmezo.Datos.Async.Sistema.Fincas.Get().Agregar(finca);
                Ixmezo.Datos.Async.Sistema.FincaPorTerceroProveedor.Get().Agregar(new Ixmezo.Entidades.Finca_TerceroProveedor { FincaId = finca.FincaId, TerceroProveedorId = terceroProveedorId });
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
                return finca.FincaId;
            }
            catch (Exception ex)
            {
                Ixmezo.Datos.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(Ixmezo.Entidades.Finca finca)
        {
            try
            {
                // Follows the same transaction pattern as Agregar, with a single data call in
                // between.
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.SISTEMA_FINCAS_MODIFICAR, Entorno.Constantes.PERMISOS.SISTEMA_FINCAS_GESTIONAR);
                Ixmezo.Datos.Async.Sistema.Fincas.Get().Modificar(finca);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                Ixmezo.Datos.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int fincaId)
        {
            try
            {
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.SISTEMA_FINCAS_ELIMINAR, Entorno.Constantes.PERMISOS.SISTEMA_FINCAS_GESTIONAR);
                Ixmezo.Datos.Async.Sistema.Fincas.Get().Eliminar(fincaId);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                Ixmezo.Datos.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }
    

        /// <summary>
        /// The rows of a table of a file beside the program.
        /// </summary>
        private static System.Data.DataRowCollection Leer(string archivo, string tabla)
        {
            // ReadXml infers tables and columns from the file, and a missing file throws.
            // Tables[tabla] gives null when the file has no element of that name, so reading Rows
            // then throws. Callers wrap both failures into NegocioException.
            System.Data.DataSet datos = new System.Data.DataSet();
            datos.ReadXml(System.IO.Path.Combine(Ixmezo.Entorno.Variables.PathAplicacion, archivo));
            return datos.Tables[tabla].Rows;
        }

        /// <summary>
        /// Adds the farms of Fincas.xml (Codigo, Nombre, Notas) whose code is not entered yet.
        /// </summary>
        public void Importar()
        {
            try
            {
                // A farm is added only when no farm with the row's Codigo exists yet. Each insert
                // stands on its own: if one row fails, the rows before it stay added, and running
                // the import again skips them by their code.
                foreach (System.Data.DataRow fila in Leer("Fincas.xml", "finca"))
                    if (Ixmezo.Datos.Async.Sistema.Fincas.Get().ConsultarPorCodigo(fila["Codigo"].ToString()).Count == 0)
                        Ixmezo.Datos.Async.Sistema.Fincas.Get().Agregar(new Ixmezo.Entidades.Finca { Codigo = fila["Codigo"].ToString(), Nombre = fila["Nombre"].ToString(), Notas = fila["Notas"].ToString() });
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Adds the supplier groups of GruposTerceros.xml (Codigo, Nombre) whose code is not entered yet.
        /// </summary>
        public void ImportarGrupos()
        {
            try
            {
                // Groups are matched by Codigo, as farms are in Importar. Every new group gets
                // fixed flags: Proveedor and Activo are "S", Cliente and RecargoCompra are "N".
                // This is the same S/N coding that FormatosDocumentos uses for true and false.
                foreach (System.Data.DataRow fila in Leer("GruposTerceros.xml", "grupoTercero"))
                    if (Ixmezo.Datos.Async.Sistema.GruposTercero.Get().ConsultarPorCodigo(fila["Codigo"].ToString()).Count == 0)
                        Ixmezo.Datos.Async.Sistema.GruposTercero.Get().Agregar(new Ixmezo.Entidades.GrupoTercero { Codigo = fila["Codigo"].ToString(), Nombre = fila["Nombre"].ToString(), Cliente = "N", Proveedor = "S", Activo = "S", RecargoCompra = "N" });
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Ties each supplier of Encuestas.xml (Identificacion, CodigoEncuesta) to its survey.
        /// </summary>
        public void ImportarEncuesta()
        {
            try
            {
                foreach (System.Data.DataRow fila in Leer("Encuestas.xml", "terceroEncuesta"))
                {
                    // Both lookups may return several rows; only the first row of each is used.
                    var terceros = Ixmezo.Datos.Async.Sistema.Terceros.Get().ConsultarPorIdentificacion(fila["Identificacion"].ToString());
                    var encuestas = Ixmezo.Datos.Async.Farming.Encuestas.Get().ConsultarPorCodigo(fila["CodigoEncuesta"].ToString());
                    // A row whose identification or survey code matches nothing is skipped without
                    // error. No existing link is looked up, so importing the same file twice adds
                    // each pair again.
                    if (terceros.Count > 0 && encuestas.Count > 0)
                        Ixmezo.Datos.Async.Farming.TerceroPorEncuesta.Get().Agregar(new Ixmezo.Entidades.Farming.Tercero_Encuesta { TerceroId = terceros[0].TerceroId, EncuestaId = encuestas[0].EncuestaId });
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
