CREATE PROCEDURE `spRetencionesImpuestoConsultarPorEstadoPorFecha`(IN _PuntoEmisionId INT, IN _EstadoDocumento INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _Referencia VARCHAR(250))
BEGIN
    -- The state screen of the vouchers passes an empty reference.
    CALL spRetencionesImpuestoConsultarComprobantes(_PuntoEmisionId, _FechaDesde, _FechaHasta, _EstadoDocumento);
END
