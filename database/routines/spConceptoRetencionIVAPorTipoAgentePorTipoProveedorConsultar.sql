CREATE PROCEDURE `spConceptoRetencionIVAPorTipoAgentePorTipoProveedorConsultar`(IN _TipoAgenteRetencionId INT, IN _TipoProveedorId INT)
BEGIN
    SELECT c.* FROM ConceptoRetencionIVA c
    INNER JOIN ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor t ON t.ConceptoRetencionIVAId = c.ConceptoRetencionIVAId
    WHERE t.TipoAgenteRetencionId = _TipoAgenteRetencionId AND t.TipoProveedorId = _TipoProveedorId
    ORDER BY c.Codigo;
END
