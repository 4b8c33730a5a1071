CREATE PROCEDURE `spContratoNominaConsultarActivos`()
BEGIN
    SELECT c.*, IFNULL(d.Nombre, '') AS DepartamentoNominaNombre, IFNULL(g.Nombre, '') AS CargoNominaNombre,
        t.Identificacion AS TerceroIdentificacion, t.Nombre AS TerceroNombre, 0 AS Seleccionado
    FROM ContratoNomina c
    INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
    LEFT JOIN DepartamentoNomina d ON d.DepartamentoNominaId = c.DepartamentoNominaId
    LEFT JOIN CargoNomina g ON g.CargoNominaId = c.CargoNominaId
    WHERE c.Activo = 'S'
    ORDER BY t.Nombre;
END
