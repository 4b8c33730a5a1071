CREATE PROCEDURE `spTiposAgenteRetencionConsultar`(IN _TipoAgenteRetencionId INT)
BEGIN
    SELECT * FROM TipoAgenteRetencion WHERE TipoAgenteRetencionId = _TipoAgenteRetencionId;
END
