CREATE PROCEDURE `spComprobantesConsultarImprimir`(IN _DocumentoId INT, IN _ComprobanteId INT)
BEGIN
    -- A row per line of the document, each with the header and its third party's data; a
    -- document without lines gives its header alone.
    CALL spComprobantesPrepararImprimir(_DocumentoId, _ComprobanteId);
    SELECT c.*, IFNULL(t.Identificacion, '') AS IdentificacionTercero, IFNULL(t.Nombre, '') AS NombreTercero,
        IFNULL(t.Direccion, '') AS DireccionTercero, IFNULL(t.Telefonos, '') AS TelefonosTercero, IFNULL(t.Ciudad, '') AS CiudadTercero,
        d.Codigo, d.Nombre, d.Descripcion, d.Cantidad, d.PrecioUnitario, d.Debe, d.Haber, d.Monto, d.Recetario
    FROM tmpComprobanteCabecera c LEFT JOIN Tercero t ON t.TerceroId = c.TerceroId
    LEFT JOIN tmpComprobanteDetalle d ON 1 = 1
    ORDER BY d.Orden;
END
