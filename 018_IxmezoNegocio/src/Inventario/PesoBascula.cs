/*
 * Holds one weighbridge ticket while it is filled in and keeps its derived figures current. The
 * Asignar methods for weights, percentages, sacks and price each validate their input, store it
 * and call CalcularPesoNeto, which rebuilds net weight, pounds, quintals, discounts and total from
 * whatever the instance holds at that moment. The weight setters also stamp the entry or exit time
 * according to Modo, so Modo has to be set before weights arrive. Buscar fetches a stored ticket
 * and Cargar copies it into this instance, reloads its related records and, for a second weighing,
 * picks the weight still missing. Subclasses hook in through CalcularPesoNeto, Descuentos and
 * Cargar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Negocio.Inventario
{
    /// <summary>
    /// A weighbridge ticket. A vehicle is weighed twice: the first weighing opens the ticket, the
    /// second one completes it (for goods coming in the gross weight first and the tare on the way
    /// out, for goods going out the other way round). The net weight is gross less tare; it is
    /// turned into pounds by the conversion factor and into quintals of a hundred pounds, from
    /// which impurities, humidity and the sacks' tare are discounted before pricing. A scale set
    /// for several weighings sums the weighings recorded in DetallePesoBascula instead.
    /// </summary>
    public class PesoBascula : Entidades.PesoBascula
    {
        /// <summary>
        /// Values of TipoPeso and TipoMovimiento; TipoPeso tells which weight the next scale
        /// reading fills, and Cargar switches it to TARA when only the gross is stored.
        /// </summary>
        public const string BRUTO = "BRUTO";
        public const string TARA = "TARA";
        public const string ENTRADA = "ENTRADA";
        public const string SALIDA = "SALIDA";

        /// <summary>
        /// Starts in Agregar, so a ticket counts as a first weighing until told otherwise;
        /// SellarHora and Cargar both branch on it.
        /// </summary>
        private Modo _Modo = Modo.Agregar;
        /// <summary>
        /// The weighing modes name the two weighings: Entrada is the first (Agregar), Salida the
        /// second (Modificar).
        /// </summary>
        public Modo Modo
        {
            get { return _Modo; }
            // Entrada is stored as Agregar and Salida as Modificar, so reading Modo back never
            // returns Entrada or Salida and every comparison elsewhere is against Agregar only.
            set { _Modo = value == Modo.Entrada ? Modo.Agregar : value == Modo.Salida ? Modo.Modificar : value; }
        }

        /// <summary>
        /// Defaults to the session's company, or to an empty one when none is set; Cargar may
        /// replace it with the company the ticket was weighed for.
        /// </summary>
        private Entidades.Empresa _Empresa = Variables.Empresa ?? new Entidades.Empresa();
        public Entidades.Empresa Empresa { get { return _Empresa; } set { _Empresa = value; } }

        /// <summary>
        /// Empty until AsignarEmpresas is called, in which case Cargar finds no match and keeps the
        /// current company.
        /// </summary>
        private List<Entidades.Empresa> _Empresas = new List<Entidades.Empresa>();

        /// <summary>
        /// The last reading taken from the scale.
        /// </summary>
        public decimal Peso { get; set; }

        /// <summary>
        /// Only filled on scales with several weighings; when it has any rows, CalcularPesoNeto
        /// overwrites PesoBruto and Tara with their sums.
        /// </summary>
        private List<Entidades.DetallePesoBascula> _DetallePesoBascula = new List<Entidades.DetallePesoBascula>();
        public List<Entidades.DetallePesoBascula> DetallePesoBascula { get { return _DetallePesoBascula; } }

        /// <summary>
        /// Fills every field a new ticket needs so that later calculations and saves find no null
        /// strings or parties: an incoming gross weighing, factor 1, today's date and the session's
        /// emission point, or 0 if there is none.
        /// </summary>
        public PesoBascula(Entidades.Bascula bascula, Modo modo)
        {
            try
            {
                Modo = modo;
                Bascula = bascula;
                BasculaId = bascula.BasculaId;
                // A scale with no setting counts as single-weighing, "N".
                MultiplesPesos = string.IsNullOrEmpty(bascula.MultiplesPesos) ? "N" : bascula.MultiplesPesos;
                TipoMovimiento = ENTRADA;
                TipoPeso = BRUTO;
                FactorConversion = 1;
                PuntoEmisionId = Variables.PuntoEmision != null ? Variables.PuntoEmision.PuntoEmisionId : 0;
                FechaEmision = Sistema.DateTime.Get().Fecha();
                Notas = "";
                Placa = "";
                Lote = "";
                IdentificacionTransportista = NombreTransportista = "";
                Tercero = new Entidades.Tercero();
                Transportista = new Entidades.Tercero { Identificacion = "", Nombre = "" };
                Producto = new Entidades.Producto();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Same as the other constructor, also tying the ticket to a process.
        /// </summary>
        public PesoBascula(Entidades.Bascula bascula, int procesoId, Modo modo) : this(bascula, modo)
        {
            ProcesoId = procesoId;
        }

        public void AsignarEmpresa(Entidades.Empresa empresa)
        {
            _Empresa = empresa;
        }

        /// <summary>
        /// The companies a loaded ticket may belong to; its own is picked from them by name.
        /// </summary>
        public void AsignarEmpresas(List<Entidades.Empresa> empresas)
        {
            // Null becomes an empty list, so the lookup in Cargar never runs on null.
            _Empresas = empresas ?? new List<Entidades.Empresa>();
        }

        public void AsignarPuntoEmision(int puntoEmisionId)
        {
            if (puntoEmisionId <= 0)
                throw new NegocioException("Seleccione un punto de emisión.");
            PuntoEmisionId = puntoEmisionId;
        }

        public void AsignarTipoMovimiento(string tipoMovimiento)
        {
            TipoMovimiento = tipoMovimiento;
        }

        public void AsignarTipoPeso(string tipoPeso)
        {
            TipoPeso = tipoPeso;
        }

        /// <summary>
        /// The party is read from the database before its id is stored; if the lookup returns no
        /// rows, the index throws and the id is left unchanged.
        /// </summary>
        public void AsignarTercero(int terceroId)
        {
            try
            {
                if (terceroId <= 0)
                    throw new NegocioException("Seleccione un tercero.");
                Tercero = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(terceroId)[0];
                TerceroId = terceroId;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Copies the carrier's identification and name onto the ticket as well, so they are saved
        /// in their own columns even if the carrier record later changes.
        /// </summary>
        public void AsignarTransportista(int transportistaId)
        {
            try
            {
                if (transportistaId <= 0)
                    throw new NegocioException("Seleccione un transportista.");
                Transportista = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(transportistaId)[0];
                TransportistaId = transportistaId;
                IdentificacionTransportista = Transportista.Identificacion;
                NombreTransportista = Transportista.Nombre;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public void AsignarProducto(int productoId)
        {
            try
            {
                // Checks the count before indexing, unlike the party lookups, so a missing product
                // reports a clear message.
                List<Entidades.Producto> productos = Ixmezo.Datos.Sistema.Productos.Get().Consultar(productoId);
                if (productos.Count <= 0)
                    throw new NegocioException("Producto no existe.");
                Producto = productos[0];
                ProductoId = productoId;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// The reading of the first weighing stamps the entry time, that of the second the exit.
        /// </summary>
        private void SellarHora()
        {
            // Each call overwrites the stamp, so re-entering a weight during the same weighing
            // moves the time to the latest reading.
            if (Modo == Modo.Agregar)
                FechaEntrada = Sistema.DateTime.Get().FechaHora();
            else
                FechaSalida = Sistema.DateTime.Get().FechaHora();
        }

        /// <summary>
        /// Zero is accepted here; CalcularPesoNeto then treats the ticket as not yet weighed and
        /// leaves the net weight at 0.
        /// </summary>
        public void AsignarPesoBruto(decimal pesoBruto)
        {
            if (pesoBruto < 0)
                throw new NegocioException("El peso bruto no puede ser negativo.");
            PesoBruto = pesoBruto;
            SellarHora();
            CalcularPesoNeto();
        }

        public void AsignarTara(decimal tara)
        {
            if (tara < 0)
                throw new NegocioException("La tara no puede ser negativa.");
            Tara = tara;
            SellarHora();
            CalcularPesoNeto();
        }

        /// <summary>
        /// Not validated: a factor of zero or less is replaced by 1 when computing, so pounds then
        /// equal the raw net weight.
        /// </summary>
        public void AsignarFactorConversion(decimal factorConversion)
        {
            FactorConversion = factorConversion;
            CalcularPesoNeto();
        }

        public void AsignarPorcentajeImpurezas(decimal porcentajeImpurezas)
        {
            PorcentajeImpurezas = Porcentaje(porcentajeImpurezas);
            CalcularPesoNeto();
        }

        public void AsignarPorcentajeHumedad(decimal porcentajeHumedad)
        {
            PorcentajeHumedad = Porcentaje(porcentajeHumedad);
            CalcularPesoNeto();
        }

        /// <summary>
        /// Subtracted directly from quintals, so it is in quintals, not pounds.
        /// </summary>
        public void AsignarTaraSacos(decimal taraSacos)
        {
            if (taraSacos < 0)
                throw new NegocioException("La tara de los sacos no puede ser negativa.");
            TaraSacos = taraSacos;
            CalcularPesoNeto();
        }

        /// <summary>
        /// Only used to derive LibrasBulto; zero sacks leave LibrasBulto at 0 instead of dividing
        /// by zero.
        /// </summary>
        public void AsignarNumeroBultos(decimal numeroBultos)
        {
            if (numeroBultos < 0)
                throw new NegocioException("El número de bultos no puede ser negativo.");
            NumeroBultos = numeroBultos;
            CalcularPesoNeto();
        }

        public void AsignarPrecioUnitario(decimal precioUnitario)
        {
            if (precioUnitario < 0)
                throw new NegocioException("El precio no puede ser negativo.");
            PrecioUnitario = precioUnitario;
            CalcularPesoNeto();
        }

        /// <summary>
        /// Both bounds are inclusive, so 0 and 100 are accepted. The value is returned unchanged so
        /// that callers can assign it in one expression.
        /// </summary>
        protected decimal Porcentaje(decimal porcentaje)
        {
            if (porcentaje < 0 || porcentaje > 100)
                throw new NegocioException("El porcentaje debe estar entre 0 y 100.");
            return porcentaje;
        }

        /// <summary>
        /// One more weighing of a scale that takes several; the ticket's weights are their sums.
        /// </summary>
        public void AgregarPeso(decimal pesoBruto, decimal tara)
        {
            // A zero or negative gross is refused, but the tare is not checked here; a tare above
            // the gross is only caught by the net-weight check in CalcularPesoNeto.
            if (pesoBruto <= 0)
                throw new NegocioException("Ingrese el peso.");
            Entidades.DetallePesoBascula peso = new Entidades.DetallePesoBascula();
            peso.PesoBruto = pesoBruto;
            peso.Tara = tara;
            _DetallePesoBascula.Add(peso);
            SellarHora();
            CalcularPesoNeto();
        }

        public void EliminarPeso(int indice)
        {
            // Throws ArgumentOutOfRangeException for an index outside the list; the recalculation
            // renumbers the remaining rows from 1.
            _DetallePesoBascula.RemoveAt(indice);
            CalcularPesoNeto();
        }

        /// <summary>
        /// Net weight, pounds, quintals, their discounts and the total, from the weights and
        /// percentages the ticket holds.
        /// </summary>
        public virtual void CalcularPesoNeto()
        {
            // Used for both the detail rows and the ticket totals, so a zero factor never wipes
            // out the pounds.
            decimal factor = FactorConversion > 0 ? FactorConversion : 1;
            if (_DetallePesoBascula.Count > 0)
            {
                // Indices are rebuilt on every pass, so after a removal they stay consecutive from
                // 1.
                int indice = 1;
                foreach (Entidades.DetallePesoBascula peso in _DetallePesoBascula)
                {
                    peso.Indice = indice++;
                    peso.PesoNeto = peso.PesoBruto - peso.Tara;
                    peso.Libras = Math.Round(peso.PesoNeto * factor, 2, MidpointRounding.AwayFromZero);
                    peso.Quintales = Math.Round(peso.Libras / 100, 2, MidpointRounding.AwayFromZero);
                }
                // With several weighings the sums replace any gross or tare set directly, e.g.
                // rows 5,000/2,000 and 6,000/2,500 give 11,000 gross and 4,500 tare.
                PesoBruto = _DetallePesoBascula.Sum(p => p.PesoBruto);
                Tara = _DetallePesoBascula.Sum(p => p.Tara);
                // Max, Min and Average are taken over net weights per row; they are only safe
                // inside this branch because the list is non-empty here.
                PesoMaximo = _DetallePesoBascula.Max(p => p.PesoNeto);
                PesoMinimo = _DetallePesoBascula.Min(p => p.PesoNeto);
                PesoPromedio = Math.Round(_DetallePesoBascula.Average(p => p.PesoNeto), 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                PesoMaximo = PesoMinimo = PesoPromedio = 0;
            }

            // Until both weighings are in, a ticket has no net weight.
            PesoNeto = PesoBruto > 0 && (Tara > 0 || _DetallePesoBascula.Count > 0) ? PesoBruto - Tara : 0;
            // Thrown after the net weight is stored, so the ticket keeps the negative net weight
            // and the later figures are left as they were.
            if (PesoNeto < 0)
                throw new NegocioException("La tara es mayor al peso bruto.");

            // Example: gross 10,000, tare 4,000, factor 2.2046 give a net of 6,000, 13,227.60
            // pounds and 132.28 quintals (132.276 rounded away from zero).
            Libras = Math.Round(PesoNeto * factor, 2, MidpointRounding.AwayFromZero);
            Quintales = Math.Round(Libras / 100, 2, MidpointRounding.AwayFromZero);
            // Discounts are in quintals: 2% impurities give 2.65 and 3% humidity 3.97; with 0.5
            // quintals of sack tare the total is 125.16, and at a price of 20 it comes to
            // 2,503.20.
            Impurezas = Math.Round(Quintales * PorcentajeImpurezas / 100, 2, MidpointRounding.AwayFromZero);
            Humedad = Math.Round(Quintales * PorcentajeHumedad / 100, 2, MidpointRounding.AwayFromZero);
            LibrasBulto = NumeroBultos > 0 ? Math.Round(Libras / NumeroBultos, 2, MidpointRounding.AwayFromZero) : 0;
            TotalQuintales = Quintales - Impurezas - Humedad - TaraSacos - Descuentos();
            // Discounts larger than the weight give a total of zero, never a negative amount.
            if (TotalQuintales < 0) TotalQuintales = 0;
            Total = Math.Round(TotalQuintales * PrecioUnitario, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Quintals discounted for the defects a kind of ticket grades besides impurities and
        /// humidity.
        /// </summary>
        protected virtual decimal Descuentos()
        {
            // The plain ticket grades nothing else, so the base total subtracts only impurities,
            // humidity and sack tare.
            return 0;
        }

        public string ObtenerFechaEntrada()
        {
            // A never-stamped date is DateTime's default (year 1), and is shown as blank.
            return FechaEntrada.Year > 1900 ? FechaEntrada.ToShortDateString() : "";
        }

        public string ObtenerHoraEntrada()
        {
            // Not guarded like the date: an unstamped time prints as 00:00:00.
            return FechaEntrada.ToString("HH:mm:ss");
        }

        public string ObtenerFechaSalida()
        {
            return FechaSalida.Year > 1900 ? FechaSalida.ToShortDateString() : "";
        }

        public string ObtenerHoraSalida()
        {
            return FechaSalida.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Resets the ticket for a new one while keeping the scale, mode, movement type, company
        /// and emission point; the final recalculation also resets the derived totals.
        /// </summary>
        public virtual void Limpiar()
        {
            PesoBasculaId = 0;
            TerceroId = 0;
            TransportistaId = 0;
            ProductoId = 0;
            Tercero = new Entidades.Tercero();
            Transportista = new Entidades.Tercero { Identificacion = "", Nombre = "" };
            Producto = new Entidades.Producto();
            PesoBruto = Tara = PesoNeto = Quintales = Libras = 0;
            PorcentajeImpurezas = PorcentajeHumedad = TaraSacos = NumeroBultos = PrecioUnitario = 0;
            FechaEntrada = FechaSalida = new System.DateTime();
            Placa = "";
            Notas = "";
            IdentificacionTransportista = NombreTransportista = "";
            _DetallePesoBascula.Clear();
            CalcularPesoNeto();
        }

        public bool Buscar(int pesoBasculaId)
        {
            try
            {
                // Both lookups pass their result to Cargar, so a missing, duplicate or annulled
                // ticket reports false after showing a message box.
                return Cargar(Ixmezo.Datos.Async.Inventario.PesosBascula.Get().Consultar(pesoBasculaId));
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public bool Buscar(string serie, int numero)
        {
            try
            {
                return Cargar(Ixmezo.Datos.Async.Inventario.PesosBascula.Get().ConsultarPorNumero(serie, numero));
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Loads the one ticket found, unless it is annulled, with its parties, product, weighings
        /// and the company it was weighed for.
        /// </summary>
        protected virtual bool Cargar(List<Entidades.PesoBascula> pesos)
        {
            // Exactly one match is required; a series and number shared by several tickets is
            // refused instead of picking one.
            if (pesos.Count != 1)
            {
                MessageBox.Show(pesos.Count == 0 ? "Documento no existe...!" : "Existen " + pesos.Count + " documentos con esta misma serie y número.",
                    Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            Entidades.PesoBascula p = pesos[0];
            if (p.EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
            {
                MessageBox.Show("Peso de báscula No: " + p.Serie + "-" + p.Numero + " se encuentra anulado y no se puede modificar.",
                    Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Copies every writable property whose getter is not virtual from the stored row onto
            // this instance; properties with virtual getters are not copied.
            foreach (var propiedad in typeof(Entidades.PesoBascula).GetProperties())
            {
                if (propiedad.CanWrite && !propiedad.GetGetMethod().IsVirtual)
                    propiedad.SetValue(this, propiedad.GetValue(p));
            }
            // Related records are looked up again by the copied ids; missing ones become empty
            // objects, and a missing carrier falls back to the identification and name stored on
            // the ticket.
            Tercero = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(TerceroId).FirstOrDefault() ?? new Entidades.Tercero();
            Transportista = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(TransportistaId).FirstOrDefault() ?? new Entidades.Tercero { Identificacion = IdentificacionTransportista, Nombre = NombreTransportista };
            Producto = Ixmezo.Datos.Sistema.Productos.Get().Consultar(ProductoId).FirstOrDefault() ?? new Entidades.Producto();
            // Replaces the detail list outright, so weighings entered before loading are dropped.
            _DetallePesoBascula = Ixmezo.Datos.Async.Inventario.DetallePesoBascula.Get().Consultar(PesoBasculaId);

            string empresa = Ixmezo.Datos.Async.Inventario.PesoBasculasPorEmpresa.Get().ConsultarPorPesoBascula(PesoBasculaId);
            // The stored company text may hold either the database name or the trade name, so both
            // are compared; with no match, the current company stays.
            Entidades.Empresa suya = _Empresas.FirstOrDefault(e => e.BaseDatos == empresa || e.NombreComercial == empresa);
            if (suya != null) _Empresa = suya;

            // A ticket loaded for its second weighing continues with the weight it still lacks.
            if (Modo != Modo.Agregar)
                TipoPeso = PesoBruto > 0 && Tara <= 0 ? TARA : BRUTO;
            return true;
        }
    }
}
