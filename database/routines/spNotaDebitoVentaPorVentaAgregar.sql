CREATE PROCEDURE `spNotaDebitoVentaPorVentaAgregar`(IN _NotaDebitoVentaId INT, IN _VentaId INT)
BEGIN
    INSERT INTO NotaDebitoVenta_Venta (NotaDebitoVentaId, VentaId) VALUES (_NotaDebitoVentaId, _VentaId);
    SELECT LAST_INSERT_ID();
END
