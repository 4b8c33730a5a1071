CREATE PROCEDURE `spTiposComprobanteDiarioConsultar`(IN _TipoComprobanteDiarioId INT)
BEGIN
    SELECT * FROM TipoComprobanteDiario WHERE TipoComprobanteDiarioId = _TipoComprobanteDiarioId;
END
