CREATE PROCEDURE `spNumeracionTipoComprobanteDiarioConsultarSinActualizar`(IN _EjercicioContable INT, IN _TipoComprobanteDiarioId INT, IN _PuntoEmisionId INT)
BEGIN
    SELECT * FROM NumeracionTipoComprobanteDiario
    WHERE EjercicioContable = _EjercicioContable AND TipoComprobanteDiarioId = _TipoComprobanteDiarioId AND PuntoEmisionId = _PuntoEmisionId;
END
