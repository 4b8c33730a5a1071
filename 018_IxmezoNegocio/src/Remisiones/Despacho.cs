/*
 * Holds a dispatch while it is edited: its header fields, the guide flag and a list of sale lines.
 * The constructor calls Limpiar, so every new instance starts with an empty detail and all three
 * dates set to one value. AgregarDetalle fills in each new line's voucher and document from its
 * sale, and Buscar replaces the whole state with a stored dispatch. Storing is done by Despachos,
 * which reads Detalle, GenerarGuias and NumeracionManual. Every failure is rethrown as a
 * NegocioException that carries only the message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Remisiones
{
    /// <summary>
    /// A dispatch while it is edited: a carrier, a vehicle and the sales it takes, each once.
    /// Despachos.Agregar stores it and, when asked to, a delivery guide for each of its sales.
    /// </summary>
    public class Despacho : Entidades.Despacho
    {
        public Sistema.Modo Modo;
        public bool NumeracionManual = false;
        public bool GenerarGuias { get; private set; }
        public List<Clases.DetalleDespacho> Detalle { get; private set; }

        public Despacho(Sistema.Modo modo)
        {
            this.Modo = modo;
            this.Limpiar();
        }

        public void Limpiar()
        {
            this.DespachoId = 0;
            this.TerceroId = 0;
            this.VehiculoId = 0;
            this.Serie = "";
            this.Numero = 0;
            this.Placa = "";
            this.Notas = "";
            this.GenerarGuias = false;
            // All three dates get the same value from Sistema.DateTime, so a fresh dispatch
            // leaves, arrives and is issued on one day until it is edited.
            this.FechaEmision = this.FechaEntrega = this.FechaSalida = Sistema.DateTime.Get().Fecha();
            this.Detalle = new List<Clases.DetalleDespacho>();
        }

        public void AsignarTercero(int terceroId)
        {
            this.TerceroId = terceroId;
        }

        public void AsignarVehiculo(int vehiculoId)
        {
            this.VehiculoId = vehiculoId;
        }

        public void AsignarGenerarGuias(bool generarGuias)
        {
            this.GenerarGuias = generarGuias;
        }

        /// <summary>
        /// The sales chosen, each under its document; a sale already in the dispatch is not added twice.
        /// </summary>
        public void AgregarDetalle(List<Clases.DetalleDespacho> detalle)
        {
            try
            {
                foreach (Clases.DetalleDespacho linea in detalle)
                {
                    // Lines added earlier in this loop are already in Detalle, so a sale repeated
                    // within the incoming list is also added only once.
                    if (this.Detalle.Exists(d => d.VentaId == linea.VentaId))
                    {
                        continue;
                    }
                    // The voucher of a dispatch line is the sale itself, and Guardar stores this
                    // id with the sale's document.
                    linea.ComprobanteId = linea.VentaId;
                    // If the sale is missing, indexing [0] throws and the call fails, but lines
                    // added before it stay in Detalle.
                    linea.DocumentoId = Ventas.Ventas.Get().Consultar(linea.VentaId)[0].DocumentoId;
                    this.Detalle.Add(linea);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void EliminarDetalle(int indice)
        {
            // A bad index throws ArgumentOutOfRangeException, which is not wrapped in a
            // NegocioException.
            this.Detalle.RemoveAt(indice);
        }

        public bool Buscar(string serie, int numero)
        {
            try
            {
                List<Entidades.Despacho> despachos = Despachos.Get().ConsultarPorNumero(serie, numero);
                if (despachos.Count <= 0)
                {
                    throw new NegocioException("Documento no existe...!");
                }
                // Limpiar runs first, so fields the copy does not set go back to their defaults,
                // including GenerarGuias, which becomes false.
                this.Limpiar();
                Ventas.Venta.Copiar(despachos[0], this);
                this.Detalle = Despachos.Get().ConsultarDetalle(this.DespachoId);
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
