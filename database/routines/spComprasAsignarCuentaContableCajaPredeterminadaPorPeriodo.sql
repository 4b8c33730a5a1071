CREATE PROCEDURE `spComprasAsignarCuentaContableCajaPredeterminadaPorPeriodo`(IN _Periodo INT)
BEGIN
    UPDATE DetalleLibroCaja d JOIN LibroCaja_Compra x ON x.LibroCajaId = d.LibroCajaId JOIN Compra c ON c.CompraId = x.CompraId
    SET d.CuentaContableId = (SELECT k.CuentaContableId FROM Caja k JOIN Parametro p ON p.Caja_Predeterminada_Compra_Inventario = k.CajaId LIMIT 1)
    WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') = _Periodo AND d.CuentaContableId = 0;
END
