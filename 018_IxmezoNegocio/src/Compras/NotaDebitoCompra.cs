/*
 * An editable debit-note model that adds screen state to the stored entity: the purchase the note
 * is tied to, journal lines entered by hand, and a withholding voucher (Retencion) kept in step
 * with the note. The Asignar methods change amounts and references. They either recompute the
 * totals through Totalizar or copy the reference to the voucher, and TotalRetenciones follows the
 * voucher total only while the voucher is marked to be saved. Limpiar, Buscar and BuscarCompra set
 * ExisteCompra, which NotasDebitoCompra.Guardar requires before it stores the note.
 * CalcularRetencion requires a supplier that is registered as a provider.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// A purchase debit note while it is edited: the purchase it adds to, its amounts by VAT group and
    /// its withholding voucher.
    /// </summary>
    public class NotaDebitoCompra : Ixmezo.Entidades.NotaDebitoCompra
    {
        /// <summary>
        /// NotasDebitoCompra.Guardar reads this to choose between inserting a new note and updating
        /// an existing one.
        /// </summary>
        public Ixmezo.Negocio.Sistema.Modo Modo = Ixmezo.Negocio.Sistema.Modo.Agregar;
        /// <summary>
        /// When true, Guardar takes only the series from the emission point's numbering and keeps
        /// the Numero and Autorizacion typed into the note.
        /// </summary>
        public bool NumeracionManual = false;
        public string SerieCompra = "";
        public int NumeroCompra = 0;
        /// <summary>
        /// Only Limpiar, Buscar and BuscarCompra change this, and Guardar refuses to store a note
        /// while it is false.
        /// </summary>
        public bool ExisteCompra { get; private set; }
        public Ixmezo.Entidades.Compra Compra = new Ixmezo.Entidades.Compra();
        public List<Ixmezo.Clases.DetalleLibroDiarioEdicion> DetalleLibroDiario = new List<Ixmezo.Clases.DetalleLibroDiarioEdicion>();
        /// <summary>
        /// Limpiar replaces this with a voucher built from the document id.
        /// </summary>
        public Retencion Retencion = new Retencion();
        public bool NotaDebitoSujetaRetencion = false;
        public bool ExisteRetencion = false;
        public int ConceptoRetencionImpuestoRentaId = 0;
        public decimal MontoNoRetenible = 0.00M;

        /// <summary>
        /// What the supplier is owed by the note after its withholding.
        /// </summary>
        public decimal Saldo { get { return Total - TotalRetenciones; } }

        /// <summary>
        /// Empties the note for a new one, at the VAT rate of the company's taxed goods.
        /// </summary>
        public void Limpiar()
        {
            // The reflection reset below would clear DocumentoId as well, so it is saved here and
            // put back afterwards.
            int documentoId = DocumentoId;
            // The loop clears the public properties of the entity type, including inherited ones,
            // whose getter is not virtual. Value types go to their default (0, false, the minimum
            // DateTime) and reference types go to null. Virtual properties and this class's own
            // fields are untouched, which is why the fields are reset one by one below.
            foreach (System.Reflection.PropertyInfo propiedad in typeof(Ixmezo.Entidades.NotaDebitoCompra).GetProperties())
            {
                if (propiedad.CanWrite && !propiedad.GetGetMethod().IsVirtual)
                {
                    propiedad.SetValue(this, propiedad.PropertyType.IsValueType ? Activator.CreateInstance(propiedad.PropertyType) : null, null);
                }
            }
            DocumentoId = documentoId;
            // After the reset, dates are minimum values and strings are null, so the issue date,
            // the VAT rate of taxed goods, and empty Concepto and Notas are set to working values.
            FechaEmision = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            PorcentajeIVA = Variables.Parametros.Porcentaje_Impuesto_Producto;
            Concepto = "";
            Notas = "";
            TipoSujetaRetencion = "Total";
            SerieCompra = "";
            NumeroCompra = 0;
            ExisteCompra = false;
            Compra = new Ixmezo.Entidades.Compra();
            DetalleLibroDiario = new List<Ixmezo.Clases.DetalleLibroDiarioEdicion>();
            Retencion = new Retencion(documentoId);
            ExisteRetencion = false;
            ConceptoRetencionImpuestoRentaId = 0;
            MontoNoRetenible = 0.00M;
        }

        /// <summary>
        /// Loads the note of that number in the establishment with the purchase it adds to.
        /// </summary>
        public bool Buscar(string serie, int numero)
        {
            try
            {
                // The search is scoped to the current establishment. If several notes share the
                // series and number, only the first is loaded.
                List<Ixmezo.Entidades.NotaDebitoCompra> notas = NotasDebitoCompra.Get().ConsultarPorNumero(serie, numero);
                if (notas.Count <= 0)
                {
                    return false;
                }
                // Copies every writable property with a non-virtual getter from the stored row.
                // Class fields such as NumeracionManual, MontoNoRetenible, Retencion and
                // DetalleLibroDiario are neither loaded nor cleared here.
                foreach (System.Reflection.PropertyInfo propiedad in typeof(Ixmezo.Entidades.NotaDebitoCompra).GetProperties())
                {
                    if (propiedad.CanWrite && !propiedad.GetGetMethod().IsVirtual)
                    {
                        propiedad.SetValue(this, propiedad.GetValue(notas[0], null), null);
                    }
                }
                // Only "S" counts as subject to withholding; "N", any other value, and null all
                // give false.
                NotaDebitoSujetaRetencion = "S".Equals(SujetaRetencion);
                List<Ixmezo.Entidades.Compra> compras = NotaDebitoCompraPorCompra.Get().ConsultarPorNotaDebitoCompra(NotaDebitoCompraId);
                ExisteCompra = compras.Count > 0;
                if (ExisteCompra)
                {
                    // If several purchases are linked to the note, only the first is used.
                    AsignarCompra(compras[0]);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the purchase of that kind and number the note adds to, with its supplier; an annulled
        /// purchase is refused.
        /// </summary>
        public bool BuscarCompra(int documentoId, string serie, int numero)
        {
            try
            {
                // When nothing is found, the method returns false and leaves ExisteCompra and the
                // current purchase as they were.
                List<Ixmezo.Entidades.Compra> compras = Compras.Get().ConsultarPorNumero(documentoId, serie, numero);
                if (compras.Count <= 0)
                {
                    return false;
                }
                if (compras[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    // The catch below rewraps this exception and keeps its message.
                    throw new NegocioException("La compra " + serie + "-" + numero.ToString() + " se encuentra anulada.");
                }
                AsignarCompra(compras[0]);
                ExisteCompra = true;
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private void AsignarCompra(Ixmezo.Entidades.Compra compra)
        {
            Compra = compra;
            // The first Terceros row for the purchase's supplier is attached to it. A supplier
            // with no row fails at [0].
            Compra.Tercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(compra.TerceroId)[0];
            SerieCompra = compra.Serie;
            NumeroCompra = compra.Numero;
            // The note takes the purchase's supplier, so the withholding and the payable are made
            // out to that supplier.
            TerceroId = compra.TerceroId;
        }

        /// <summary>
        /// The taxed, untaxed, exempt and out-of-scope amounts make the subtotal; the taxed amount
        /// bears the note's VAT.
        /// </summary>
        private void Totalizar()
        {
            // Example: Gravados 84.375, NoGravados 20 and PorcentajeIVA 12 give Subtotal 104.375
            // and IVA 10.125, which rounds to 10.13, so Total is 114.505. Midpoints round away
            // from zero.
            SubtotalGravados = Gravados;
            SubtotalNoGravados = NoGravados;
            SubtotalExcentos = Excentos;
            SubtotalNoObjeto = NoObjeto;
            // Subtotales and Subtotal always receive the same value.
            Subtotales = Gravados + NoGravados + Excentos + NoObjeto;
            Subtotal = Subtotales;
            IVA = Math.Round(Gravados * PorcentajeIVA / 100.0M, 2, MidpointRounding.AwayFromZero);
            Total = Subtotal + IVA;
        }

        /// <summary>
        /// Each setter reruns Totalizar, so the amounts can be set in any order. Changing
        /// PorcentajeIVA or TotalRetenciones directly does not recompute the totals.
        /// </summary>
        public void AsignarGravados(decimal monto) { Gravados = monto; Totalizar(); }

        public void AsignarNoGravados(decimal monto) { NoGravados = monto; Totalizar(); }

        public void AsignarExcentos(decimal monto) { Excentos = monto; Totalizar(); }

        public void AsignarNoObjeto(decimal monto) { NoObjeto = monto; Totalizar(); }

        public void AsignarAutorizacioReferencia(string autorizacionReferencia)
        {
            // The note and its voucher get the same reference, so they can't drift apart while the
            // note is edited.
            AutorizacionReferencia = autorizacionReferencia;
            Retencion.AsignarAutorizacionReferencia(autorizacionReferencia);
        }

        public void AsignarSerieReferencia(string serieReferencia)
        {
            SerieReferencia = serieReferencia;
            Retencion.AsignarSerieReferencia(serieReferencia);
        }

        public void AsignarNumeroReferencia(string numeroReferencia)
        {
            NumeroReferencia = numeroReferencia;
            Retencion.AsignarNumeroReferencia(numeroReferencia);
        }

        public void AsignarFechaEmision(System.DateTime fechaEmision)
        {
            FechaEmision = fechaEmision;
        }

        public void AsignarMontoNoRetenible(decimal montoNoRetenible)
        {
            // This is read only by CalcularRetencion. Setting it does not recompute the voucher
            // until that method runs again.
            MontoNoRetenible = montoNoRetenible;
        }

        public void AsignarTipoSujetaRetencion(string tipoSujetaRetencion)
        {
            TipoSujetaRetencion = tipoSujetaRetencion;
        }

        public void AsignarExisteRetencion(bool existeRetencion)
        {
            ExisteRetencion = existeRetencion;
        }

        /// <summary>
        /// Whether the note is subject to withholding; what it withholds is the voucher's total while
        /// the voucher is to be saved.
        /// </summary>
        public void AsignarNotaDebitoSujetaRetencion(bool sujetaRetencion)
        {
            NotaDebitoSujetaRetencion = sujetaRetencion;
            SujetaRetencion = sujetaRetencion ? "S" : "N";
            // A voucher not marked to be saved adds nothing to TotalRetenciones, so Saldo is then
            // the full Total.
            TotalRetenciones = Retencion.Guardar ? Retencion.Total : 0.00M;
        }

        public void AsignarNotaDebitoCompraSujetaRetencion(bool sujetaRetencion)
        {
            // Same as AsignarNotaDebitoSujetaRetencion under another name.
            AsignarNotaDebitoSujetaRetencion(sujetaRetencion);
        }

        public void AsignarGuardarRetencion(bool guardar)
        {
            Retencion.Guardar = guardar;
            // The flag and TotalRetenciones change together, which keeps Saldo consistent with
            // what Guardar will store.
            TotalRetenciones = guardar ? Retencion.Total : 0.00M;
        }

        /// <summary>
        /// The withholding voucher of the note, as a purchase's: numbered at the note's emission point,
        /// the VAT withheld at the first concepts of the supplier's type and the income tax at the
        /// note's concept on its base less what is not withheld.
        /// </summary>
        public void CalcularRetencion()
        {
            try
            {
                if (TerceroId <= 0)
                {
                    throw new NegocioException("Seleccione un tercero.");
                }
                List<Ixmezo.Entidades.TerceroProveedor> proveedores = Ixmezo.Negocio.Sistema.TerceroProveedor.Get().ConsultarIdTercero(TerceroId);
                if (proveedores.Count <= 0)
                {
                    throw new NegocioException("El tercero no está asignado como proveedor.");
                }
                // The voucher is numbered at the note's emission point, or at the main emission
                // point when PuntoEmisionId is 0 or less.
                Retencion.ConsultarNumeracion(PuntoEmisionId > 0 ? PuntoEmisionId : Variables.PuntoEmisionPrincipal.PuntoEmisionId);
                Retencion.TerceroId = TerceroId;
                // All of the note's VAT is treated as VAT on goods, and VAT on services is set to
                // zero.
                Retencion.IVABienes = IVA;
                Retencion.IVAServicios = 0.00M;
                // The VAT concept is looked up by the company's withholding-agent type, the type
                // of the supplier's first provider record, and the genre "Bienes". When no concept
                // is found, the id, percentage and account all become 0.
                List<Ixmezo.Entidades.ConceptoRetencionIVA> conceptos = Ixmezo.Negocio.Sistema.ConceptosRetencionIVA_TipoAgenteRetencion_TipoProveedor.Get().ConsultarPorGenero(Variables.Empresa.TipoAgenteRetencionId, proveedores[0].TipoProveedorId, "Bienes");
                Retencion.ConceptoRetencionIVABienesId = conceptos.Count > 0 ? conceptos[0].ConceptoRetencionIVAId : 0;
                Retencion.PorcentajeRetencionIVABienes = conceptos.Count > 0 ? conceptos[0].Porcentaje : 0.00M;
                Retencion.CuentaContableIVABienesId = conceptos.Count > 0 ? conceptos[0].CuentaContableId : 0;
                // The voucher is computed from a single selected line. Its base is Subtotal minus
                // MontoNoRetenible: for example, 120 minus 20 gives a base of 100 for the
                // income-tax concept.
                Retencion.CalcularDetalleCompra(new List<Ixmezo.Clases.DetalleCompraEdicion>
                {
                    new Ixmezo.Clases.DetalleCompraEdicion { Seleccionado = true, ConceptoRetencionImpuestoRentaId = ConceptoRetencionImpuestoRentaId, SubtotalNeto = Subtotal - MontoNoRetenible }
                });
                TotalRetenciones = Retencion.Guardar ? Retencion.Total : 0.00M;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
