/*
 * Business-layer access to income-tax withholding concepts. Each method calls the data-layer class
 * reached through the Datos alias and rethrows any failure as a NegocioException that keeps only
 * the original message. Some read methods rewrite each returned Nombre as "Codigo - Nombre" for
 * display. Agregar, Modificar and Eliminar open a transaction tagged with a transaction constant
 * and a permission constant, run their checks and the write, and then pass the flag returned by
 * IniciarTransaccion to ConfirmarTransaccion. An exception before that point skips the confirm
 * call.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entorno;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Sistema
{
    using Datos = Ixmezo.Datos.Async.Sistema;

    /// <summary>
    /// Holds no fields, so each call works only from its arguments and the data layer.
    /// </summary>
    public class ConceptosRetencionImpuestoRenta
    {
        //PATRON SINGLETON
        private ConceptosRetencionImpuestoRenta()
        { }
        /// <summary>
        /// The private constructor leaves this method as the only way to get the class; it returns
        /// the instance held by Singleton&lt;T&gt;.
        /// </summary>
        public static ConceptosRetencionImpuestoRenta Get()
        {
            return Singleton<ConceptosRetencionImpuestoRenta>.Instancia;
        }

        /// <summary>
        /// Formats the data layer's suggested code as text of at least three digits: 7 becomes
        /// "007", while 1234 stays "1234" because PadLeft never truncates.
        /// </summary>
        public String CodigoSugerido()
        {
            try
            {
                Int32 codigo = Datos.ConceptosRetencionImpuestoRenta.Get().CodigoSugerido();
                return (codigo.ToString().PadLeft(3, '0'));
            }
            catch (System.Exception ex)
            {
                // Only ex.Message is kept; the original exception type and stack trace are
                // dropped, and every method here ends with the same wrapping.
                throw new NegocioException(ex.Message);
            }
        }

        public List<ConceptoRetencionImpuestoRenta> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenCodigo();
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ConceptoRetencionImpuestoRenta> ConsultarOrdenNombre()
        {
            try
            {
                return Datos.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenNombre();
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the same rows as ConsultarOrdenCodigo, with each Nombre rewritten in place:
        /// Codigo "303" with Nombre "Honorarios" comes back as "303 - Honorarios".
        /// </summary>
        public List<ConceptoRetencionImpuestoRenta> ConsultarOrdenCodigoNombreExtendido()
        {
            try
            {
                List<ConceptoRetencionImpuestoRenta> conceptosRetenciones = Datos.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenCodigo();
                foreach (ConceptoRetencionImpuestoRenta concepto in conceptosRetenciones)
                {
                    concepto.Nombre = concepto.Codigo + " - " + concepto.Nombre;
                }
                return conceptosRetenciones;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Applies the same "Codigo - Nombre" prefixing as the code-ordered variant, but to the
        /// name-ordered rows.
        /// </summary>
        public List<ConceptoRetencionImpuestoRenta> ConsultarOrdenNombreNombreExtendido()
        {
            try
            {
                List<ConceptoRetencionImpuestoRenta> conceptosRetenciones = Datos.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenNombre();
                foreach (ConceptoRetencionImpuestoRenta concepto in conceptosRetenciones)
                {
                    concepto.Nombre = concepto.Codigo + " - " + concepto.Nombre;
                }
                return conceptosRetenciones;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up by code. Agregar and Modificar call this overload through Get() for their
        /// duplicate checks, so its rows decide whether a code counts as taken.
        /// </summary>
        public List<ConceptoRetencionImpuestoRenta> Consultar(String codigo)
        {
            try
            {
                return Datos.ConceptosRetencionImpuestoRenta.Get().ConsultarPorCodigo(codigo);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        } 

        /// <summary>
        /// Returns the rows matching the given percentage, each with Nombre prefixed by its Codigo
        /// in the same "Codigo - Nombre" form.
        /// </summary>
        public List<ConceptoRetencionImpuestoRenta> ConsultarPorPorcentaje(Decimal porcentaje)
        {
            try
            {
                List<ConceptoRetencionImpuestoRenta> conceptosRetenciones = Datos.ConceptosRetencionImpuestoRenta.Get().ConsultarPorPorcentaje(porcentaje);
                foreach (ConceptoRetencionImpuestoRenta concepto in conceptosRetenciones)
                {
                    concepto.Nombre = concepto.Codigo + " - " + concepto.Nombre;
                }
                return conceptosRetenciones;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Returns a list even for a single id. Modificar reads element 0 of it, so an id with no
        /// row makes that indexing throw.
        /// </summary>
        public List<ConceptoRetencionImpuestoRenta> Consultar(Int32 conceptoRetencionImpuestoRentaId)
        {
            try
            {
                return Datos.ConceptosRetencionImpuestoRenta.Get().Consultar(conceptoRetencionImpuestoRentaId);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Inserts a concept and returns the new id from the data layer. The transaction is opened
        /// before the account and code checks, so a failed check throws before any insert and
        /// before ConfirmarTransaccion.
        /// </summary>
        public Int32 Agregar(
            Int32 cuentaContableId,
            String codigo,
            String nombre,
            Decimal porcentaje)
        {
            try
            {
                Boolean continuar = BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.SistemaAgregarConceptoRetencionImpuestoRenta,
                    Constantes.PERMISOS.SistemaAdministracionConceptosRetencionImpuestoRenta);

                List<CuentaContable> consultarCuentaContable = CuentasContables.Get().Consultar(cuentaContableId);
                // An account id with no matching row stops the insert here.
                if (consultarCuentaContable.Count <= 0)
                { throw new NegocioException("Cuenta contable no existe."); }

                ConceptoRetencionImpuestoRenta concepto = new ConceptoRetencionImpuestoRenta();

                List<ConceptoRetencionImpuestoRenta> consultarPorCodigo = Get().Consultar(codigo);
                // Any existing row with this code is a duplicate, whatever its id. Matching rules
                // such as case or spacing are those of the data-layer lookup.
                if (consultarPorCodigo.Count > 0)
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);

                concepto.Codigo = codigo;
                concepto.Nombre = nombre;
                concepto.CuentaContableId = cuentaContableId;
                concepto.Porcentaje = porcentaje;
                // TipoCalculo is fixed on insert. No parameter sets it, and Modificar leaves it as
                // loaded.
                concepto.TipoCalculo = "BaseImponible";

                Int32 conceptoRetencionImpuestoRentaId = Datos.ConceptosRetencionImpuestoRenta.Get().Agregar(concepto);

                BaseDatos.Get().ConfirmarTransaccion(continuar);

                return conceptoRetencionImpuestoRentaId;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Updates the record loaded by id. The code may remain the record's own, but it may not
        /// match another record's code.
        /// </summary>
        public void Modificar(
            Int32 idConceptoRetencionImpuestoRenta,
            Int32 cuentaContableId,
            String codigo,
            String nombre,
            Decimal porcentaje)
        {
            try
            {
                Boolean continuar = BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.SistemaModificarConceptoRetencionImpuestoRenta,
                    Constantes.PERMISOS.SistemaAdministracionConceptosRetencionImpuestoRenta);

                List<CuentaContable> consultarCuentaContable = CuentasContables.Get().Consultar(cuentaContableId);
                if (consultarCuentaContable.Count <= 0)
                { throw new NegocioException("Cuenta contable no existe."); }

                List<ConceptoRetencionImpuestoRenta> consultarPorCodigo = Get().Consultar(codigo);
                // Loads the current record. An id with no row fails on [0] and surfaces as a
                // NegocioException.
                ConceptoRetencionImpuestoRenta concepto = Get().Consultar(idConceptoRetencionImpuestoRenta)[0];

                // Several rows sharing one code are reported as an inconsistent lookup rather than
                // as a duplicate.
                if (consultarPorCodigo.Count > 1)
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + consultarPorCodigo.Count.ToString() + " registros");

                // A single match is allowed only when it is the record being edited. For example,
                // editing record 5 while keeping its own code "303" passes, but taking code "304"
                // owned by record 8 fails.
                if (consultarPorCodigo.Count == 1)
                    if (consultarPorCodigo[0].ConceptoRetencionImpuestoRentaId != concepto.ConceptoRetencionImpuestoRentaId)
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);

                // Only these four fields are set; TipoCalculo keeps the value it was loaded with.
                concepto.Codigo = codigo;
                concepto.Nombre = nombre;
                concepto.CuentaContableId = cuentaContableId;
                concepto.Porcentaje = porcentaje;

                Datos.ConceptosRetencionImpuestoRenta.Get().Modificar(concepto);

                BaseDatos.Get().ConfirmarTransaccion(continuar);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by id with no existence check in this layer, so the caller sees whatever the
        /// data layer does with an unknown id, wrapped.
        /// </summary>
        public void Eliminar(Int32 conceptoRetencionImpuestoRentaId)
        {
            try
            {
                Boolean continuar = BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.SistemaEliminarConceptoRetencionImpuestoRenta,
                    Constantes.PERMISOS.SistemaAdministracionConceptosRetencionImpuestoRenta);

                Datos.ConceptosRetencionImpuestoRenta.Get().Eliminar(conceptoRetencionImpuestoRentaId);

                BaseDatos.Get().ConfirmarTransaccion(continuar);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
