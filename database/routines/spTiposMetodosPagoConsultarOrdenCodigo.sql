CREATE PROCEDURE `spTiposMetodosPagoConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM TipoMetodoPago ORDER BY Codigo;
END
