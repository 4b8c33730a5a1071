CREATE PROCEDURE `spProcesosConsultar`(IN _ProcesoId INT)
BEGIN
    SELECT * FROM Proceso WHERE ProcesoId = _ProcesoId;
END
