CREATE PROCEDURE `spVentasModificarReembolso`(IN _VentaId INT, IN _Reembolso VARCHAR(250))
BEGIN
    UPDATE Venta SET Reembolso = _Reembolso WHERE VentaId = _VentaId;
END
