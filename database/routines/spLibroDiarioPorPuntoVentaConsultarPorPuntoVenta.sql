CREATE PROCEDURE `spLibroDiarioPorPuntoVentaConsultarPorPuntoVenta`(IN _PuntoVentaId INT)
BEGIN
    SELECT l.* FROM LibroDiario l INNER JOIN LibroDiario_PuntoVenta r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.PuntoVentaId = _PuntoVentaId;
END
