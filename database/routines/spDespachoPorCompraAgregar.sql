CREATE PROCEDURE `spDespachoPorCompraAgregar`(IN _DespachoId INT, IN _CompraId INT)
BEGIN
    INSERT INTO Despacho_Compra (DespachoId, CompraId) VALUES (_DespachoId, _CompraId);
END
