CREATE PROCEDURE `spPuntosVentaConsultarOrdenCodigo`(IN _EstablecimientoId INT)
BEGIN
    SELECT pv.* FROM PuntoVenta pv
    INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = pv.PuntoEmisionId
    WHERE pe.EstablecimientoId = _EstablecimientoId
    ORDER BY pv.Codigo;
END
