CREATE PROCEDURE `spVentasAsignarCuentaContableCajaPredeterminada`(IN _Periodo INT)
BEGIN
    UPDATE DetalleLibroCaja d JOIN LibroCaja_Venta x ON x.LibroCajaId = d.LibroCajaId JOIN Venta v ON v.VentaId = x.VentaId
    SET d.CuentaContableId = (SELECT k.CuentaContableId FROM Caja k JOIN Parametro p ON p.Caja_Predeterminada_Venta = k.CajaId LIMIT 1)
    WHERE DATE_FORMAT(v.FechaEmision, '%Y%m') = _Periodo AND d.CuentaContableId = 0;
END
