CREATE PROCEDURE `spConceptoRetencionIVATipoAgenteTipoProveedorConsultarGenero`(IN _TipoAgenteRetencionId INT, IN _TipoProveedorId INT, IN _Genero VARCHAR(250))
BEGIN
    SELECT c.* FROM ConceptoRetencionIVA c
    INNER JOIN ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor t ON t.ConceptoRetencionIVAId = c.ConceptoRetencionIVAId
    WHERE t.TipoAgenteRetencionId = _TipoAgenteRetencionId AND t.TipoProveedorId = _TipoProveedorId AND c.Genero = _Genero
    ORDER BY c.Codigo;
END
