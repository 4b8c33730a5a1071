CREATE PROCEDURE `spTiposIdentificacionConsultarOrdenCodigo`()
BEGIN
    SELECT x.TipoIdentificacionId, x.Codigo, x.CodigoCompraATS, x.CodigoVentaATS, x.Nombre FROM TipoIdentificacion x
    ORDER BY x.Codigo;
END
