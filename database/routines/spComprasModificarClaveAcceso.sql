CREATE PROCEDURE `spComprasModificarClaveAcceso`(IN _CompraId INT, IN _ClaveAcceso VARCHAR(250))
BEGIN
    UPDATE Compra SET ClaveAcceso = _ClaveAcceso WHERE CompraId = _CompraId;
END
