CREATE PROCEDURE `spUnidadesMedidaConsultar`(IN _UnidadMedidaId INT)
BEGIN
    SELECT u.UnidadMedidaId, u.UnidadMedidaBasicaId, u.Nombre, u.Codigo, u.Basica, u.Factor FROM UnidadMedida u
    WHERE u.UnidadMedidaId = _UnidadMedidaId;
END
