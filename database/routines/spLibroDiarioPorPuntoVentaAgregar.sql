CREATE PROCEDURE `spLibroDiarioPorPuntoVentaAgregar`(IN _LibroDiarioId INT, IN _PuntoVentaId INT)
BEGIN
    INSERT INTO LibroDiario_PuntoVenta (LibroDiarioId, PuntoVentaId) VALUES (_LibroDiarioId, _PuntoVentaId);
END
