CREATE PROCEDURE `spComprasModificarRegimenIVA`(IN _CompraId INT, IN _RegimenIVA VARCHAR(250))
BEGIN
    UPDATE Compra SET RegimenIVA = _RegimenIVA WHERE CompraId = _CompraId;
END
