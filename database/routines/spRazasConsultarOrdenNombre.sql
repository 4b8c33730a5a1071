CREATE PROCEDURE `spRazasConsultarOrdenNombre`()
BEGIN
    SELECT r.RazaId, r.Codigo, r.Nombre FROM Raza r ORDER BY r.Nombre;
END
