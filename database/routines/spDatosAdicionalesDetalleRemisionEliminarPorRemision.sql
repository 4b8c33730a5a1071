CREATE PROCEDURE `spDatosAdicionalesDetalleRemisionEliminarPorRemision`(IN _DetalleRemisionId INT)
BEGIN
    DELETE FROM DatoAdicionalDetalleRemision WHERE DetalleRemisionId = _DetalleRemisionId;
END
