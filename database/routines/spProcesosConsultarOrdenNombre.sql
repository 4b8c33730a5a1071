CREATE PROCEDURE `spProcesosConsultarOrdenNombre`()
BEGIN
    SELECT * FROM Proceso ORDER BY Nombre;
END
