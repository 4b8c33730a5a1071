/*
 * Links one biological asset to one production order and holds that batch's figures. These include
 * head counts, unit and total costs, deaths, exits and sales, feed used, weight sold in both
 * kilograms and pounds, feed conversion, mortality, and profit or loss with their percentages. No
 * property in this class computes anything, so code that fills it must keep related figures
 * consistent itself. ActivoBiologicoId and OrdenProduccionId sit beside the virtual
 * ActivoBiologico and OrdenProduccion references. These are separate properties, and this class
 * does not keep them in step.
 */
namespace Ixmezo.Entidades
{
    public class ActivoBiologico_OrdenProduccion
    {
        public int ActivoBiologico_OrdenProduccionId { get; set; }
        public int ActivoBiologicoId { get; set; }
        public int OrdenProduccionId { get; set; }
        public int BodegaId { get; set; }
        public int RazaId { get; set; }
        public int CompraId { get; set; }
        public int Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal TotalCosto { get; set; }
        public decimal CostoDescarte { get; set; }
        public decimal ValorAmortizacion { get; set; }
        public int DiaInicioEtapas { get; set; }
        public int DiasEtapas { get; set; }
        public int CantidadMuertes { get; set; }
        public int CantidadEgresos { get; set; }
        public int CantidadVentas { get; set; }
        public decimal CostoMuertes { get; set; }
        public decimal CostoEgresos { get; set; }
        public decimal CostoVentas { get; set; }
        public decimal TotalVentas { get; set; }
        public decimal CostoProduccion { get; set; }
        public decimal Utitilidad { get; set; }
        public decimal PorcentajeUtilidad { get; set; }
        public decimal Perdida { get; set; }
        public decimal PorcentajePerdida { get; set; }
        public decimal CantidadAlimento { get; set; }
        public decimal CostoAlimento { get; set; }
        /// <summary>
        /// Kilograms and pounds are independent fields, so setting one leaves the other unchanged.
        /// </summary>
        public decimal CantidadVentaKilogramos { get; set; }
        public decimal CantidadVentaLibras { get; set; }
        public decimal ConversionAlimenticia { get; set; }
        public decimal PorcentajeMortalidad { get; set; }
        public decimal KilogramosConsumidos { get; set; }
        public decimal CostoLibra { get; set; }

        public virtual ActivoBiologico ActivoBiologico { get; set; }
        public virtual OrdenProduccion OrdenProduccion { get; set; }
    }
}
