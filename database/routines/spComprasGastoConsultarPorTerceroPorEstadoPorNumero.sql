CREATE PROCEDURE `spComprasGastoConsultarPorTerceroPorEstadoPorNumero`(IN _PuntoEmisionId INT, IN _TerceroId INT, IN _DocumentoId INT, IN _NumeroDesde INT, IN _NumeroHasta INT, IN _EstadoDocumentoId INT, IN _Referencia VARCHAR(250))
BEGIN
    CALL spComprasConsultarComprobantes(IFNULL(_PuntoEmisionId, 0), _TerceroId, _DocumentoId, _NumeroDesde, _NumeroHasta, NULL, NULL, _EstadoDocumentoId, 'S', _Referencia);
END
