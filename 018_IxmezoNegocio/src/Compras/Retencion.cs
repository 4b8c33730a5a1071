using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// The withholding voucher of a purchase or debit note while it is edited: the VAT part on goods
    /// and services, the income tax lines by concept and the totals that the purchase deducts.
    /// </summary>
    public class Retencion : Ixmezo.Entidades.RetencionImpuesto
    {
        public bool Guardar = false;
        public bool NumeracionManual = false;
        public bool ValidarIVA = false;
        private List<Ixmezo.Clases.DetalleRetencionImpuestoRenta> _DetalleRetencionRenta = new List<Ixmezo.Clases.DetalleRetencionImpuestoRenta>();

        public List<Ixmezo.Clases.DetalleRetencionImpuestoRenta> DetalleRetencionRenta
        {
            get { return _DetalleRetencionRenta; }
            set { _DetalleRetencionRenta = value; }
        }

        /// <summary>
        /// The voucher carries the document of the purchase it withholds from.
        /// </summary>
        public Retencion(int documentoId)
        {
            DocumentoId = documentoId;
            Limpiar();
        }

        /// <summary>
        /// An empty voucher of no document yet, as a screen starts it.
        /// </summary>
        public Retencion() : this(0)
        {
        }

        /// <summary>
        /// Loads the stored voucher of the series and number in the establishment with its income tax
        /// lines; false when there is none.
        /// </summary>
        public bool Buscar(string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.RetencionImpuesto> retenciones = RetencionesImpuesto.Get().ConsultarPorNumero(serie, numero);
                if (retenciones.Count <= 0)
                {
                    return false;
                }
                foreach (System.Reflection.PropertyInfo propiedad in typeof(Ixmezo.Entidades.RetencionImpuesto).GetProperties())
                {
                    if (propiedad.CanWrite)
                    {
                        propiedad.SetValue(this, propiedad.GetValue(retenciones[0]));
                    }
                }
                _DetalleRetencionRenta = Ixmezo.Datos.Compras.DetalleRetencionImpuestoRenta.Get().Consultar(RetencionImpuestoId);
                return true;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void Limpiar()
        {
            try
            {
                RetencionImpuestoId = 0;
                FechaEmision = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
                Numero = 0;
                Serie = "";
                Autorizacion = "";
                Notas = "";
                RetencionRentaMontoCero = "N";
                IVABienes = 0.00M;
                IVAServicios = 0.00M;
                ValorRetencionIVABienes = 0.00M;
                ValorRetencionIVAServicios = 0.00M;
                TotalRetencionIVA = 0.00M;
                TotalRetencionImpuestoRenta = 0.00M;
                Total = 0.00M;
                _DetalleRetencionRenta = new List<Ixmezo.Clases.DetalleRetencionImpuestoRenta>();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarSerieReferencia(string serieReferencia)
        {
            SerieReferencia = serieReferencia;
        }

        public void AsignarNumeroReferencia(string numeroReferencia)
        {
            NumeroReferencia = numeroReferencia;
        }

        public void AsignarAutorizacionReferencia(string autorizacionReferencia)
        {
            AutorizacionReferencia = autorizacionReferencia;
        }

        public void AsignarNumeracionManual(bool numeracionManual)
        {
            NumeracionManual = numeracionManual;
        }

        public void AsignarValidarIVA(bool validarIVA)
        {
            ValidarIVA = validarIVA;
        }

        /// <summary>
        /// The next number of the withholding voucher at the emission point, as a proposal: nothing is
        /// written until the voucher is saved.
        /// </summary>
        public void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                Ixmezo.Entidades.NumeracionDocumento numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION, puntoEmisionId);
                PuntoEmisionId = puntoEmisionId;
                Serie = numeracion.Serie;
                Numero = numeracion.Numero;
                Autorizacion = numeracion.Autorizacion;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// One income tax line per concept of the selected purchase lines, on their net subtotal.
        /// </summary>
        public void CalcularDetalleCompra(List<Ixmezo.Clases.DetalleCompraEdicion> detalleCompra)
        {
            try
            {
                List<Ixmezo.Clases.DetalleRetencionImpuestoRenta> detalle = new List<Ixmezo.Clases.DetalleRetencionImpuestoRenta>();
                foreach (Ixmezo.Clases.DetalleCompraEdicion det in detalleCompra)
                {
                    if (!det.Seleccionado || det.ConceptoRetencionImpuestoRentaId <= 0)
                    {
                        continue;
                    }
                    Ixmezo.Clases.DetalleRetencionImpuestoRenta linea = detalle.Find(d => d.ConceptoRetencionImpuestoRentaId == det.ConceptoRetencionImpuestoRentaId);
                    if (linea == null)
                    {
                        Ixmezo.Entidades.ConceptoRetencionImpuestoRenta concepto = Ixmezo.Datos.Async.Sistema.ConceptosRetencionImpuestoRenta.Get().Consultar(det.ConceptoRetencionImpuestoRentaId)[0];
                        linea = new Ixmezo.Clases.DetalleRetencionImpuestoRenta();
                        linea.ConceptoRetencionImpuestoRentaId = concepto.ConceptoRetencionImpuestoRentaId;
                        linea.CodigoConceptoRetencionImpuestoRenta = concepto.Codigo;
                        linea.NombreConceptoRetencionImpuestoRenta = concepto.Nombre;
                        linea.Porcentaje = concepto.Porcentaje;
                        detalle.Add(linea);
                    }
                    linea.Monto = linea.Monto + det.SubtotalNeto.GetValueOrDefault();
                    linea.Valor = Math.Round(linea.Monto * linea.Porcentaje / 100.00M, 2, MidpointRounding.AwayFromZero);
                }
                _DetalleRetencionRenta = detalle;
                CalcularTotal();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Changes the concept of one income tax line and recomputes its value.
        /// </summary>
        public void AsignarConceptoRetencionImpuestoRenta(int indice, int conceptoRetencionImpuestoRentaId)
        {
            try
            {
                Ixmezo.Entidades.ConceptoRetencionImpuestoRenta concepto = Ixmezo.Datos.Async.Sistema.ConceptosRetencionImpuestoRenta.Get().Consultar(conceptoRetencionImpuestoRentaId)[0];
                Ixmezo.Clases.DetalleRetencionImpuestoRenta linea = _DetalleRetencionRenta[indice];
                linea.ConceptoRetencionImpuestoRentaId = concepto.ConceptoRetencionImpuestoRentaId;
                linea.CodigoConceptoRetencionImpuestoRenta = concepto.Codigo;
                linea.NombreConceptoRetencionImpuestoRenta = concepto.Nombre;
                linea.Porcentaje = concepto.Porcentaje;
                linea.Valor = Math.Round(linea.Monto * linea.Porcentaje / 100.00M, 2, MidpointRounding.AwayFromZero);
                CalcularTotal();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// The income tax total is the sum of the values of its lines, as they were given.
        /// </summary>
        public void CalcularDetalleRetencionImpuestoRenta()
        {
            CalcularTotal();
        }

        /// <summary>
        /// VAT withheld on goods and services at their percentages, rounded to cents, plus the income
        /// tax lines. VAT on goods 12.00 at 30% and services 6.00 at 70% with 1.00 of income tax give
        /// 3.60 + 4.20 + 1.00 = 8.80.
        /// </summary>
        public void CalcularTotal()
        {
            try
            {
                ValorRetencionIVABienes = Math.Round(IVABienes * PorcentajeRetencionIVABienes / 100.00M, 2, MidpointRounding.AwayFromZero);
                ValorRetencionIVAServicios = Math.Round(IVAServicios * PorcentajeRetencionIVAServicios / 100.00M, 2, MidpointRounding.AwayFromZero);
                IVA = IVABienes + IVAServicios;
                TotalRetencionIVA = ValorRetencionIVABienes + ValorRetencionIVAServicios;
                TotalRetencionImpuestoRenta = 0.00M;
                foreach (Ixmezo.Clases.DetalleRetencionImpuestoRenta linea in _DetalleRetencionRenta)
                {
                    TotalRetencionImpuestoRenta = TotalRetencionImpuestoRenta + linea.Valor;
                }
                Total = TotalRetencionIVA + TotalRetencionImpuestoRenta;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// The VAT lines of the voucher: one for goods and one for services, each where a concept
        /// applies.
        /// </summary>
        public List<Ixmezo.Entidades.DetalleRetencionIVA> ObtenerDetalleRetencionIVA()
        {
            List<Ixmezo.Entidades.DetalleRetencionIVA> detalle = new List<Ixmezo.Entidades.DetalleRetencionIVA>();
            if (ConceptoRetencionIVABienesId > 0)
            {
                detalle.Add(new Ixmezo.Entidades.DetalleRetencionIVA { RetencionImpuestoId = RetencionImpuestoId, PorcentajeRetencionIVAId = ConceptoRetencionIVABienesId, Monto = IVABienes, Porcentaje = PorcentajeRetencionIVABienes, Valor = ValorRetencionIVABienes });
            }
            if (ConceptoRetencionIVAServiciosId > 0)
            {
                detalle.Add(new Ixmezo.Entidades.DetalleRetencionIVA { RetencionImpuestoId = RetencionImpuestoId, PorcentajeRetencionIVAId = ConceptoRetencionIVAServiciosId, Monto = IVAServicios, Porcentaje = PorcentajeRetencionIVAServicios, Valor = ValorRetencionIVAServicios });
            }
            return detalle;
        }
    }
}
