CREATE PROCEDURE `spComprobantesConsultarDetalleImprimir`(IN _DocumentoId INT, IN _ComprobanteId INT, IN _Formato INT, IN _InicioLimite INT, IN _FinLimite INT)
BEGIN
    -- The lines of the document, _FinLimite of them from the _InicioLimite-th on (a page).
    CALL spComprobantesPrepararImprimir(_DocumentoId, _ComprobanteId);
    SELECT * FROM tmpComprobanteDetalle ORDER BY Orden LIMIT _InicioLimite, _FinLimite;
END
