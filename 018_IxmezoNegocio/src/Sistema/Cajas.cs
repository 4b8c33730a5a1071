/*
 * Business rules for cash boxes (Caja) of the establishment held in Variables.Establecimiento.
 * List and code lookups pass its EstablecimientoId to the PDL.Cajas data class, while the id
 * lookup passes only the caja id. Agregar, Modificar and Eliminar open a transaction tagged with a
 * transaction constant and a permission constant, validate input, check code uniqueness through
 * this class's own Consultar, write through PDL.Cajas and confirm the transaction last. Codes are
 * stored left-padded with zeros to at least two characters, and any failure leaves as a
 * NegocioException carrying only the original message.
 */
namespace Ixmezo.Negocio.Sistema
{

    #region using

    using System;
    using System.Collections.Generic;
    using Ixmezo.Datos;
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;

    using PDL = Ixmezo.Datos.Async.Sistema;

    #endregion


    public class Cajas
    {
        /// <summary>
        /// The constructor is private, so the one shared instance comes only from Get, which
        /// returns Singleton&lt;Cajas&gt;.Instancia.
        /// </summary>
        private Cajas() { }
        public static Cajas Get() { return Singleton<Cajas>.Instancia; }

        public List<Caja> ConsultarOrdenCodigo()
        {
            try
            {
                // The list is scoped to the current establishment's id and returned as the data
                // layer gives it.
                return PDL.Cajas.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
            }
            catch (Exception ex)
            {
                // Only ex.Message is passed on, so the original exception type and stack trace are
                // not kept in the NegocioException.
                throw new NegocioException(ex.Message);
            }
        }

        public List<Caja> ConsultarOrdenNombre()
        {
            try
            {
                return PDL.Cajas.Get().ConsultarOrdenNombre(Variables.Establecimiento.EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>Con mostrarEstado = true > nombre + [Estado]</summary>
        public List<Caja> ConsultarOrdenCodigo(bool mostrarEstado)
        {
            try
            {
                // The state suffix is appended only when the flag is set. Example: name
                // "Principal" with state "A" becomes "Principal[A]".
                var items = PDL.Cajas.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                if (mostrarEstado)
                foreach (var item in items)
                {
                    // A null Estado concatenates as empty text, so "Principal" would become
                    // "Principal[]".
                    item.Nombre = item.Nombre + "[" + item.Estado + "]";
                }

                return items;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>Con mostrarEstado = true > nombre + [Estado]</summary>
        public List<Caja> ConsultarOrdenNombre(bool mostrarEstado)
        {
            try
            {
                // The suffix is added only when the flag is set, as in the
                // code-ordered overload.
                var items = PDL.Cajas.Get().ConsultarOrdenNombre(Variables.Establecimiento.EstablecimientoId);

                if (mostrarEstado)
                foreach (var item in items)
                {
                    item.Nombre = item.Nombre + "[" + item.Estado + "]";
                }

                return items;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Caja> Consultar(string codigo)
        {
            try
            {
                // Null or empty codes are refused. The code is passed on as given, without
                // padding, so a search for "5" will not match a stored "05" unless the caller pads
                // first, as Agregar and Modificar do.
                if (string.IsNullOrEmpty(codigo))
                    throw new NegocioException("Ingrese el código.");
                return PDL.Cajas.Get().Consultar(Variables.Establecimiento.EstablecimientoId, codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Caja> Consultar(int cajaId)
        {
            try
            {
                // Zero and negative ids are refused; this lookup goes by id alone, with no
                // establishment filter.
                if (cajaId <= 0)
                    throw new NegocioException("Seleccione una caja.");
                return PDL.Cajas.Get().Consultar(cajaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>Devuelve el código sugerido de caja, rellenado con 0's a la izquierda</summary>
        public string CodigoSugerido()
        {
            try
            {
                var codigoMaximo = PDL.Cajas.Get().CodigoSugerido();
                // PadLeft only widens: 7 becomes "07", while 123 stays "123".
                return codigoMaximo.ToString().PadLeft(2, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Agregar(int cuentaContableId, string codigo, string nombre, string estado, string notas)
        {
            try
            {
                // The transaction is opened before any check runs, and ConfirmarTransaccion is
                // reached only when every check and the insert succeed.
                var tran = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.CAJAS_AGREGAR, Constantes.PERMISOS.SISTEMA_CATALOGOS_CAJAS);

                // Checks run in this order, so the first missing value decides the message the
                // user sees.
                if (cuentaContableId <= 0)
                    throw new NegocioException("Seleccione una cuenta contable.");
                if (string.IsNullOrEmpty(codigo))
                    throw new NegocioException("Ingrese el código.");
                if (string.IsNullOrEmpty(nombre))
                    throw new NegocioException("Ingrese el nombre.");
                if (string.IsNullOrEmpty(estado))
                    throw new NegocioException("Ingrese un estado.");

                var item = new Caja();

                // The duplicate check looks up the code left-padded, the same way it is
                // stored below. Example: input "5" is searched as "05" and
                // saved as "05".
                var items = Get().Consultar(codigo.PadLeft(2, '0'));
                if (items.Count > 0)
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo.PadLeft(2, '0'));

                // The establishment is taken from the current environment, not from a parameter.
                item.EstablecimientoId = Variables.Establecimiento.EstablecimientoId;
                item.CuentaContableId = cuentaContableId;
                item.Codigo = codigo.PadLeft(2, '0');
                item.Nombre = nombre;
                item.Estado = estado;
                item.Notas = notas;
                // A new caja always starts with a zero balance.
                item.Saldo = 0.00m;

                // This method returns void, so callers do not receive an id for the new caja.
                PDL.Cajas.Get().Agregar(item);

                BaseDatos.Get().ConfirmarTransaccion(tran);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(int cajaId, int cuentaContableId, string codigo, string nombre, string estado, string notas)
        {
            try
            {
                // As in Agregar, the transaction starts first and is confirmed only if every later
                // step succeeds.
                var tran = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.CAJAS_MODIFICAR, Constantes.PERMISOS.SISTEMA_CATALOGOS_CAJAS);

                if (cajaId <= 0)
                    throw new NegocioException("Seleccione una caja.");
                if (cuentaContableId <= 0)
                    throw new NegocioException("Seleccione una cuenta contable.");
                if (string.IsNullOrEmpty(codigo))
                    throw new NegocioException("Ingrese el código.");
                if (string.IsNullOrEmpty(nombre))
                    throw new NegocioException("Ingrese el nombre.");
                if (string.IsNullOrEmpty(estado))
                    throw new NegocioException("Ingrese un estado.");


                // Both lookups run before the duplicate rule is applied. An empty id lookup is
                // refused before item[0] is read.
                var itemsPorCodigo = Get().Consultar(codigo.PadLeft(2, '0'));
                var item = Get().Consultar(cajaId);
                if (item.Count == 0)
                    throw new NegocioException("La caja seleccionada no existe.");

                // More than one caja sharing a code is treated as inconsistent data and stops the
                // update.
                if (itemsPorCodigo.Count > 1)
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + itemsPorCodigo.Count + " o más registros");

                if (itemsPorCodigo.Count == 1)
                {
                    // A single match is accepted only when it is the caja being edited. For
                    // example, editing caja 4 with code "03" passes if "03" belongs to caja 4 and
                    // fails if it belongs to caja 9.
                    if (itemsPorCodigo[0].CajaId != item[0].CajaId)
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                }

                //Actualización
                item[0].CuentaContableId = cuentaContableId;
                // The code is stored padded, matching the lookup above. EstablecimientoId and
                // Saldo keep their fetched values.
                item[0].Codigo = codigo.PadLeft(2, '0');
                item[0].Nombre = nombre;
                item[0].Estado = estado;
                item[0].Notas = notas;

                PDL.Cajas.Get().Modificar(item[0]);

                BaseDatos.Get().ConfirmarTransaccion(tran);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int cajaId)
        {
            try
            {
                var tran = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.CAJAS_ELIMINAR, Constantes.PERMISOS.SISTEMA_CATALOGOS_CAJAS);

                if (cajaId <= 0)
                    throw new NegocioException("Seleccione una caja.");

                // Only the id is checked; no existence lookup runs before the delete.
                PDL.Cajas.Get().Eliminar(cajaId);

                BaseDatos.Get().ConfirmarTransaccion(tran);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
