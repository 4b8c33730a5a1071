CREATE PROCEDURE `spFincasConsultarOrdenCodigo`()
BEGIN
    SELECT f.ParroquiaId, f.RecintoId, f.FincaId, f.ZonaFincaId, f.Codigo, f.Nombre, IFNULL(f.Notas, '') AS Notas, IFNULL(z.Nombre, '') AS ZonaNombre,
        IFNULL(c.Nombre, '') AS CantonNombre, IFNULL(p.Nombre, '') AS ParroquiaNombre, IFNULL(r.Nombre, '') AS RecintoNombre,
        IFNULL((SELECT t.Identificacion FROM Finca_TerceroProveedor x INNER JOIN TerceroProveedor tp ON tp.TerceroProveedorId = x.TerceroProveedorId INNER JOIN Tercero t ON t.TerceroId = tp.TerceroId WHERE x.FincaId = f.FincaId LIMIT 1), '') AS TerceroIdentificacion,
        IFNULL((SELECT t.Nombre FROM Finca_TerceroProveedor x INNER JOIN TerceroProveedor tp ON tp.TerceroProveedorId = x.TerceroProveedorId INNER JOIN Tercero t ON t.TerceroId = tp.TerceroId WHERE x.FincaId = f.FincaId LIMIT 1), '') AS TerceroNombre,
        IFNULL((SELECT t.Telefonos FROM Finca_TerceroProveedor x INNER JOIN TerceroProveedor tp ON tp.TerceroProveedorId = x.TerceroProveedorId INNER JOIN Tercero t ON t.TerceroId = tp.TerceroId WHERE x.FincaId = f.FincaId LIMIT 1), '') AS TerceroTelefonos
    FROM Finca f LEFT JOIN ZonaFinca z ON z.ZonaFincaId = f.ZonaFincaId LEFT JOIN Parroquia p ON p.ParroquiaId = f.ParroquiaId
    LEFT JOIN Canton c ON c.CantonId = p.CantonId LEFT JOIN Recinto r ON r.RecintoId = f.RecintoId
    ORDER BY f.Codigo;
END
