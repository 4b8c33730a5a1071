CREATE PROCEDURE `spUnidadesMedidaModificar`(IN _UnidadMedidaId INT, IN _UnidadMedidaBasicaId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Factor DECIMAL(20,8))
BEGIN
    UPDATE UnidadMedida SET UnidadMedidaBasicaId = _UnidadMedidaBasicaId, Codigo = _Codigo, Nombre = _Nombre, Factor = _Factor WHERE UnidadMedidaId = _UnidadMedidaId;
END
