CREATE PROCEDURE `spComprasConsultarPorOrdenProduccion`(IN _OrdenProduccionId INT)
BEGIN
    CALL spComprasConsultarPorOrdenProduccionAsignadas(0, 0, _OrdenProduccionId, NULL, NULL, TRUE);
END
