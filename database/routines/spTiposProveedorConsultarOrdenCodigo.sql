CREATE PROCEDURE `spTiposProveedorConsultarOrdenCodigo`()
BEGIN
    SELECT x.TipoProveedorId, x.Codigo, x.Nombre FROM TipoProveedor x
    ORDER BY x.Codigo;
END
