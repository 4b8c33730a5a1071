CREATE PROCEDURE `spTiposProveedorConsultar`(IN _TipoProveedorId INT)
BEGIN
    SELECT * FROM TipoProveedor WHERE TipoProveedorId = _TipoProveedorId;
END
