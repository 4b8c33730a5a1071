CREATE PROCEDURE `spNutrientesConsultarOrdenNombre`()
BEGIN
    SELECT n.NutrienteId, n.Codigo, n.Nombre FROM Nutriente n ORDER BY n.Nombre;
END
