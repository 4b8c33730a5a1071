CREATE PROCEDURE `spUnidadesMedidaConsultarBasicas`()
BEGIN
    SELECT u.UnidadMedidaId, u.UnidadMedidaBasicaId, u.Nombre, u.Codigo, u.Basica, u.Factor FROM UnidadMedida u
    WHERE u.Basica = 'S'
    ORDER BY u.Codigo;
END
