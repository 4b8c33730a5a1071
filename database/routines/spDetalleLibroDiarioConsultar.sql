CREATE PROCEDURE `spDetalleLibroDiarioConsultar`(IN _LibroDiarioId INT)
BEGIN
    SELECT d.DetalleLibroDiarioId, d.LibroDiarioId, IFNULL(t.TerceroId, 0) AS TerceroId, IFNULL(cc.CentroCostoId, 0) AS CentroCostoId, d.CuentaContableId,
        c.Codigo AS CodigoCuentaContable, c.Nombre AS NombreCuentaContable, IFNULL(te.Nombre, '') AS Auxiliar, c.Naturaleza, d.Concepto, d.NumeroDocumento,
        d.Referencia, d.Debe, d.Haber, 1 AS Seleccionado
    FROM DetalleLibroDiario d
    LEFT JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId
    LEFT JOIN Tercero_DetalleLibroDiario t ON t.DetalleLibroDiarioId = d.DetalleLibroDiarioId
    LEFT JOIN Tercero te ON te.TerceroId = t.TerceroId
    LEFT JOIN CentroCosto_DetalleLibroDiario cc ON cc.DetalleLibroDiarioId = d.DetalleLibroDiarioId
    WHERE d.LibroDiarioId = _LibroDiarioId
    ORDER BY d.Haber > 0, d.DetalleLibroDiarioId;
END
