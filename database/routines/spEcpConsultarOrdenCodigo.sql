CREATE PROCEDURE `spEcpConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM Ecp ORDER BY CodigoY, CodigoX;
END
