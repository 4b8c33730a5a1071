CREATE PROCEDURE `spMetodosPagoConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM MetodoPago ORDER BY Codigo;
END
