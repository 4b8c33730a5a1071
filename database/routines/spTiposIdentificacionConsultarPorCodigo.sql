CREATE PROCEDURE `spTiposIdentificacionConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT x.TipoIdentificacionId, x.Codigo, x.CodigoCompraATS, x.CodigoVentaATS, x.Nombre FROM TipoIdentificacion x
    WHERE x.Codigo = _Codigo;
END
