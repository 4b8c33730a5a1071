CREATE PROCEDURE `spUnidadesMedidaConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT u.UnidadMedidaId, u.UnidadMedidaBasicaId, u.Nombre, u.Codigo, u.Basica, u.Factor FROM UnidadMedida u
    WHERE u.Codigo = _Codigo;
END
