CREATE PROCEDURE `spTransaccionesConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM Transaccion ORDER BY Codigo;
END
