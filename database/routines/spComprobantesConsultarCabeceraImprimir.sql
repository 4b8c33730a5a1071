CREATE PROCEDURE `spComprobantesConsultarCabeceraImprimir`(IN _DocumentoId INT, IN _ComprobanteId INT, IN _Formato INT, IN _InicioLimite INT, IN _FinLimite INT)
BEGIN
    -- The header of the document with its third party's data; the header is the same whatever
    -- the format or the page.
    CALL spComprobantesPrepararImprimir(_DocumentoId, _ComprobanteId);
    SELECT c.*, IFNULL(t.Identificacion, '') AS IdentificacionTercero, IFNULL(t.Nombre, '') AS NombreTercero,
        IFNULL(t.Direccion, '') AS DireccionTercero, IFNULL(t.Telefonos, '') AS TelefonosTercero, IFNULL(t.Ciudad, '') AS CiudadTercero
    FROM tmpComprobanteCabecera c LEFT JOIN Tercero t ON t.TerceroId = c.TerceroId;
END
