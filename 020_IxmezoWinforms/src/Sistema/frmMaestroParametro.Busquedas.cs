/*
 * Lookup helpers for the parameters master form. Each Buscar method takes a search string cadbus
 * and a mode orden, fetches a record through CuentasContables.Get(), Terceros.Get() or
 * Productos.Get(), and stores its id in the matching field of _Parametros. It then shows the
 * record's code or identification, and its name, in a pair of text boxes. For accounts, mode 0
 * looks up by numeric id, and modes 1 and 2 search by code or name within a GeneroCuentaContable.
 * Any exception ends in an error MessageBox titled Variables.TituloAplicacion. The SelectIndex
 * methods turn single-letter flags into zero-based positions.
 */
#region

using System;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using CuentasContables = Ixmezo.Negocio.Winforms.CuentasContables;
using Terceros = Ixmezo.Negocio.Winforms.Terceros;
using Productos = Ixmezo.Negocio.Sistema.Productos;
using Modo = Ixmezo.Negocio.Sistema.Modo;

#endregion

namespace Ixmezo.Winforms.Sistema
{
  public partial class frmMaestroParametro : Maestro
  {
    /// <summary>
    /// Maps a yes/no flag to a position: "S" or "s" gives 0, and any other text gives 1. For
    /// example, "N" gives 1 and an empty string gives 1. A null valor throws when ToUpper is
    /// called.
    /// </summary>
    private int SelectIndexSiNo(string valor)
    {
      var e = 0;

      // ToUpper makes the comparison case-insensitive, so the stored flag may be in either case.
      if (valor.ToUpper().Equals("S"))
      {
        e = 0;
      }
      else
      {
        e = 1;
      }

      return e;
    }

    /// <summary>
    /// Maps a two-valued flag to a position: "P" in either case gives 0, and anything else gives 1.
    /// For example, "p" gives 0 and "U" gives 1.
    /// </summary>
    private int SelectIndexPU(string valor)
    {
      var e = 0;

      if (valor.ToUpper().Equals("P"))
      {
        e = 0;
      }
      else
      {
        e = 1;
      }

      return e;
    }

    /// <summary>
    /// Maps a two-valued flag to a position: "C" in either case gives 0, and anything else gives 1.
    /// For example, "c" gives 0 and "V" gives 1.
    /// </summary>
    private int SelectIndexCV(string valor)
    {
      var e = 0;

      if (valor.ToUpper().Equals("C"))
      {
        e = 0;
      }
      else
      {
        e = 1;
      }

      return e;
    }

    /// <summary>
    /// Maps a three-valued flag to a position: "D" gives 0, a value equal to Modo.Manual once
    /// upper-cased gives 1, and everything else gives 2. Both comparisons ignore the case of valor.
    /// </summary>
    private int SelectIndexDMA(string valor)
    {
      var e = 0;

      if (valor.ToUpper().Equals("D"))
      {
        e = 0;
      }
      else
      {
        // The upper-cased input is compared with Modo.Manual exactly as that value stands, without
        // upper-casing it.
        if (valor.ToUpper().Equals(Modo.Manual))
        {
          e = 1;
        }
        else
        {
          // Every value that is neither "D" nor Modo.Manual falls into position 2.
          e = 2;
        }
      }

      return e;
    }

    /// <summary>
    /// Finds the default product account and stores it in
    /// _Parametros.Cuenta_Contable_Producto_Predeterminada. It also fills the code and name text
    /// boxes for that account. The same switch shape is repeated by every account lookup below;
    /// only the target field, the text boxes and the GeneroCuentaContable filter change.
    /// </summary>
    private void BuscarCuentaContableProducto(string cadbus, int orden)
    {
      try
      {
        // Starts from a fresh instance. When orden is not 0, 1 or 2, this instance is what gets
        // written to the parameter and the text boxes.
        var tercero = new CuentaContable();
        switch (orden)
        {
          // Mode 0 treats cadbus as a numeric id. Convert.ToInt32 throws FormatException for text
          // such as "11A", and OverflowException for numbers beyond the int range. Either
          // exception goes to the catch below. The id search passes no GeneroCuentaContable
          // filter, unlike modes 1 and 2.
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          // Modes 1 and 2 pass cadbus as text, with GeneroCuentaContable.Movimiento as the filter
          // for this parameter.
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Movimiento);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Movimiento);

            break;
        }

        // These three assignments run only after the lookup returns. If the lookup or the
        // conversion throws, the parameter id and both text boxes keep their previous contents.
        _Parametros.Cuenta_Contable_Producto_Predeterminada = tercero.CuentaContableId;
        txtCodigoCuentaContableProducto.Text = tercero.Codigo;
        txtNombreCuentaContableProducto.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        // Shows only the exception message. Nothing is rethrown, and the method returns normally
        // to its caller.
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Finds the default receivables account and stores it in
    /// _Parametros.Cuenta_Contable_Cuenta_Cobrar_Predeterminada. The code goes to
    /// txtCuentaCuentasxCobrar and the name goes to txtNombreCuentaCuentasxCobrar.
    /// </summary>
    private void BuscarCuentaCuentasPorCobrar(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          // Code and name searches here use the Movimiento filter, as the product account lookup
          // does.
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Movimiento);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Movimiento);

            break;
        }

        // This is reached only when the switch did not throw, so a bad id leaves the earlier
        // selection intact.
        _Parametros.Cuenta_Contable_Cuenta_Cobrar_Predeterminada = tercero.CuentaContableId;
        txtCuentaCuentasxCobrar.Text = tercero.Codigo;
        txtNombreCuentaCuentasxCobrar.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Finds the default payables account and stores it in
    /// _Parametros.Cuenta_Contable_Cuenta_Pagar_Predeterminada. It shows the code and name in the
    /// payables text boxes. The flow matches the receivables lookup step for step.
    /// </summary>
    private void BuscarCuentaCuentasPorPagar(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          // The Movimiento filter applies to code and name searches; mode 0 ignores it.
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Movimiento);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Movimiento);

            break;
        }

        // Writes the id first and the two display fields after it, all from the same returned
        // object.
        _Parametros.Cuenta_Contable_Cuenta_Pagar_Predeterminada = tercero.CuentaContableId;
        txtCuentaCuentasxPagar.Text = tercero.Codigo;
        txtNombreCuentaCuentasxPagar.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Finds a third party by id and stores it in _Parametros.Tercero_Producto_Proceso. The
    /// identification and name are shown in the two text boxes for that parameter. Only mode 0
    /// exists here.
    /// </summary>
    private void BuscarTerceroProductoProceso(string cadbus, int orden)
    {
      try
      {
        // Any orden other than 0 skips the switch, so this freshly built Tercero supplies the id,
        // identification and name that get written.
        var tercero = new Tercero();
        switch (orden)
        {
          // cadbus must convert to an int. Text that is not numeric raises FormatException, which
          // the catch turns into an error message.
          case 0:
            {
              tercero =
                Terceros.Get()
                        .BuscarId(Convert.ToInt32(cadbus));
              break;
            }
        }

        // Identificacion, not a code, is the value shown in the first text box for third parties.
        _Parametros.Tercero_Producto_Proceso = tercero.TerceroId;
        txtCodigo_Tercero_Producto_Proceso.Text = tercero.Identificacion;
        txtNombre_Tercero_Producto_Proceso.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Finds a third party by id and stores it in _Parametros.Tercero_Peso_Bascula. It fills the
    /// identification and name boxes for that parameter. Like the other third-party lookups, it
    /// supports only mode 0.
    /// </summary>
    private void BuscarTerceroPesoBascula(string cadbus, int orden)
    {
      try
      {
        var tercero = new Tercero();
        switch (orden)
        {
          // Mode 0 is the only branch. For any other orden, the switch leaves the new Tercero in
          // place.
          case 0:
            {
              tercero =
                Terceros.Get()
                        .BuscarId(Convert.ToInt32(cadbus));
              break;
            }
        }

        // Reached only if the id lookup did not throw; otherwise the earlier values stay.
        _Parametros.Tercero_Peso_Bascula = tercero.TerceroId;
        txtIdentificacion_Tercero_Peso_Bascula.Text = tercero.Identificacion;
        txtNombre_Tercero_Peso_Bascula.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Finds a third party by id for the carrier parameter. The result is stored in
    /// _Parametros.Transportista_Peso_Bascula and shown in the carrier's identification and name
    /// boxes.
    /// </summary>
    private void BuscarTransportistaPesoBascula(string cadbus, int orden)
    {
      try
      {
        var tercero = new Tercero();
        switch (orden)
        {
          // Only the id search exists; cadbus goes through Convert.ToInt32 before the lookup.
          case 0:
            {
              tercero =
                Terceros.Get()
                        .BuscarId(Convert.ToInt32(cadbus));
              break;
            }
        }

        // The name box written here is txtnombre_Transportista_Peso_Bascula, with that name's
        // casing.
        _Parametros.Transportista_Peso_Bascula = tercero.TerceroId;
        txtIdentificacion_Transportista_Peso_Bascula.Text = tercero.Identificacion;
        txtnombre_Transportista_Peso_Bascula.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Finds a product by id for the Producto_Peso_Bascula parameter. Unlike the other lookups, it
    /// works from a list returned by Productos.Get().Consultar and handles the case where nothing
    /// is found.
    /// </summary>
    private void BuscarProductoPesoBascula(string cadbus, int orden)
    {
      try
      {
        // Starts with an empty list. For any orden other than 0, the list stays empty and the
        // reset branch below runs. For example, orden 1 clears the parameter to 0 and blanks both
        // boxes.
        var terceros = new System.Collections.Generic.List<Producto>();
        switch (orden)
        {
          case 0:
            {
              terceros =
                Productos.Get()
                         .Consultar(Convert.ToInt32(cadbus));
              break;
            }
        }

        // When Consultar returns several products, only the first one, at index 0, is used.
        if (terceros.Count > 0)
        {
          _Parametros.Producto_Peso_Bascula = terceros[0].ProductoId;
          txtCodigo_Producto_Peso_Bascula.Text = terceros[0].Codigo;
          txtNombre_Producto_Peso_Bascula.Text = terceros[0].Nombre;
        }
        else
        {
          // With no match, the parameter is set to 0 and both text boxes are emptied, so no
          // earlier product remains selected.
          _Parametros.Producto_Peso_Bascula = 0;
          txtCodigo_Producto_Peso_Bascula.Text = "";
          txtNombre_Producto_Peso_Bascula.Text = "";
        }
      }
      catch (Exception ex)
      {
        // Reached on conversion or query errors. In that case neither branch above ran, so the
        // previous product stays in place.
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Finds the inventory group account and stores it in
    /// _Parametros.Cuenta_Contable_Grupo_Inventario. Its code and name are shown in the inventory
    /// group boxes. The group lookups filter by GeneroCuentaContable.Total instead of Movimiento.
    /// </summary>
    private void BuscarCuentaContableGrupoInventario(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          // Code and name searches are restricted to the Total genre; the id search in mode 0 is
          // not.
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Total);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Total);

            break;
        }

        // These assignments are skipped when the switch throws, so a failed search keeps the
        // current account.
        _Parametros.Cuenta_Contable_Grupo_Inventario = tercero.CuentaContableId;
        txtCodigoCuentaContableGrupoInventario.Text = tercero.Codigo;
        txtNombreCuentaContableGrupoInventario.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Finds the payables group account and stores it in
    /// _Parametros.Cuenta_Contable_Grupo_Cuentas_Pagar. It shows the code and name in the payables
    /// group boxes, using the Total filter for modes 1 and 2.
    /// </summary>
    private void BuscarCuentaContableGrupoCuentasPorPagar(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          // The Total filter is used for both text searches.
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Total);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Total);

            break;
        }

        // The id, the code and the name all come from the single object returned by the lookup.
        _Parametros.Cuenta_Contable_Grupo_Cuentas_Pagar = tercero.CuentaContableId;
        txtCodigoCuentaContableGrupoCuentasPorPagar.Text = tercero.Codigo;
        txtNombreCuentaContableGrupoCuentasPorPagar.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Finds the receivables group account and stores it in
    /// _Parametros.Cuenta_Contable_Grupo_Cuentas_Cobrar. It mirrors the payables group lookup,
    /// including the Total filter.
    /// </summary>
    private void BuscarCuentaContableGrupoCuentasPorCobrar(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          // Both the code search and the name search pass GeneroCuentaContable.Total.
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Total);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Total);

            break;
        }

        // Written only after a lookup that did not throw.
        _Parametros.Cuenta_Contable_Grupo_Cuentas_Cobrar = tercero.CuentaContableId;
        txtCodigoCuentaContableGrupoCuentasPorCobrar.Text = tercero.Codigo;
        txtNombreCuentaContableGrupoCuentasPorCobrar.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Finds the sales group account and stores it in _Parametros.Cuenta_Contable_Grupo_Ventas,
    /// with code and name shown in the sales group boxes. Modes 1 and 2 filter by Total.
    /// </summary>
    private void BuscarCuentaContableGrupoVentas(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          // The Total filter applies here, as in the other group lookups.
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Total);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Total);

            break;
        }

        // A conversion error in mode 0 skips these lines, so the displayed sales group account
        // does not change.
        _Parametros.Cuenta_Contable_Grupo_Ventas = tercero.CuentaContableId;
        txtCodigoCuentaContableGrupoVentas.Text = tercero.Codigo;
        txtNombreCuentaContableGrupoVentas.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Finds the cost-of-sales group account and stores it in
    /// _Parametros.Cuenta_Contable_Grupo_Costo_Ventas. Its code and name go to the matching boxes.
    /// Modes 1 and 2 use the Total filter.
    /// </summary>
    private void BuscarCuentaContableGrupoCostoVentas(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          // Code and name searches are limited to the Total genre.
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Total);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Total);

            break;
        }

        // Reached only when the lookup returned without an exception.
        _Parametros.Cuenta_Contable_Grupo_Costo_Ventas = tercero.CuentaContableId;
        txtCodigoCuentaContableGrupoCostoVentas.Text = tercero.Codigo;
        txtNombreCuentaContableGrupoCostoVentas.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Finds the withholdings group account and stores it in
    /// _Parametros.Cuenta_Contable_Grupo_Retenciones. It is the last of the lookups that use the
    /// Total filter.
    /// </summary>
    private void BuscarCuentaContableGrupoRetenciones(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          // The Total filter is passed for code and name searches.
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Total);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Total);

            break;
        }

        // The parameter id and both boxes are updated together from one result.
        _Parametros.Cuenta_Contable_Grupo_Retenciones = tercero.CuentaContableId;
        txtCodigoCuentaContableGrupoRetenciones.Text = tercero.Codigo;
        txtNombreCuentaContableGrupoRetenciones.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Finds the sales VAT account and stores it in _Parametros.Cuenta_Contable_IVA_Ventas. The
    /// filter returns to Movimiento for modes 1 and 2.
    /// </summary>
    private void BuscarCuentaContableIVAVentas(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          // Code and name searches use the Movimiento genre, not Total.
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Movimiento);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Movimiento);

            break;
        }

        // Skipped entirely if the lookup or the id conversion threw.
        _Parametros.Cuenta_Contable_IVA_Ventas = tercero.CuentaContableId;
        txtCodigoCuentaContableIVAVentas.Text = tercero.Codigo;
        txtNombreCuentaContableIVAVentas.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Finds the purchases VAT account and stores it in _Parametros.Cuenta_Contable_IVA_Compras.
    /// Modes 1 and 2 filter by Movimiento, as the sales VAT lookup does.
    /// </summary>
    private void BuscarCuentaContableIVACompras(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          // The Movimiento filter is used for both text searches.
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Movimiento);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Movimiento);

            break;
        }

        // Written only after a lookup that did not throw.
        _Parametros.Cuenta_Contable_IVA_Compras = tercero.CuentaContableId;
        txtCodigoCuentaContableIVACompras.Text = tercero.Codigo;
        txtNombreCuentaContableIVACompras.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    #region "Nomina"

    /// <summary>
    /// Payroll account lookups start here. Each one fills one _Parametros payroll field and its
    /// code and name boxes, and each uses the Movimiento filter for modes 1 and 2. This one sets
    /// Cuenta_Contable_Nomina_Anticipo_Sueldo.
    /// </summary>
    private void Buscar_Cuenta_Contable_Nomina_Anticipo_Sueldo(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Movimiento);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Movimiento);

            break;
        }

        // A failed search keeps the earlier account in both the parameter and the boxes.
        _Parametros.Cuenta_Contable_Nomina_Anticipo_Sueldo = tercero.CuentaContableId;
        txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.Text = tercero.Codigo;
        txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Sets _Parametros.Cuenta_Contable_Nomina_Gasto_Sueldo and its two display boxes, using the
    /// same three search modes.
    /// </summary>
    private void Buscar_Cuenta_Contable_Nomina_Gasto_Sueldo(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Movimiento);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Movimiento);

            break;
        }

        _Parametros.Cuenta_Contable_Nomina_Gasto_Sueldo = tercero.CuentaContableId;
        txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.Text = tercero.Codigo;
        txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Sets _Parametros.Cuenta_Contable_Nomina_Bonificaciones and its boxes. Modes 1 and 2 search
    /// within the Movimiento genre.
    /// </summary>
    private void Buscar_Cuenta_Contable_Nomina_Bonificaciones(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Movimiento);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Movimiento);

            break;
        }

        _Parametros.Cuenta_Contable_Nomina_Bonificaciones = tercero.CuentaContableId;
        txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.Text = tercero.Codigo;
        txtNombre_Cuenta_Contable_Nomina_Bonificaciones.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Sets _Parametros.Cuenta_Contable_Nomina_Horas_Extras and its boxes. For example, orden 0
    /// with cadbus "abc" throws FormatException, and only the error message appears.
    /// </summary>
    private void Buscar_Cuenta_Contable_Nomina_Horas_Extras(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Movimiento);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Movimiento);

            break;
        }

        _Parametros.Cuenta_Contable_Nomina_Horas_Extras = tercero.CuentaContableId;
        txtCodigo_Cuenta_Contable_Nomina_Horas_Extras.Text = tercero.Codigo;
        txtNombre_Cuenta_Contable_Nomina_Horas_Extras.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Sets _Parametros.Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo and its code and name
    /// boxes, following the same switch on orden.
    /// </summary>
    private void Buscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Movimiento);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Movimiento);

            break;
        }

        _Parametros.Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo = tercero.CuentaContableId;
        txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Text = tercero.Codigo;
        txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Sets _Parametros.Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo and its boxes. An orden
    /// outside 0 to 2 writes the values of a newly constructed CuentaContable.
    /// </summary>
    private void Buscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Movimiento);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Movimiento);

            break;
        }

        _Parametros.Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo = tercero.CuentaContableId;
        txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Text = tercero.Codigo;
        txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Sets _Parametros.Cuenta_Contable_Nomina_Gasto_Fondos_Reserva and its boxes. Modes 1 and 2
    /// use the Movimiento filter.
    /// </summary>
    private void Buscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Movimiento);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Movimiento);

            break;
        }

        _Parametros.Cuenta_Contable_Nomina_Gasto_Fondos_Reserva = tercero.CuentaContableId;
        txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Text = tercero.Codigo;
        txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Sets _Parametros.Cuenta_Contable_Nomina_Aporte_Personal and its code and name boxes. It
    /// follows the same search, write and catch sequence as the other payroll lookups.
    /// </summary>
    private void Buscar_Cuenta_Contable_Nomina_Aporte_Personal(string cadbus, int orden)
    {
      try
      {
        var tercero = new CuentaContable();
        switch (orden)
        {
          case 0:
            tercero =
              CuentasContables.Get()
                              .BuscarId(Convert.ToInt32(cadbus));
            break;
          case 1:
            tercero =
              CuentasContables.Get()
                              .BuscarCodigoLike(cadbus,
                                                GeneroCuentaContable.Movimiento);
            break;
          case 2:
            tercero =
              CuentasContables.Get()
                              .BuscarNombreLike(cadbus,
                                                GeneroCuentaContable.Movimiento);

            break;
        }

        // These assignments are skipped when the lookup throws, so the previous account stays
        // selected.
        _Parametros.Cuenta_Contable_Nomina_Aporte_Personal = tercero.CuentaContableId;
        txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal.Text = tercero.Codigo;
        txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.Text = tercero.Nombre;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
      }
    }

    #endregion
  }
}
