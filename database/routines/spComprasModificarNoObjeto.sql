CREATE PROCEDURE `spComprasModificarNoObjeto`(IN _CompraId INT, IN _NoObjeto DECIMAL(12,2))
BEGIN
    UPDATE Compra SET NoObjeto = _NoObjeto WHERE CompraId = _CompraId;
END
