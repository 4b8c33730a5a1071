CREATE PROCEDURE `spGastosConsultar`(IN _GastoId INT)
BEGIN
    SELECT * FROM Gasto WHERE GastoId = _GastoId;
END
