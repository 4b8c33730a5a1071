CREATE PROCEDURE `spUnidadesMedidaConsultarOrdenNombre`()
BEGIN
    SELECT u.UnidadMedidaId, u.UnidadMedidaBasicaId, u.Nombre, u.Codigo, u.Basica, u.Factor FROM UnidadMedida u
    ORDER BY u.Nombre;
END
