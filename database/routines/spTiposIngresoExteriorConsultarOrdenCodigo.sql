CREATE PROCEDURE `spTiposIngresoExteriorConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM TipoIngresoExterior ORDER BY Codigo;
END
