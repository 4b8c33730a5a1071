CREATE PROCEDURE `spPuntosEmisionConsultarOrdenCodigoComprobantesElectronicos`(IN _EstablecimientoId INT)
BEGIN
    SELECT * FROM PuntoEmision WHERE EstablecimientoId = _EstablecimientoId AND ComprobantesElectronicos = 'S' ORDER BY Codigo;
END
