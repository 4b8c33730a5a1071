CREATE PROCEDURE `spTercerosProveedoresModificarFechaInicioRimpe`(IN _TerceroProveedorId INT, IN _FechaInicioRimpe DATETIME)
BEGIN
    UPDATE TerceroProveedor SET FechaInicioRimpe = _FechaInicioRimpe WHERE TerceroProveedorId = _TerceroProveedorId;
END
