CREATE PROCEDURE `spNotasCreditoVentaCambiarInventarioGasto`(IN _Serie VARCHAR(100), IN _Numero INT)
BEGIN
    UPDATE NotaCreditoVenta n SET n.Gasto = 'S' WHERE n.Serie = _Serie AND n.Numero = _Numero;
END
