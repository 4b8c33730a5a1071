/*
 * Business rules for production-order types, built on the data-layer singleton
 * Datos.Async.Sistema.TiposOrdenProduccion. List queries fetch the full catalog from that layer,
 * ordered by code or by name, and then filter it in memory by active flag and product type.
 * Agregar and Modificar open a BaseDatos transaction, check that the code is unique, write the
 * record, write its active flag in a second call, and then confirm the transaction. Most methods
 * catch any exception and rethrow it as a NegocioException that carries only the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Datos;
using Ixmezo.Datos.Sistema;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Sistema
{
    public class TiposOrdenProduccion
    {
        /// <summary>
        /// The private constructor means callers cannot create instances themselves, so every
        /// caller goes through Get and shares the Singleton instance.
        /// </summary>
        private TiposOrdenProduccion() { }

        public static TiposOrdenProduccion Get()
        {
            return Singleton<TiposOrdenProduccion>.Instancia;
        }

        public String CodigoSugerido()
        {
            try
            {
                int codigo = Datos.Async.Sistema.TiposOrdenProduccion.Get().CodigoSugerido();
                // The numeric suggestion is left-padded with zeros to at least three characters.
                // For example, 7 becomes "007" and 42 becomes "042". PadLeft never truncates, so
                // 1234 stays "1234".
                return codigo.ToString().PadLeft(3, '0');
            }
            catch (Exception ex)
            {
                // Only ex.Message is passed on, so the original exception object is not handed to
                // the new NegocioException.
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Keeps only the types whose Activo flag matches the requested value, ignoring case
        /// because both sides are upper-cased. For example, activo "s" matches a stored "S". A null
        /// activo, or a null Activo on any record, throws inside the try and comes back as a
        /// NegocioException.
        /// </summary>
        public List<Entidades.TipoOrdenProduccion> ConsultarOrdenCodigo(String activo)
        {
            try
            {
                List<Entidades.TipoOrdenProduccion> activosInactivos = new List<Entidades.TipoOrdenProduccion>();
                List<Entidades.TipoOrdenProduccion> lista = Datos.Async.Sistema.TiposOrdenProduccion.Get().ConsultarOrdenCodigo();
                foreach (Entidades.TipoOrdenProduccion tipoOrden in lista)
                {
                    if (tipoOrden.Activo.ToUpper().Equals(activo.ToUpper()))
                    {
                        activosInactivos.Add(tipoOrden);
                    }
                }
                return activosInactivos;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Entidades.TipoOrdenProduccion> ConsultarOrdenCodigoProductos()
        {
            try
            {
                List<Entidades.TipoOrdenProduccion> listaTodos = new List<Entidades.TipoOrdenProduccion>();
                List<Entidades.TipoOrdenProduccion> listaProductos = new List<Entidades.TipoOrdenProduccion>();
                listaTodos = Datos.Async.Sistema.TiposOrdenProduccion.Get().ConsultarOrdenCodigo();
                foreach (Entidades.TipoOrdenProduccion tipoOrden in listaTodos)
                {
                    // TipoProducto is upper-cased before it is compared with "TERMINADO". Activo
                    // is compared to "S" exactly, so a stored lowercase "s" is excluded.
                    if(tipoOrden.TipoProducto.ToUpper().Equals("TERMINADO") && tipoOrden.Activo.ToString().Equals("S"))
                    {
                        listaProductos.Add(tipoOrden);
                    }
                }
                return listaProductos;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Entidades.TipoOrdenProduccion> ConsultarOrdenCodigoBiologicos()
        {
            try
            {
                List<Entidades.TipoOrdenProduccion> listaTodos = new List<Entidades.TipoOrdenProduccion>();
                List<Entidades.TipoOrdenProduccion> listaProductos = new List<Entidades.TipoOrdenProduccion>();
                // Same filter as the finished-product query above, but for "BIOLOGICO" types, over
                // the list ordered by code.
                listaTodos = Datos.Async.Sistema.TiposOrdenProduccion.Get().ConsultarOrdenCodigo();
                foreach (Entidades.TipoOrdenProduccion tipoOrden in listaTodos)
                {
                    if (tipoOrden.TipoProducto.ToUpper().Equals("BIOLOGICO") && tipoOrden.Activo.ToString().Equals("S"))
                    {
                        listaProductos.Add(tipoOrden);
                    }
                }

                // Fallback case: when no active BIOLOGICO type exists, the method returns the
                // whole catalog, whatever its type or active state, instead of an empty list. This
                // includes an empty catalog, which still yields an empty list.
                if (listaProductos.Count <= 0)
                {
                    foreach (Entidades.TipoOrdenProduccion tipoOrden in listaTodos)
                    {
                        listaProductos.Add(tipoOrden);
                    }
                }
                return listaProductos;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Entidades.TipoOrdenProduccion> ConsultarOrdenNombreProductos()
        {
            try
            {
                List<Entidades.TipoOrdenProduccion> listaTodos = new List<Entidades.TipoOrdenProduccion>();
                List<Entidades.TipoOrdenProduccion> listaProductos = new List<Entidades.TipoOrdenProduccion>();

                // Same filter as ConsultarOrdenCodigoProductos, but the source list comes from the
                // data layer ordered by name, so the result keeps that order.
                listaTodos = Datos.Async.Sistema.TiposOrdenProduccion.Get().ConsultarOrdenNombre();
                foreach (Entidades.TipoOrdenProduccion tipoOrden in listaTodos)
                {
                    if (tipoOrden.TipoProducto.ToUpper().Equals("TERMINADO") && tipoOrden.Activo.ToString().Equals("S"))
                    {
                        listaProductos.Add(tipoOrden);
                    }
                }
                return listaProductos;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Entidades.TipoOrdenProduccion> ConsultarOrdenNombreBiologicos()
        {
            try
            {
                List<Entidades.TipoOrdenProduccion> listaTodos =new List<Entidades.TipoOrdenProduccion>();
                List<Entidades.TipoOrdenProduccion> listaProductos =new List<Entidades.TipoOrdenProduccion>();
                listaTodos = Datos.Async.Sistema.TiposOrdenProduccion.Get().ConsultarOrdenNombre();
                foreach (Entidades.TipoOrdenProduccion tipoOrden in listaTodos)
                {
                    if (tipoOrden.TipoProducto.ToUpper().Equals("BIOLOGICO") && tipoOrden.Activo.ToString().Equals("S"))
                    {
                        listaProductos.Add(tipoOrden);
                    }
                }

                // Same fallback as the code-ordered biological query: if no active BIOLOGICO type
                // exists, every type is returned in name order.
                if (listaProductos.Count <= 0)
                {
                    foreach (Entidades.TipoOrdenProduccion tipoOrden in listaTodos)
                    {
                        listaProductos.Add(tipoOrden);
                    }
                }
                return listaProductos;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// This method has no try/catch, so a data-layer failure or a null activo reaches the
        /// caller as the original exception, not as a NegocioException.
        /// </summary>
        public List<Entidades.TipoOrdenProduccion> ConsultarOrdenNombre(String activo)
        {
            List<Entidades.TipoOrdenProduccion> activosInactivos = new List<Entidades.TipoOrdenProduccion>();
            List<Entidades.TipoOrdenProduccion> lista = Datos.Async.Sistema.TiposOrdenProduccion.Get().ConsultarOrdenNombre();
            
            foreach (Entidades.TipoOrdenProduccion tipoOrden in lista)
            {
                if (tipoOrden.Activo.ToUpper().Equals(activo.ToUpper()))
                {
                    activosInactivos.Add(tipoOrden);
                }
            }
            return activosInactivos;
        }

        public List<Entidades.TipoOrdenProduccion> Consultar(String codigo)
        {
            try
            {
                // Returns whatever the data layer finds for the code. Agregar and Modificar rely
                // on the count of this list to detect duplicate codes.
                return Datos.Async.Sistema.TiposOrdenProduccion.Get().Consultar(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Entidades.TipoOrdenProduccion> Consultar(Int32 TiposOrdenProduccion)
        {
            try
            {
                return Datos.Async.Sistema.TiposOrdenProduccion.Get().Consultar(TiposOrdenProduccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(string codigo, string nombre, int numero, string tipoProducto, string activo, string notas)
        {
            try
            {
                // The value returned by IniciarTransaccion is kept and handed back to
                // ConfirmarTransaccion. If any later step throws, the confirm call is skipped.
                bool inicioTransaccion = BaseDatos.Get().IniciarTransaccion();

                Entidades.TipoOrdenProduccion tipoOrdenProduccion = new Entidades.TipoOrdenProduccion();
                List<Entidades.TipoOrdenProduccion> listaConsulta = Get().Consultar(codigo);

                // Any existing record with the same code blocks the insert. There is no exception
                // for inactive records.
                if (listaConsulta.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);

                }
                tipoOrdenProduccion.Codigo = codigo;
                tipoOrdenProduccion.Nombre = nombre;
                tipoOrdenProduccion.Numero = numero;
                tipoOrdenProduccion.TipoProducto = tipoProducto;
                tipoOrdenProduccion.Activo = activo;

                tipoOrdenProduccion.Notas = notas;

                // The data layer returns the new record's identifier. That identifier is used
                // immediately for the active-flag write and is also the method's result.
                int tipoOrden = Datos.Async.Sistema.TiposOrdenProduccion.Get().Agregar(tipoOrdenProduccion);

                // The active flag is written a second time through the two-argument Modificar,
                // using the new identifier. Both writes happen inside the same transaction, before
                // the confirm.
                Datos.Async.Sistema.TiposOrdenProduccion.Get().Modificar(tipoOrden, activo);

                BaseDatos.Get().ConfirmarTransaccion(inicioTransaccion);
              
                return tipoOrden;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }            
        }

        public void Modificar(int tipoOrdenProduccionId, string codigo, string nombre, int numero, string tipoProducto, string activo, string notas)
        {
            try
            {
                bool inicioTransaccion = BaseDatos.Get().IniciarTransaccion();
                List<Entidades.TipoOrdenProduccion> listaConsulta = Get().Consultar(codigo);
                // Indexing [0] assumes the identifier exists. For an unknown id the list is empty,
                // the index throws, and the error is rethrown as a NegocioException.
                Entidades.TipoOrdenProduccion tipoOrdenProduccion = Get().Consultar(tipoOrdenProduccionId)[0];
                
                // More than one record sharing the code is treated as inconsistent data, and the
                // update is refused.
                if (listaConsulta.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + listaConsulta.Count + " o más registros");
                }
                if (listaConsulta.Count == 1)
                {
                    // A single match is accepted only when it is the record being edited. For
                    // example, editing id 5 while keeping its own code "001" passes, but switching
                    // to a code already held by id 8 is rejected.
                    if (listaConsulta[0].TipoOrdenProduccionId != tipoOrdenProduccion.TipoOrdenProduccionId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }
                tipoOrdenProduccion.Codigo = codigo;
                tipoOrdenProduccion.Nombre = nombre;
                tipoOrdenProduccion.Numero = numero;
                tipoOrdenProduccion.TipoProducto = tipoProducto;
                tipoOrdenProduccion.Activo = activo;
                
                tipoOrdenProduccion.Notas = notas;

                Datos.Async.Sistema.TiposOrdenProduccion.Get().Modificar(tipoOrdenProduccion);

                // As in Agregar, the active flag is written again through the separate
                // two-argument call after the full-record update.
                Datos.Async.Sistema.TiposOrdenProduccion.Get().Modificar(tipoOrdenProduccionId, activo);

                BaseDatos.Get().ConfirmarTransaccion(inicioTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }            
        }

        public void Eliminar(Int32 TiposOrdenProduccion)
        {
            try
            {
                // Unlike Agregar and Modificar, this transaction is opened with the CATALOGO_ORDEN
                // transaction and ACTIVAR_DESACTIVAR permission constants.
                bool inicioTransaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.CATALOGO_ORDEN, Constantes.PERMISOS.ACTIVAR_DESACTIVAR);
               
                Datos.Async.Sistema.TiposOrdenProduccion.Get().Eliminar(TiposOrdenProduccion);
                BaseDatos.Get().ConfirmarTransaccion(inicioTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Entidades.TipoOrdenProduccion ConsultarNumeracionSinActualizar(Int32 tipoOrdenProduccionId)
        {
            try
            {
                // Reads the record by identifier. As with Modificar, an unknown id makes [0]
                // throw, and the error is rewrapped.
                Entidades.TipoOrdenProduccion tipoOrdenProduccion = Datos.Async.Sistema.TiposOrdenProduccion.Get().Consultar(tipoOrdenProduccionId)[0];
                // Returns the next number without saving it: a stored Numero of 41 comes back as
                // 42, while the stored value stays 41. The checked context makes the addition
                // throw OverflowException at the type's maximum instead of wrapping to a negative
                // value.
                tipoOrdenProduccion.Numero = checked(tipoOrdenProduccion.Numero + 1);
                return tipoOrdenProduccion;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

    }
}
