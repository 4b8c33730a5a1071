CREATE PROCEDURE `adContabilidadRetencionesBalancePorDocumento`(IN _DocumentoId INT, IN _CuentaContableId INT, IN _Fecha DATETIME)
BEGIN
    -- The balance of an account in the vouchers of the withholdings of one document type up to the date.
    SELECT IFNULL(SUM(d.Debe - d.Haber), 0)
    FROM DetalleLibroDiario d INNER JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId
    INNER JOIN LibroDiario_RetencionImpuesto lr ON lr.LibroDiarioId = l.LibroDiarioId
    INNER JOIN RetencionImpuesto r ON r.RetencionImpuestoId = lr.RetencionImpuestoaId
    WHERE r.DocumentoId = _DocumentoId AND d.CuentaContableId = _CuentaContableId AND l.EstadoDocumentoId <> 3
      AND DATE(l.FechaEmision) <= DATE(_Fecha);
END
