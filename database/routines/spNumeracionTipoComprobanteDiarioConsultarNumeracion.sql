CREATE PROCEDURE `spNumeracionTipoComprobanteDiarioConsultarNumeracion`(IN _EjercicioContable INT, IN _TipoComprobanteDiarioId INT, IN _PuntoEmisionId INT)
BEGIN
    UPDATE NumeracionTipoComprobanteDiario SET Numero = Numero + 1
    WHERE EjercicioContable = _EjercicioContable AND TipoComprobanteDiarioId = _TipoComprobanteDiarioId AND PuntoEmisionId = _PuntoEmisionId;
    SELECT * FROM NumeracionTipoComprobanteDiario
    WHERE EjercicioContable = _EjercicioContable AND TipoComprobanteDiarioId = _TipoComprobanteDiarioId AND PuntoEmisionId = _PuntoEmisionId;
END
