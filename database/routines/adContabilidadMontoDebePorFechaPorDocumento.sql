CREATE PROCEDURE `adContabilidadMontoDebePorFechaPorDocumento`(IN _EstablecimientoId INT, IN _DocumentoId INT, IN _CuentaContableId INT, IN _Fecha DATETIME)
BEGIN
    -- The same as adContabilidadMontoDebePorFecha, in the vouchers of one document type.
    SELECT IFNULL(SUM(d.Debe), 0)
    FROM DetalleLibroDiario d INNER JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId
    INNER JOIN PuntoEmision p ON p.PuntoEmisionId = l.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND l.DocumentoId = _DocumentoId AND d.CuentaContableId = _CuentaContableId
      AND l.EstadoDocumentoId <> 3 AND DATE(l.FechaEmision) <= DATE(_Fecha);
END
