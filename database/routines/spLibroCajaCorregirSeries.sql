CREATE PROCEDURE `spLibroCajaCorregirSeries`(IN _Periodo INT)
BEGIN
    UPDATE LibroCaja l JOIN PuntoEmision p ON p.PuntoEmisionId = l.PuntoEmisionId JOIN Establecimiento e ON e.EstablecimientoId = p.EstablecimientoId
    SET l.Serie = CONCAT(e.Codigo, p.Codigo) WHERE DATE_FORMAT(l.FechaEmision, '%Y%m') = _Periodo;
END
