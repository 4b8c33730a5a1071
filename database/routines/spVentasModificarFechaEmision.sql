CREATE PROCEDURE `spVentasModificarFechaEmision`(IN _VentaId INT, IN _FechaEmision DATETIME)
BEGIN
    UPDATE Venta SET FechaEmision = _FechaEmision WHERE VentaId = _VentaId;
END
