CREATE PROCEDURE `spComprasModificarFechaEmision`(IN _CompraId INT, IN _FechaEmision DATETIME)
BEGIN
    UPDATE Compra SET FechaEmision = _FechaEmision WHERE CompraId = _CompraId;
END
