CREATE PROCEDURE `spTercerosModificarRegimen`(IN _TerceroId INT, IN _TerceroProveedorId INT, IN _Identificacion VARCHAR(250), IN _ClaseContribuyente VARCHAR(250), IN _NegocioPopular VARCHAR(250), IN _SustentoTributarioId INT, IN _TipoProveedorId INT)
BEGIN
    UPDATE Tercero SET ClaseContribuyente = _ClaseContribuyente WHERE TerceroId = _TerceroId;
    UPDATE TerceroProveedor SET SustentoTributarioId = _SustentoTributarioId, TipoProveedorId = _TipoProveedorId WHERE TerceroProveedorId = _TerceroProveedorId;
END
