CREATE PROCEDURE `spReportesConsultarOrdenCodigo`(IN _ModuloId INT)
BEGIN
    SELECT * FROM Reporte WHERE ModuloId = _ModuloId ORDER BY Codigo;
END
