CREATE PROCEDURE `spModulosConsultarOrdenNombre`()
BEGIN
    SELECT *, 0 AS Seleccionado FROM Modulo ORDER BY Nombre;
END
