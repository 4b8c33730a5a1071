CREATE PROCEDURE `spComprasCambiarBodega`(IN _Serie VARCHAR(100), IN _Numero INT, IN _CodigoBodega VARCHAR(100))
BEGIN
    UPDATE Bodega_Compra x JOIN Compra c ON c.CompraId = x.CompraId
    SET x.BodegaId = (SELECT b.BodegaId FROM Bodega b WHERE b.Codigo = _CodigoBodega LIMIT 1)
    WHERE c.Serie = _Serie AND c.Numero = _Numero AND EXISTS (SELECT 1 FROM Bodega b WHERE b.Codigo = _CodigoBodega);
END
