CREATE PROCEDURE `spFormasPagoConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM FormaPago ORDER BY Codigo;
END
