CREATE PROCEDURE `spConceptoRetencionIVAPorTipoAgentePorTipoProveedorAgregar`(IN _TipoAgenteRetencionId INT, IN _TipoProveedorId INT, IN _ConceptoRetencionIVAId INT)
BEGIN
    INSERT INTO ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor (TipoAgenteRetencionId, TipoProveedorId, ConceptoRetencionIVAId)
    VALUES (_TipoAgenteRetencionId, _TipoProveedorId, _ConceptoRetencionIVAId);
    SELECT LAST_INSERT_ID();
END
