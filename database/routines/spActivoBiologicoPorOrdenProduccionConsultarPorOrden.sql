CREATE PROCEDURE `spActivoBiologicoPorOrdenProduccionConsultarPorOrden`(IN _OrdenProduccionId INT)
BEGIN
    -- The livestock assets of a production order.
    SELECT DISTINCT a.* FROM ActivoBiologico a
    INNER JOIN ActivoBiologico_OrdenProduccion o ON o.ActivoBiologicoId = a.ActivoBiologicoId
    WHERE o.OrdenProduccionId = _OrdenProduccionId
    ORDER BY a.Codigo;
END
