CREATE PROCEDURE `spComprasInventarioConsultarPorTerceroPorFecha`(IN _PuntoEmisionId INT, IN _TerceroId INT, IN _DocumentoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _Referencia VARCHAR(250))
BEGIN
    CALL spComprasConsultarComprobantes(IFNULL(_PuntoEmisionId, 0), _TerceroId, _DocumentoId, NULL, NULL, _FechaDesde, _FechaHasta, NULL, 'N', _Referencia);
END
