CREATE PROCEDURE `spDatosExportacionVentaModificarDatosExterior`(IN _VentaId INT, IN _PaisDestinoId INT, IN _PuertoDestinoId INT, IN _TipoExportacionId INT, IN _TipoIngresoExteriorId INT)
BEGIN
    UPDATE DatoExportacionVenta SET PaisDestinoId = _PaisDestinoId, PuertoDestinoId = _PuertoDestinoId, TipoExportacionId = _TipoExportacionId,
        TipoIngresoExteriorId = _TipoIngresoExteriorId
    WHERE VentaId = _VentaId;
END
