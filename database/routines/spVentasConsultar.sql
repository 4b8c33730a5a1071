CREATE PROCEDURE `spVentasConsultar`(IN _VentaId INT)
BEGIN
    SELECT * FROM Venta WHERE VentaId = _VentaId;
END
