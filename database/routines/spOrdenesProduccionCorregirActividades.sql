CREATE PROCEDURE `spOrdenesProduccionCorregirActividades`(IN _Periodo INT)
BEGIN
    UPDATE ActividadOrdenProduccion_OrdenProduccion x JOIN OrdenProduccion o ON o.OrdenProduccionId = x.OrdenProduccionId
    SET x.Fecha = o.FechaEmision WHERE DATE_FORMAT(o.FechaEmision, '%Y%m') = _Periodo AND x.Fecha < o.FechaEmision;
END
