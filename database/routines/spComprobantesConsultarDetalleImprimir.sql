CREATE PROCEDURE `spComprobantesConsultarDetalleImprimir`(IN _DocumentoId INT, IN _ComprobanteId INT, IN _Formato INT, IN _InicioLimite INT, IN _FinLimite INT)
BEGIN
    -- The lines of the document, _FinLimite of them from the _InicioLimite-th on (a page); a
    -- _FinLimite of 0 gives them all.
    DECLARE _Filas BIGINT DEFAULT IF(_FinLimite = 0, 4294967295, _FinLimite);
    CALL spComprobantesPrepararImprimir(_DocumentoId, _ComprobanteId);
    SELECT * FROM tmpComprobanteDetalle ORDER BY Orden LIMIT _InicioLimite, _Filas;
END
