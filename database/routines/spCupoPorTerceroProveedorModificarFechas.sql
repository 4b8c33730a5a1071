CREATE PROCEDURE `spCupoPorTerceroProveedorModificarFechas`(IN _Cupo_TerceroProveedorId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    UPDATE Cupo_TerceroProveedor SET FechaDesde = _FechaDesde, FechaHasta = _FechaHasta WHERE Cupo_TerceroProveedorId = _Cupo_TerceroProveedorId;
END
