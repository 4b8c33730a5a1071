CREATE PROCEDURE `spTiposIdentificacionConsultar`(IN _TipoIdentificacionId INT)
BEGIN
    SELECT x.TipoIdentificacionId, x.Codigo, x.CodigoCompraATS, x.CodigoVentaATS, x.Nombre FROM TipoIdentificacion x
    WHERE x.TipoIdentificacionId = _TipoIdentificacionId;
END
