CREATE PROCEDURE `spReglasNegocioConsultarPorCodigoPorFecha`(IN _Codigo VARCHAR(250), IN _Fecha DATETIME)
BEGIN
    -- The business rule of a code in force on the date.
    SELECT * FROM ReglaNegocio WHERE Codigo = _Codigo AND DATE(_Fecha) BETWEEN DATE(FechaDesde) AND DATE(FechaHasta) ORDER BY FechaDesde DESC;
END
