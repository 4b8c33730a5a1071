CREATE PROCEDURE `spFincaPorTerceroProveedorConsultarPorTerceroProveedor`(IN _TerceroProveedorId INT)
BEGIN
    SELECT f.ParroquiaId, f.RecintoId, f.FincaId, f.ZonaFincaId, f.Codigo, f.Nombre,
           f.Notas, '' AS ZonaNombre, '' AS CantonNombre, '' AS ParroquiaNombre, '' AS RecintoNombre, '' AS TerceroIdentificacion,
           '' AS TerceroNombre, '' AS TerceroTelefonos
    FROM Finca f INNER JOIN Finca_TerceroProveedor x ON x.FincaId = f.FincaId
    WHERE x.TerceroProveedorId = _TerceroProveedorId
    ORDER BY f.Codigo;
END
