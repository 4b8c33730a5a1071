CREATE PROCEDURE `spDetalleDespachoAgregar`(IN _DespachoId INT, IN _DocumentoId INT, IN _ComprobanteId INT, IN _ReciboCobro VARCHAR(250))
BEGIN
    INSERT INTO DetalleDespacho (DespachoId, DocumentoId, ComprobanteId, ReciboCobro) VALUES (_DespachoId, _DocumentoId, _ComprobanteId, _ReciboCobro);
    SELECT LAST_INSERT_ID();
END
