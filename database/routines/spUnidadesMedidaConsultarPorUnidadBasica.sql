CREATE PROCEDURE `spUnidadesMedidaConsultarPorUnidadBasica`(IN _UnidadMedidaBasicaId INT)
BEGIN
    SELECT u.UnidadMedidaId, u.UnidadMedidaBasicaId, u.Nombre, u.Codigo, u.Basica, u.Factor FROM UnidadMedida u
    WHERE u.UnidadMedidaId = _UnidadMedidaBasicaId OR u.UnidadMedidaBasicaId = _UnidadMedidaBasicaId
    ORDER BY u.Factor, u.Codigo;
END
