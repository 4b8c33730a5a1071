CREATE PROCEDURE `spTerceroTransportistaConsultarPorTercero`(IN _TerceroId INT)
BEGIN
    SELECT x.TerceroTransportistaId, x.TerceroId, x.Placa FROM TerceroTransportista x
    WHERE x.TerceroId = _TerceroId;
END
