CREATE PROCEDURE `spComprasCambiarInventarioAGasto`(IN _Serie VARCHAR(100), IN _Numero INT)
BEGIN
    UPDATE Compra c SET c.Gasto = 'S' WHERE c.Serie = _Serie AND c.Numero = _Numero;
END
