CREATE PROCEDURE `spModulosConsultarOrdenCodigo`()
BEGIN
    SELECT *, 0 AS Seleccionado FROM Modulo ORDER BY Codigo;
END
