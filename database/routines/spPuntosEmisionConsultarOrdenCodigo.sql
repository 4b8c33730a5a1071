CREATE PROCEDURE `spPuntosEmisionConsultarOrdenCodigo`(IN _EstablecimientoId INT)
BEGIN
    SELECT * FROM PuntoEmision WHERE EstablecimientoId = _EstablecimientoId ORDER BY Codigo;
END
