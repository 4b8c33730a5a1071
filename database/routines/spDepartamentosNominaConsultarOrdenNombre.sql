CREATE PROCEDURE `spDepartamentosNominaConsultarOrdenNombre`()
BEGIN
    SELECT d.DepartamentoNominaId, d.Codigo, d.Nombre FROM DepartamentoNomina d ORDER BY d.Nombre;
END
