CREATE PROCEDURE `spConceptoRetencionIVAPorTipoAgentePorTipoProveedorEliminar`(IN _TipoAgenteRetencionId INT, IN _TipoProveedorId INT)
BEGIN
    DELETE FROM ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor WHERE TipoAgenteRetencionId = _TipoAgenteRetencionId AND TipoProveedorId = _TipoProveedorId;
END
