CREATE PROCEDURE `spComprasGastoConsultarPorEstadoPorFecha`(IN _PuntoEmisionId INT, IN _DocumentoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _EstadoDocumentoId INT, IN _Referencia VARCHAR(250))
BEGIN
    CALL spComprasConsultarComprobantes(IFNULL(_PuntoEmisionId, 0), 0, _DocumentoId, NULL, NULL, _FechaDesde, _FechaHasta, _EstadoDocumentoId, 'S', _Referencia);
END
