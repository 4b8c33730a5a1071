/*
 * Business-layer access to product-code price tiers, delegating each operation to the data-layer
 * PreciosCodigoProducto singleton and turning other exceptions into a NegocioException that keeps
 * only the message. Queries pass straight through. ModificarPrecios opens a transaction,
 * recalculates cost, profit and margin for each tier whose price changed, and confirms once all
 * writes succeed. Agregar inserts one tier inside its own transaction. In both, the flag returned
 * by IniciarTransaccion is handed back to ConfirmarTransaccion.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Datos.CS.Sistema;
using Ixmezo.Datos;
using Ixmezo.Entorno;
using Ixmezo.Negocio;

namespace Ixmezo.CS.Negocio.Sistema
{
  public class PreciosCodigoProducto
  {
    /// <summary>
    /// The constructor is private, so callers reach the instance only through Get.
    /// </summary>
    private PreciosCodigoProducto()
    {
    }

    public static PreciosCodigoProducto Get()
    {
      return Singleton<PreciosCodigoProducto>.Instancia;
    }

    public List<PrecioCodigoProducto> ConsultarPorLineaProductoPorClaseProducto(int bodegaId, int lineaProductoId, int claseProductoId)
    {
      try
      {
        return Datos.CS.Sistema.PreciosCodigoProducto.Get().ConsultarPorLineaProductoPorClaseProducto(bodegaId, lineaProductoId, claseProductoId);
      }
      catch (Exception ex)
      {
        throw new NegocioException(ex.Message);
      }
    }

    public List<Entidades.PrecioCodigoProducto> Consultar(int codigoProductoId)
    {
      try
      {
        return Datos.CS.Sistema.PreciosCodigoProducto.Get().Consultar(codigoProductoId);
      }
      catch (Exception ex)
      {
        throw new NegocioException(ex.Message);
      }
    }


    public Entidades.PrecioCodigoProducto Consultar(int codigoProductoId, decimal cantidad)
    {
      try
      {
        List<Entidades.PrecioCodigoProducto> precios = Datos.CS.Sistema.PreciosCodigoProducto.Get().Consultar(codigoProductoId, cantidad);
        // When the query returns no rows, a new tier with a zero price is returned.
        return precios.Count > 0 ? precios[0] : new Entidades.PrecioCodigoProducto { Precio = 0.00M };
      }
      catch (Exception ex)
      {
        throw new NegocioException(ex.Message);
      }
    }



    /// <summary>
    /// Only tiers whose _Precio differs from Precio are written. Unchanged rows are skipped, so an
    /// empty or unchanged list just opens and confirms the transaction.
    /// </summary>
    public void ModificarPrecios(List<PrecioCodigoProducto> preciosCodigoProducto)
    {
      try
      {
        bool consultar = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.MODIFICACION, Constantes.PERMISOS.PRODUCTOS);
        foreach (PrecioCodigoProducto precioCodigoProducto in preciosCodigoProducto)
        {
          if (precioCodigoProducto._Precio != precioCodigoProducto.Precio)
          {
            this.ModificarPrecio(precioCodigoProducto.PrecioCodigoProductoId, precioCodigoProducto.ImpuestoValorAgreagdoId, precioCodigoProducto.CostoCaja, precioCodigoProducto.PorcentajeUtilidad, precioCodigoProducto.Precio, precioCodigoProducto.UnidadesCaja, precioCodigoProducto.Unidades, precioCodigoProducto.Cantidad, "S");
          }
        }
        // Reached only when every ModificarPrecio call succeeded. Any exception skips the
        // confirmation.
        BaseDatos.Get().ConfirmarTransaccion(consultar);
      }
      catch (NegocioException)
      {
        // Rethrown as is, so errors already wrapped by ModificarPrecio are not wrapped a second
        // time.
        throw;
      }
      catch (Exception ex)
      {
        throw new NegocioException(ex.Message);
      }
    }

    /// <summary>
    /// Recomputes stored cost, profit and margin from the box cost and the new price. The incoming
    /// porcentajeUtilidad is ignored. For example, costo 120, unidadesCaja 12 and cantidad 6 give a
    /// unit cost of 10 and a total of 60. A precio of 112 with impuestoValorAgregadoId 2 gives a
    /// net of 100, so utilidad is 40 and porcentajeUtilidad is 66.67.
    /// </summary>
    private void ModificarPrecio(int precioCodigoProductoId, int impuestoValorAgregadoId, decimal costo, decimal porcentajeUtilidad, decimal precio, decimal unidadesCaja, decimal unidades, decimal cantidad, string actualizarAutomaticamente)
    {
      try
      {
        decimal costoUnidad = 0.00000000M;
        decimal costoTotal = 0.00M;

        // When unidadesCaja is zero or less, both costs stay zero. The margin then falls to the
        // fixed 100 branch and utilidad equals the net price.
        if (unidadesCaja > 0)
        {
          costoTotal = costo / unidadesCaja;
          costoUnidad = costoTotal;
        }

        costoTotal *= cantidad;

        decimal utilidad = 0.00M;
        decimal _precio = precio;
        decimal _precioArima = 0.00M;

        // Only id 2 divides the price by 1.12 before profit is measured. Other ids use the price
        // unchanged.
        if (impuestoValorAgregadoId == 2)
        {
          _precioArima = _precio / 1.12M;
        }
        else
        {
          _precioArima = _precio;
        }

        utilidad = _precioArima - costoTotal;

        if (costoTotal > 0)
        {
          porcentajeUtilidad = (utilidad / costoTotal) * 100;
        }
        else
        {
          porcentajeUtilidad = 100;
        }

        // Quantities below 1 store the unit cost rather than the scaled total.
        if (cantidad >= 1)
        {
          costo = costoTotal;
        }
        else
        {
          costo = costoUnidad;
        }

        // The data layer receives the recomputed cost and margin but the original, undivided
        // price.
        Datos.CS.Sistema.PreciosCodigoProducto.Get().Modificar(precioCodigoProductoId, costo, porcentajeUtilidad, utilidad, precio);
      }
      catch (Exception ex)
      {

        throw new NegocioException(ex.Message);
      }

    }

    public int Agregar(int codigoProductoId, string nombre, decimal unidades, decimal cantidad, decimal costo, decimal porcentajeUtilidad, decimal utilidad, decimal precio, int seleccionado)
    {
      try
      {
        bool consultar = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.MODIFICACION, Constantes.PERMISOS.PRODUCTOS);
        Ixmezo.Entidades.PrecioCodigoProducto _presentacion = new Ixmezo.Entidades.PrecioCodigoProducto();

        _presentacion.CodigoProductoId = codigoProductoId;
        // BodegaId is always set to 0 for tiers added here.
        _presentacion.BodegaId = 0;
        _presentacion.Nombre = nombre;
        _presentacion.Unidades = unidades;
        _presentacion.Cantidad = cantidad;
        _presentacion.Costo = costo;
        _presentacion.PorcentajeUtilidad = porcentajeUtilidad;
        _presentacion.Utilidad = utilidad;
        _presentacion.Precio = precio;
        _presentacion.Seleccionado = seleccionado;

        Datos.CS.Sistema.PreciosCodigoProducto.Get().Agregar(_presentacion);

        BaseDatos.Get().ConfirmarTransaccion(consultar);

        // Returns 0 after every successful insert, not an identifier from the data layer.
        return 0;
      }
      catch (Exception ex)
      {
        throw new NegocioException(ex.Message);
      }
    }
  }
}
