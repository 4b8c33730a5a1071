CREATE PROCEDURE `spComprasModificarElectronica`(IN _CompraId INT, IN _Electronica VARCHAR(250))
BEGIN
    UPDATE Compra SET Electronica = _Electronica WHERE CompraId = _CompraId;
END
