/*
 * Sends a scale weighing held in a PesoBascula to the database. Agregar inserts a new record and
 * Modificar rewrites an existing one, each by turning the entity's fields into named
 * stored-procedure parameters. Values go through unchanged: nothing here computes net weight,
 * quintals, quality deductions or totals, so the caller must fill them in consistently before
 * calling. The methods differ in that Modificar also sends the record's id and returns nothing.
 * Errors reach the caller as BaseDatosException carrying only the original message.
 */
using System;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Inventario
{
    /// <summary>
    /// Callers share the one instance returned by Get; it has no fields, so calls made through it
    /// share no data held here.
    /// </summary>
    public class PesosBasculaArroz
    {
        #region singlenton
        private PesosBasculaArroz()
        { }

        public static PesosBasculaArroz Get()
        {
            return Singleton<PesosBasculaArroz>.Instancia;
        }
        #endregion singlenton

        /// <summary>
        /// Returns whatever int Servicios.Insert produces for the procedure call, with the entity
        /// handed over alongside its parameters.
        /// </summary>
        public int Agregar(PesoBascula pesoBascula)
        {
            try
            {

                // A new Servicios is made on every call, so nothing carries over from earlier
                // inserts.
                Servicios<PesoBascula> ds = new Servicios<PesoBascula>();
                //id parametro de entrada
                MySqlParameter procesoId = new MySqlParameter("_ProcesoId", pesoBascula.ProcesoId);
                // BasculaId, PuntoEmisionId, EstadoDocumentoId, TerceroId, ProductoId and
                // TransportistaId are passed as given, with no check here that they point at
                // existing records.
                MySqlParameter basculaId = new MySqlParameter("_BasculaId", pesoBascula.BasculaId);
                MySqlParameter puntoEmisionId = new MySqlParameter("_PuntoEmisionId", pesoBascula.PuntoEmisionId);
                MySqlParameter estadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", pesoBascula.EstadoDocumentoId);
                MySqlParameter terceroId = new MySqlParameter("_TerceroId", pesoBascula.TerceroId);
                MySqlParameter productoId = new MySqlParameter("_ProductoId", pesoBascula.ProductoId);
                MySqlParameter transportistaId = new MySqlParameter("_TransportistaId", pesoBascula.TransportistaId);
                // The dates go in as the entity holds them; this MySqlParameter constructor infers
                // each parameter's MySQL type from the .NET type of the value.
                MySqlParameter fechaEmision = new MySqlParameter("_FechaEmision", pesoBascula.FechaEmision);
                MySqlParameter fechaEntrada = new MySqlParameter("_FechaEntrada", pesoBascula.FechaEntrada);
                MySqlParameter fechaSalida = new MySqlParameter("_FechaSalida", pesoBascula.FechaSalida);
                // TipoMovimiento and TipoPeso are only forwarded; no branch here depends on them,
                // so every kind of movement or weighing takes the same path.
                MySqlParameter tipoMovimiento = new MySqlParameter("_TipoMovimiento", pesoBascula.TipoMovimiento);
                MySqlParameter tipoPeso = new MySqlParameter("_TipoPeso", pesoBascula.TipoPeso);
                // Serie and Numero are not generated here; the caller must supply them.
                MySqlParameter serie = new MySqlParameter("_Serie", pesoBascula.Serie);
                MySqlParameter numero = new MySqlParameter("_Numero", pesoBascula.Numero);
                MySqlParameter lote = new MySqlParameter("_Lote", pesoBascula.Lote);
                MySqlParameter placa = new MySqlParameter("_Placa", pesoBascula.Placa);
                // Weights pass through without arithmetic. With PesoBruto 1200 and Tara 200, the
                // procedure receives whatever PesoNeto the entity holds, which is 1000 only if the
                // caller set it so.
                MySqlParameter pesoBruto = new MySqlParameter("_PesoBruto", pesoBascula.PesoBruto);
                MySqlParameter tara = new MySqlParameter("_Tara", pesoBascula.Tara);
                MySqlParameter pesoNeto = new MySqlParameter("_PesoNeto", pesoBascula.PesoNeto);
                // Quintales and FactorConversion also go in as given; no conversion from PesoNeto
                // happens in this method.
                MySqlParameter quintales = new MySqlParameter("_Quintales", pesoBascula.Quintales);
                MySqlParameter factorConversion = new MySqlParameter("_FactorConversion", pesoBascula.FactorConversion);
                // Each quality measure is sent as a pair, a percentage and an amount. Both halves
                // are passed separately, so the caller has to keep them in step.
                MySqlParameter porcentajeImpurezas = new MySqlParameter("_PorcentajeImpurezas", pesoBascula.PorcentajeImpurezas);
                MySqlParameter impurezas = new MySqlParameter("_Impurezas", pesoBascula.Impurezas);
                MySqlParameter porcentajeHumedad = new MySqlParameter("_PorcentajeHumedad", pesoBascula.PorcentajeHumedad);
                MySqlParameter humedad = new MySqlParameter("_Humedad", pesoBascula.Humedad);
                MySqlParameter porcentajeGranosRojos = new MySqlParameter("_PorcentajeGranosRojos", pesoBascula.PorcentajeGranosRojos);
                MySqlParameter granosRojos = new MySqlParameter("_GranosRojos", pesoBascula.GranosRojos);
                MySqlParameter porcentajeGranosVerdes = new MySqlParameter("_PorcentajeGranosVerdes", pesoBascula.PorcentajeGranosVerdes);
                MySqlParameter granosVerdes = new MySqlParameter("_GranosVerdes", pesoBascula.GranosVerdes);
                MySqlParameter porcentajeHongos = new MySqlParameter("_PorcentajeHongos", pesoBascula.PorcentajeHongos);
                MySqlParameter hongos = new MySqlParameter("_Hongos", pesoBascula.Hongos);
                MySqlParameter porcentajeDeterioroCalor = new MySqlParameter("_PorcentajeDeterioroCalor", pesoBascula.PorcentajeDeterioroCalor);
                MySqlParameter deterioroCalor = new MySqlParameter("_DeterioroCalor", pesoBascula.DeterioroCalor);
                MySqlParameter porcentajeGranosQuebrados = new MySqlParameter("_PorcentajeDeterioroCalor", pesoBascula.PorcentajeGranosQuebrados);
                MySqlParameter GranosQuebrados = new MySqlParameter("_DeterioroCalor", pesoBascula.GranosQuebrados);
                MySqlParameter porcentajeGranosYesosos = new MySqlParameter("_PorcentajeDeterioroCalor", pesoBascula.PorcentajeGranosYesosos);
                MySqlParameter granosYesosos = new MySqlParameter("_DeterioroCalor", pesoBascula.GranosYesosos);
                // TaraSacos and TotalQuintales are sent as given rather than derived from Bultos
                // or Quintales.
                MySqlParameter taraSacos = new MySqlParameter("_TaraSacos", pesoBascula.TaraSacos);
                MySqlParameter totalQuintales = new MySqlParameter("_TotalQuintales", pesoBascula.TotalQuintales);
                // Total is not recalculated here. For example, 20 quintals at a PrecioUnitario of
                // 30 reach the procedure with whatever Total the entity holds, not necessarily
                // 600.
                MySqlParameter precioUnitario = new MySqlParameter("_PrecioUnitario", pesoBascula.PrecioUnitario);
                MySqlParameter total = new MySqlParameter("_Total", pesoBascula.Total);
                // The entity property Bultos is bound to a parameter named _Sacos, so renaming
                // either side means editing this line.
                MySqlParameter bultos = new MySqlParameter("_Sacos", pesoBascula.Bultos);
                MySqlParameter notas = new MySqlParameter("_Notas", pesoBascula.Notas);


                // The entity goes in beside its parameters, and the int from Insert is returned as
                // is; a failure anywhere in the call jumps to the catch below.
                return ds.Insert("spPesosBasculaArrozAgregar", pesoBascula, procesoId, basculaId, puntoEmisionId, estadoDocumentoId, terceroId, productoId, transportistaId, fechaEmision, fechaEntrada, fechaSalida, tipoMovimiento, tipoPeso, serie, numero, lote, placa, pesoBruto, tara, pesoNeto, quintales, factorConversion, porcentajeImpurezas, impurezas, porcentajeHumedad, humedad, porcentajeGranosRojos, granosRojos, porcentajeGranosVerdes, granosVerdes, porcentajeHongos, hongos, porcentajeDeterioroCalor, deterioroCalor, porcentajeGranosQuebrados, GranosQuebrados, porcentajeGranosYesosos, granosYesosos, taraSacos, totalQuintales, precioUnitario, total, bultos, notas);
            }
            catch (Exception e)
            {
                // Only e.Message survives, so the original stack trace and exception type are lost
                // to callers.
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Rewrites an existing weighing. It needs PesoBasculaId set on the entity, since that is
        /// the one parameter Agregar does not send, and it returns nothing.
        /// </summary>
        public void Modificar(PesoBascula pesoBascula)
        {
            try
            {                
                // A fresh Servicios per call, as in Agregar.
                Servicios<PesoBascula> ds = new Servicios<PesoBascula>();

                // Passed first in the argument list below; the remaining parameters mirror
                // Agregar's.
                MySqlParameter pesoBasculaId = new MySqlParameter("_PesoBasculaId", pesoBascula.PesoBasculaId);
                MySqlParameter procesoId = new MySqlParameter("_ProcesoId", pesoBascula.ProcesoId);
                MySqlParameter basculaId = new MySqlParameter("_BasculaId", pesoBascula.BasculaId);
                MySqlParameter puntoEmisionId = new MySqlParameter("_PuntoEmisionId", pesoBascula.PuntoEmisionId);
                MySqlParameter estadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", pesoBascula.EstadoDocumentoId);
                MySqlParameter terceroId = new MySqlParameter("_TerceroId", pesoBascula.TerceroId);
                MySqlParameter productoId = new MySqlParameter("_ProductoId", pesoBascula.ProductoId);
                MySqlParameter transportistaId = new MySqlParameter("_TransportistaId", pesoBascula.TransportistaId);
                MySqlParameter fechaEmision = new MySqlParameter("_FechaEmision", pesoBascula.FechaEmision);
                MySqlParameter fechaEntrada = new MySqlParameter("_FechaEntrada", pesoBascula.FechaEntrada);
                MySqlParameter fechaSalida = new MySqlParameter("_FechaSalida", pesoBascula.FechaSalida);
                MySqlParameter tipoMovimiento = new MySqlParameter("_TipoMovimiento", pesoBascula.TipoMovimiento);
                MySqlParameter tipoPeso = new MySqlParameter("_TipoPeso", pesoBascula.TipoPeso);
                MySqlParameter serie = new MySqlParameter("_Serie", pesoBascula.Serie);
                MySqlParameter numero = new MySqlParameter("_Numero", pesoBascula.Numero);
                MySqlParameter lote = new MySqlParameter("_Lote", pesoBascula.Lote);
                MySqlParameter placa = new MySqlParameter("_Placa", pesoBascula.Placa);
                MySqlParameter pesoBruto = new MySqlParameter("_PesoBruto", pesoBascula.PesoBruto);
                MySqlParameter tara = new MySqlParameter("_Tara", pesoBascula.Tara);
                MySqlParameter pesoNeto = new MySqlParameter("_PesoNeto", pesoBascula.PesoNeto);
                MySqlParameter quintales = new MySqlParameter("_Quintales", pesoBascula.Quintales);
                MySqlParameter factorConversion = new MySqlParameter("_FactorConversion", pesoBascula.FactorConversion);
                MySqlParameter porcentajeImpurezas = new MySqlParameter("_PorcentajeImpurezas", pesoBascula.PorcentajeImpurezas);
                MySqlParameter impurezas = new MySqlParameter("_Impurezas", pesoBascula.Impurezas);
                MySqlParameter porcentajeHumedad = new MySqlParameter("_PorcentajeHumedad", pesoBascula.PorcentajeHumedad);
                MySqlParameter humedad = new MySqlParameter("_Humedad", pesoBascula.Humedad);
                MySqlParameter porcentajeGranosRojos = new MySqlParameter("_PorcentajeGranosRojos", pesoBascula.PorcentajeGranosRojos);
                MySqlParameter granosRojos = new MySqlParameter("_GranosRojos", pesoBascula.GranosRojos);
                MySqlParameter porcentajeGranosVerdes = new MySqlParameter("_PorcentajeGranosVerdes", pesoBascula.PorcentajeGranosVerdes);
                MySqlParameter granosVerdes = new MySqlParameter("_GranosVerdes", pesoBascula.GranosVerdes);
                MySqlParameter porcentajeHongos = new MySqlParameter("_PorcentajeHongos", pesoBascula.PorcentajeHongos);
                MySqlParameter hongos = new MySqlParameter("_Hongos", pesoBascula.Hongos);
                MySqlParameter porcentajeDeterioroCalor = new MySqlParameter("_DeterioroCalor", pesoBascula.PorcentajeDeterioroCalor);
                MySqlParameter deterioroCalor = new MySqlParameter("_DeterioroCalor", pesoBascula.DeterioroCalor);
                MySqlParameter porcentajeGranosQuebrados = new MySqlParameter("_PorcentajeDeterioroCalor", pesoBascula.PorcentajeGranosQuebrados);
                MySqlParameter GranosQuebrados = new MySqlParameter("_DeterioroCalor", pesoBascula.GranosQuebrados);
                MySqlParameter porcentajeGranosYesosos = new MySqlParameter("_PorcentajeDeterioroCalor", pesoBascula.PorcentajeGranosYesosos);
                MySqlParameter granosYesosos = new MySqlParameter("_DeterioroCalor", pesoBascula.GranosYesosos);
                MySqlParameter  taraSacos = new MySqlParameter("_TaraSacos", pesoBascula.TaraSacos);
                MySqlParameter totalQuintales = new MySqlParameter("_TotalQuintales", pesoBascula.TotalQuintales);
                MySqlParameter precioUnitario = new MySqlParameter("_PrecioUnitario", pesoBascula.PrecioUnitario);
                MySqlParameter total = new MySqlParameter("_Total", pesoBascula.Total);
                // Bultos is again bound as _Sacos, matching Agregar.
                MySqlParameter bultos = new MySqlParameter("_Sacos", pesoBascula.Bultos);
                MySqlParameter notas = new MySqlParameter("_Notas", pesoBascula.Notas);

              
                // Unlike the insert path, no result is returned, so callers learn nothing back
                // beyond the absence of an exception.
                ds.Update("spPesosBasculaArrozModificar", pesoBascula, pesoBasculaId, procesoId, basculaId, puntoEmisionId, estadoDocumentoId, terceroId, productoId, transportistaId, fechaEmision, fechaSalida, fechaEntrada, tipoMovimiento, tipoPeso, serie, numero, lote, placa, pesoBruto, tara, pesoNeto, quintales, factorConversion, porcentajeImpurezas, impurezas, porcentajeHumedad, humedad, porcentajeGranosRojos, granosRojos, porcentajeGranosVerdes, granosVerdes, porcentajeHongos, hongos, porcentajeDeterioroCalor, deterioroCalor, porcentajeGranosQuebrados, GranosQuebrados, porcentajeGranosYesosos, granosYesosos, taraSacos, totalQuintales, precioUnitario, total, bultos, notas);
            }
            catch (Exception e)
            {
                // Same wrapping as Agregar: message only, no inner exception.
                throw new BaseDatosException(e.Message);
            }
        }

    }
}
