using System.Collections.Generic;
using Ixmezo.Datos.Sistema;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Sistema
{
    using System;
    using Entorno;
    using Ixmezo.Clases;
    /// <summary>
    /// Business rules for transaction codes; codes are compared case-insensitively against the
    /// TRANSACCIONES constants in Corregir.
    /// </summary>
    public class Transacciones
    {
        /// <summary>
        /// Constructor privado de la clase.
        /// </summary>
        private Transacciones()
        {
        }

        /// <summary>
        /// Método que devuelve una instancia a la clase.
        /// </summary>
        /// <returns>Una instancia a la clase Transacciones.</returns>
        public static Transacciones Get()
        {
            return Singleton<Transacciones>.Instancia;
        }



        #region Métodos



        /// <summary>
        /// Método para consultar las transacciones ordenadas por código.
        /// </summary>
        /// <returns>Las transacciones.</returns>
        /// <exception cref="NegocioException">Sucede cuando no se cumple la regla de negocio correspondiente.</exception>
        public List<Transaccion> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Transacciones.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Método para consultar las transacciones ordenadas por nombre.
        /// </summary>
        /// <returns>Las transacciones.</returns>
        /// <exception cref="NegocioException">Sucede cuando no se cumple la regla de negocio correspondiente.</exception>
        public List<Transaccion> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Transacciones.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException (ex.Message);
            }
        }

        /// <summary>
        /// Método para consultar una transacción por el código.
        /// </summary>
        /// <returns>La transaccion.</returns>
        /// <exception cref="NegocioException">Sucede cuando no se cumple la regla de negocio correspondiente.</exception>
        public List<Transaccion> ConsultarPorCodigo(string codigo)
        {
            try
            {
                // Rejects null and empty codes before any database call.
                if (string.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }

                List<Transaccion> transacciones = Ixmezo.Datos.Async.Sistema.Transacciones.Get().ConsultarPorCodigo(codigo);

                // Si devuelve 0 y se ejecuta el programa como root
                // se crea la transaccion si no existe
                if (transacciones.Count <= 0)
                {
                    // Only the root login auto-creates a missing code, stored in lower case; other
                    // users simply get an empty list back.
                    if (Variables.Login.ToLower().Equals("root"))
                    {
                        Transaccion transaccion = new Transaccion();
                        transaccion.Codigo = codigo.ToLower();
                        Datos.Async.Sistema.Transacciones.Get().Agregar(transaccion);
                    }
                }

                // Queried again so the caller receives the row just created for root, or an empty
                // list otherwise.
                return Ixmezo.Datos.Async.Sistema.Transacciones.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Método para consultar una transacción.
        /// </summary>
        /// <returns>La transacción.</returns>
        /// <exception cref="NegocioException">Sucede cuando no se cumple la regla de negocio correspondiente.</exception>
        public List<Transaccion> Consultar(int TransaccionId)
        {
            try
            {
                // Zero and negative identifiers are rejected without touching the database.
                if (TransaccionId <= 0)
                {
                    throw new NegocioException("Seleccione un transaccion.");
                }

                return Ixmezo.Datos.Async.Sistema.Transacciones.Get().Consultar(TransaccionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Método para agregar transacciones.
        /// </summary>
        /// <param name="codigo">El código de la transacción.</param>
        /// <returns>int.</returns>
        /// <exception cref="NegocioException">Sucede cuando no se cumple la regla de negocio correspondiente.</exception>
        public int Agregar(string codigo)
        {
            try
            {
                // Opened before validation so the duplicate check and the insert share one
                // transaction.
                bool bandera = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                if (string.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }
 
                Ixmezo.Entidades.Transaccion transaccion = new Ixmezo.Entidades.Transaccion();
                // The data layer is queried directly so the lookup never inserts the code before
                // the duplicate check.
                List<Ixmezo.Entidades.Transaccion> transacciones = Ixmezo.Datos.Async.Sistema.Transacciones.Get().ConsultarPorCodigo(codigo);
                if (transacciones.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
                }

                transaccion.Codigo = codigo;
                int id = Ixmezo.Datos.Async.Sistema.Transacciones.Get().Agregar(transaccion);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(bandera);
                 return id;
            }
            catch (Exception ex)
            {
                throw new NegocioException (ex.Message);
            }
        }

        /// <summary>
        /// Método para modificar una transacción.
        /// </summary>
        /// <param name="transaccionId">El identificador de la transacción.</param>
        /// <param name="codigo">El código de la transacción.</param>
        /// <exception cref="NegocioException">Sucede cuando no se cumple la regla de negocio correspondiente.</exception>
        public void Modificar(int transaccionId, string codigo)
        {
            try
            {
                bool bandera = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                if (transaccionId <= 0)
                {
                    throw new NegocioException("Seleccione un banco.");
                }

                if (string.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }
 
                // Both lookups run inside the open transaction; the code lookup only reads from
                // the data layer.
                List<Transaccion> transacciones = Ixmezo.Datos.Async.Sistema.Transacciones.Get().ConsultarPorCodigo(codigo);
                List<Transaccion> transaccionActual = Get().Consultar(transaccionId);
                // More than one row for the same code means the data already breaks uniqueness, so
                // the change is refused.
                if (transacciones.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + transacciones.Count + " o más registros");
                }

                if (transacciones.Count == 1)
                {
                    // A single match is allowed only when it is the row being modified, so keeping
                    // the same code is not a duplicate.
                    if (transacciones[0].TransaccionId != transaccionActual[0].TransaccionId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }

                // The loaded entity is changed and saved, so any other fields it holds are written
                // back as read.
                transaccionActual[0].Codigo = codigo;
                Ixmezo.Datos.Async.Sistema.Transacciones.Get().Modificar(transaccionActual[0]);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(bandera);
           }
            catch (Exception ex)
            {
                throw new NegocioException (ex.Message);
            }
        }

        /// <summary>
        /// Método para eliminar un transaccion.
        /// </summary>
        /// <param name="transaccionId">El identificador de la transacción.</param>
        /// <exception cref="NegocioException">Sucede cuando no se cumple la regla de negocio correspondiente.</exception>
        public void Eliminar(int transaccionId)
        {
            try
            {
                bool bandera = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                // Zero or negative identifiers are refused before the delete is attempted.
                if (transaccionId <= 0)
                {
                    throw new NegocioException("Seleccione un banco.");
                }

                Ixmezo.Datos.Async.Sistema.Transacciones.Get().Eliminar(transaccionId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(bandera);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Método para corregir las transacciones.
        /// </summary>
        /// <exception cref="NegocioException">Sucede cuando no se cumple la regla de negocio correspondiente.</exception>
        public void Corregir()
        {
            try
            {
                bool bandera = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                
                // Loaded once before the loop; codes added during the loop are not in this list,
                // and TRANSACCIONES names are unique, so none is added twice.
                List<Transaccion> transacciones = Ixmezo.Datos.Async.Sistema.Transacciones.Get().ConsultarOrdenCodigo();
                string[] enum_transacciones = Enum.GetNames(typeof(Constantes.TRANSACCIONES));
                
                foreach (string transaccion_str in enum_transacciones)
                {
                    bool existe = false;
                    foreach (Transaccion transaccion in transacciones)
                    {
                        // Case is ignored on both sides, so "Agregar" and "agregar" count as the
                        // same code.
                        if (transaccion.Codigo.ToLower() == transaccion_str.ToLower())
                        {
                            existe = true;
                        }
                    }

                    // Only names missing from the table are added, which makes repeated runs
                    // insert nothing new.
                    if (!existe)
                    {
                        Transaccion transaccion_nuevo_reg = new Transaccion();
                        // An identifier of 0 marks a new record for the insert.
                        transaccion_nuevo_reg.TransaccionId = 0;
                        // Stored in lower case, the same form the root auto-create in
                        // ConsultarPorCodigo uses.
                        transaccion_nuevo_reg.Codigo = transaccion_str.ToLower();
                        Ixmezo.Datos.Async.Sistema.Transacciones.Get().Agregar(transaccion_nuevo_reg);
                    }
                }

                // All inserts commit together; a failure on any of them reaches the catch before
                // confirmation.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(bandera);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #endregion
    }
}
