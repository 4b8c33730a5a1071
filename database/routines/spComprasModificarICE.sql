CREATE PROCEDURE `spComprasModificarICE`(IN _CompraId INT, IN _ICE DECIMAL(18,8))
BEGIN
    UPDATE Compra SET ICE = _ICE WHERE CompraId = _CompraId;
END
