CREATE PROCEDURE `spCargosNominaConsultarOrdenNombre`()
BEGIN
    SELECT c.CargoNominaId, c.Codigo, c.Nombre, c.ActividadSectorial FROM CargoNomina c ORDER BY c.Nombre;
END
