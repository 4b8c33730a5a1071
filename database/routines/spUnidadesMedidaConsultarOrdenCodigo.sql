CREATE PROCEDURE `spUnidadesMedidaConsultarOrdenCodigo`()
BEGIN
    SELECT u.UnidadMedidaId, u.UnidadMedidaBasicaId, u.Nombre, u.Codigo, u.Basica, u.Factor FROM UnidadMedida u
    ORDER BY u.Codigo;
END
