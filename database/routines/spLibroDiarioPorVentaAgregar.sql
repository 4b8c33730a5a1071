CREATE PROCEDURE `spLibroDiarioPorVentaAgregar`(IN _LibroDiarioId INT, IN _VentaId INT)
BEGIN
    INSERT INTO LibroDiario_Venta (LibroDiarioId, VentaId) VALUES (_LibroDiarioId, _VentaId);
END
