CREATE PROCEDURE `spOrdenesProduccionModificarFechaCierre`(IN _OrdenProduccionId INT, IN _FechaCierre DATETIME)
BEGIN
    UPDATE OrdenProduccion SET FechaCierre = _FechaCierre WHERE OrdenProduccionId = _OrdenProduccionId;
END
