CREATE PROCEDURE `spDatosExportacionVentaModificarDatosAdicionales`(IN _VentaId INT, IN _TipoExportacionId INT, IN _RegimenExportacionId INT, IN _DeclaracionAduaneraExportacion VARCHAR(250), IN _Contenedores VARCHAR(250), IN _GuiaEmbarque VARCHAR(250), IN _NumeroCorrelativo VARCHAR(250), IN _NumeroContrato VARCHAR(250), IN _NumeroCertificadoOrigen VARCHAR(250), IN _FechaEmbarque DATETIME)
BEGIN
    UPDATE DatoExportacionVenta SET TipoExportacionId = _TipoExportacionId, RegimenExportacionId = _RegimenExportacionId,
    DeclaracionAduaneraExportacion = _DeclaracionAduaneraExportacion, Contenedores = _Contenedores, GuiaEmbarque = _GuiaEmbarque,
    NumeroCorrelativo = _NumeroCorrelativo, NumeroContrato = _NumeroContrato, NumeroCertificadoOrigen = _NumeroCertificadoOrigen, FechaEmbarque = _FechaEmbarque
    WHERE VentaId = _VentaId;
END
