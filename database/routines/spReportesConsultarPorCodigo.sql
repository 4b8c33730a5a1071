CREATE PROCEDURE `spReportesConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT * FROM Reporte WHERE Codigo = _Codigo;
END
