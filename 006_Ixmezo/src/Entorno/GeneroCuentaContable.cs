/*
 * Account kinds as integer values: Grupo is 1 and Detalle is 2, and every other member is an alias
 * of Detalle, so parsing any of those names yields 2.
 */
namespace Ixmezo.Entorno
{
    public enum GeneroCuentaContable
    {
        Grupo=1,                 
        /// <summary>
        /// Takes 2 by following Grupo; because many names share this value, turning 2 back into
        /// text can give any one of them rather than "Detalle".
        /// </summary>
        Detalle,

        /// <summary>
        /// Names other callers use for a search among detail accounts, the ones that take
        /// entries.
        /// </summary>
        Movimiento = Detalle,
        Acreedora = Detalle,
        Activa = Detalle,
        Activo = Detalle,
        Auxiliar = Detalle,
        CuentaContable = Detalle,
        Debe = Detalle,
        DebeDeposito = Detalle,
        DebeHaber = Detalle,
        Debito = Detalle,
        DEBITO = Detalle,
        Egreso = Detalle,
        EGRESO = Detalle,
        Gasto = Detalle,
        Gasto_Monto = Detalle,
        GastosPresupuesto = Detalle,
        Haber = Detalle,
        Ingreso = Detalle,
        Ingresos = Detalle,
        NINGUNO = Detalle,
        obligatorio = Detalle,
        Pasivo = Detalle,
        Pasivos = Detalle,
        Patrimonio = Detalle,
        PlanContable = Detalle,
        Retenciones = Detalle,
        Total = Detalle,
        transaccional = Detalle
    }
}
