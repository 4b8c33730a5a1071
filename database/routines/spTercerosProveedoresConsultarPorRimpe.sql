CREATE PROCEDURE `spTercerosProveedoresConsultarPorRimpe`(IN _Orden INT)
BEGIN
    -- The suppliers in the RIMPE regime (with a date they joined it), by identification (1) or by name (2).
    SELECT t.*, 0 AS Seleccionado FROM Tercero t
    INNER JOIN TerceroProveedor p ON p.TerceroId = t.TerceroId
    WHERE p.FechaInicioRimpe IS NOT NULL AND YEAR(p.FechaInicioRimpe) > 1900
    ORDER BY IF(_Orden = 2, t.Nombre, t.Identificacion);
END
