CREATE PROCEDURE `adContabilidadMontoHaberPorFecha`(IN _EstablecimientoId INT, IN _CuentaContableId INT, IN _Fecha DATETIME)
BEGIN
    -- What an account took in the Haber column of an establishment's vouchers not annulled up to the date.
    SELECT IFNULL(SUM(d.Haber), 0)
    FROM DetalleLibroDiario d INNER JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId
    INNER JOIN PuntoEmision p ON p.PuntoEmisionId = l.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND d.CuentaContableId = _CuentaContableId AND l.EstadoDocumentoId <> 3
      AND DATE(l.FechaEmision) <= DATE(_Fecha);
END
