CREATE PROCEDURE `spUnidadesMedidaConsultarCodigoSugerido`()
BEGIN
    SELECT COUNT(*) + 1 FROM UnidadMedida;
END
