CREATE PROCEDURE `spTiposOrdenProduccionModificarNumeracion`(IN _TipoOrdenProduccionId INT, IN _Numero INT)
BEGIN
    UPDATE TipoOrdenProduccion SET Numero = _Numero WHERE TipoOrdenProduccionId = _TipoOrdenProduccionId;
END
