CREATE PROCEDURE `spComprobantesImpresion`(IN _DocumentoId INT, IN _ComprobanteId INT, IN _Estado INT)
BEGIN
    INSERT INTO ComprobanteImpresion (DocumentoId, ComprobanteId, Estado, Fecha) VALUES (_DocumentoId, _ComprobanteId, _Estado, NOW());
END
