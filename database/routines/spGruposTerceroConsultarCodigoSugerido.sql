CREATE PROCEDURE `spGruposTerceroConsultarCodigoSugerido`()
BEGIN
    SELECT COUNT(*) + 1 FROM GrupoTercero;
END
