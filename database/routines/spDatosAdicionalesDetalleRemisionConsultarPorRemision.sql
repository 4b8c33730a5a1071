CREATE PROCEDURE `spDatosAdicionalesDetalleRemisionConsultarPorRemision`(IN _DetalleRemisionId INT)
BEGIN
    SELECT * FROM DatoAdicionalDetalleRemision WHERE DetalleRemisionId = _DetalleRemisionId;
END
