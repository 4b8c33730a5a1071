CREATE PROCEDURE `spPuntosEmisionConsultarPorEstablecimientoPorCodigo`(IN _EstablecimientoId INT, IN _Codigo VARCHAR(250))
BEGIN
    SELECT * FROM PuntoEmision WHERE EstablecimientoId = _EstablecimientoId AND Codigo = _Codigo;
END
