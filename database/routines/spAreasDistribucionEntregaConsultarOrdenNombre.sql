CREATE PROCEDURE `spAreasDistribucionEntregaConsultarOrdenNombre`(IN _CiudadId INT)
BEGIN
    SELECT * FROM AreaDistribucionEntrega WHERE CantonId = _CiudadId ORDER BY Nombre;
END
