CREATE PROCEDURE `spProcesosConsultarVisiblesPorModulo`(IN _ModuloId INT)
BEGIN
    SELECT * FROM Proceso WHERE ModuloId = _ModuloId AND Visible = 'S' ORDER BY Nombre;
END
