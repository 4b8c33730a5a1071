/*
 * Specialises the weighbridge ticket for rice graded against a tolerance table. After the base
 * calculation, CalcularPesoNeto replaces the humidity and impurity discounts with the quintals
 * above tolerance, adds six grain defects the same way, and rebuilds the total and the sack count
 * from that shrinkage. The table is chosen with AsignarValorToleranciaArroz or restored from the
 * ticket's stored link in Cargar, and every percentage setter recalculates at once.
 */
using System;
using System.Collections.Generic;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Negocio.Inventario
{
    /// <summary>
    /// A weighbridge ticket for paddy rice, graded against a tolerance table: each defect
    /// (humidity, impurities, red, green, fungus-damaged, heat-damaged, broken and chalky grains)
    /// discounts only the quintals of its percentage above the tolerance, the sum of which is the
    /// shrinkage (Merma); a defect above its tolerance is flagged. The sacks are counted from the
    /// pounds per sack of the table. The company is named by its database.
    /// </summary>
    public class PesoBasculaArroz : PesoBascula
    {
        /// <summary>
        /// Starts as an empty table rather than null, so grading runs from construction on, against
        /// whatever tolerances the empty record holds.
        /// </summary>
        private Entidades.ValorToleranciaArroz _ValorToleranciaArroz = new Entidades.ValorToleranciaArroz();
        public Entidades.ValorToleranciaArroz ValorToleranciaArroz { get { return _ValorToleranciaArroz; } }
        public int ValorToleranciaArrozId { get { return _ValorToleranciaArroz.ValorToleranciaArrozId; } }

        /// <summary>
        /// Hides the base property: through this type the company reads and writes as a database
        /// name, building a company whose database and trade name are both the given text. Code
        /// that holds the object as a plain PesoBascula still sees the full company.
        /// </summary>
        public new string Empresa
        {
            get { return base.Empresa.BaseDatos; }
            set { base.Empresa = new Entidades.Empresa { BaseDatos = value, NombreComercial = value }; }
        }

        public decimal Merma { get; private set; }

        public bool ErrorHumedad { get; private set; }
        public bool ErrorImpurezas { get; private set; }
        public bool ErrorGranosRojos { get; private set; }
        public bool ErrorGranosVerdes { get; private set; }
        public bool ErrorHongos { get; private set; }
        public bool ErrorDeterioroCalor { get; private set; }
        public bool ErrorGranosQuebrados { get; private set; }
        public bool ErrorGranosYesosos { get; private set; }

        public PesoBasculaArroz(Entidades.Bascula bascula, Modo modo) : base(bascula, modo)
        {
        }

        public void AsignarValorToleranciaArroz(int valorToleranciaArrozId)
        {
            try
            {
                // Indexed only after checking the count, so an unknown id keeps the previous
                // table.
                List<Entidades.ValorToleranciaArroz> valores = Ixmezo.Datos.Async.Sistema.ValoresToleranciaArroz.Get().Consultar(valorToleranciaArrozId);
                if (valores.Count <= 0)
                    throw new NegocioException("Valores de tolerancia no existen.");
                _ValorToleranciaArroz = valores[0];
                CalcularPesoNeto();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public void AsignarPorcentajeGranosRojos(decimal porcentaje) { PorcentajeGranosRojos = Porcentaje(porcentaje); CalcularPesoNeto(); }
        public void AsignarPorcentajeGranosVerdes(decimal porcentaje) { PorcentajeGranosVerdes = Porcentaje(porcentaje); CalcularPesoNeto(); }
        public void AsignarPorcentajeHongos(decimal porcentaje) { PorcentajeHongos = Porcentaje(porcentaje); CalcularPesoNeto(); }
        public void AsignarPorcentajeDeterioroCalor(decimal porcentaje) { PorcentajeDeterioroCalor = Porcentaje(porcentaje); CalcularPesoNeto(); }
        public void AsignarPorcentajeGranosQuebrados(decimal porcentaje) { PorcentajeGranosQuebrados = Porcentaje(porcentaje); CalcularPesoNeto(); }
        public void AsignarPorcentajeGranosYesosos(decimal porcentaje) { PorcentajeGranosYesosos = Porcentaje(porcentaje); CalcularPesoNeto(); }

        /// <summary>
        /// The quintals discounted for a percentage above its tolerance.
        /// </summary>
        private decimal Exceso(decimal porcentaje, decimal tolerancia, out bool error)
        {
            // A percentage equal to its tolerance is not flagged and discounts nothing. Example:
            // 100 quintals with 15% humidity against a 13% tolerance discount 2.00 quintals and
            // set the flag.
            error = porcentaje > tolerancia;
            return error ? Math.Round(Quintales * (porcentaje - tolerancia) / 100, 2, MidpointRounding.AwayFromZero) : 0;
        }

        /// <summary>
        /// Reuses the base pass for weights, pounds and quintals, then overrides its discounts; the
        /// base's Descuentos hook and its TotalQuintales are not used for rice.
        /// </summary>
        public override void CalcularPesoNeto()
        {
            base.CalcularPesoNeto();
            // Without a table the base discounts stand unchanged.
            if (_ValorToleranciaArroz == null) return;

            bool error;
            Humedad = Exceso(PorcentajeHumedad, _ValorToleranciaArroz.Humedad, out error); ErrorHumedad = error;
            Impurezas = Exceso(PorcentajeImpurezas, _ValorToleranciaArroz.Impurezas, out error); ErrorImpurezas = error;
            GranosRojos = Exceso(PorcentajeGranosRojos, _ValorToleranciaArroz.GranosRojos, out error); ErrorGranosRojos = error;
            GranosVerdes = Exceso(PorcentajeGranosVerdes, _ValorToleranciaArroz.GranosVerdes, out error); ErrorGranosVerdes = error;
            Hongos = Exceso(PorcentajeHongos, _ValorToleranciaArroz.Hongos, out error); ErrorHongos = error;
            DeterioroCalor = Exceso(PorcentajeDeterioroCalor, _ValorToleranciaArroz.DeterioroCalor, out error); ErrorDeterioroCalor = error;
            GranosQuebrados = Exceso(PorcentajeGranosQuebrados, _ValorToleranciaArroz.GranosQuebrados, out error); ErrorGranosQuebrados = error;
            GranosYesosos = Exceso(PorcentajeGranosYesosos, _ValorToleranciaArroz.GranosYesosos, out error); ErrorGranosYesosos = error;

            Merma = Humedad + Impurezas + GranosRojos + GranosVerdes + Hongos + DeterioroCalor + GranosQuebrados + GranosYesosos;
            // Only the shrinkage and the sack tare are subtracted, floored at zero as in the base
            // calculation.
            TotalQuintales = Math.Max(Quintales - Merma - TaraSacos, 0);
            Total = Math.Round(TotalQuintales * PrecioUnitario, 2, MidpointRounding.AwayFromZero);
            LibrasBulto = _ValorToleranciaArroz.LibrasBulto;
            // Sacks are counted from the graded quintals: 95.5 quintals at 100 pounds per sack
            // gives 95.50 sacks; a table without pounds per sack gives 0.
            Bultos = LibrasBulto > 0 ? Math.Round(TotalQuintales * 100 / LibrasBulto, 2, MidpointRounding.AwayFromZero) : 0;
        }

        protected override bool Cargar(List<Entidades.PesoBascula> pesos)
        {
            // The stored tolerance link is read after the base load, because it is keyed by the
            // ticket id that the base copies in.
            if (!base.Cargar(pesos)) return false;
            var valores = Ixmezo.Datos.Async.Sistema.ValorToleranciaArrozPorPesoBascula.Get().ConsultarPorPesoBascula(PesoBasculaId);
            if (valores.Count > 0) _ValorToleranciaArroz = valores[0];
            // Needed because the base load ran its recalculation, if at all, before the table was
            // restored.
            CalcularPesoNeto();
            return true;
        }
    }
}
