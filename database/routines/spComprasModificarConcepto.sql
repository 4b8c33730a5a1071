CREATE PROCEDURE `spComprasModificarConcepto`(IN _CompraId INT, IN _Concepto VARCHAR(250))
BEGIN
    UPDATE Compra SET Concepto = _Concepto WHERE CompraId = _CompraId;
END
