CREATE PROCEDURE `spReportesConsultarOrdenNombre`(IN _ModuloId INT)
BEGIN
    SELECT * FROM Reporte WHERE ModuloId = _ModuloId AND Activo = 'S' ORDER BY Nombre;
END
