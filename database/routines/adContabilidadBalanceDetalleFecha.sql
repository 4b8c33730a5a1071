CREATE PROCEDURE `adContabilidadBalanceDetalleFecha`(IN _CuentaContableId INT, IN _Fecha DATETIME)
BEGIN
    -- The voucher lines behind adContabilidadBalance, oldest first.
    SELECT l.LibroDiarioId, l.DocumentoId, l.FechaEmision, l.Numero, d.Concepto, d.Debe, d.Haber
    FROM DetalleLibroDiario d INNER JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId
    WHERE d.CuentaContableId = _CuentaContableId AND l.EstadoDocumentoId <> 3 AND DATE(l.FechaEmision) <= DATE(_Fecha)
    ORDER BY l.FechaEmision, l.LibroDiarioId;
END
