CREATE PROCEDURE `spComprasCambiarFormaPago`(IN _Numero INT, IN _Serie VARCHAR(100), IN _Total DECIMAL(18,6), IN _FormaPagoId INT, IN _Ejercicio INT)
BEGIN
    UPDATE Compra c SET c.FormaPagoId = _FormaPagoId
    WHERE c.Numero = _Numero AND c.Serie = _Serie AND c.Total = _Total AND YEAR(c.FechaEmision) = _Ejercicio;
END
