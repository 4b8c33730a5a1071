CREATE PROCEDURE `spComprasConsultar`(IN _CompraId INT)
BEGIN
    SELECT * FROM Compra WHERE CompraId = _CompraId;
END
