CREATE PROCEDURE `spTerceroTransportistaConsultar`(IN _TerceroTransportistaId INT)
BEGIN
    SELECT x.TerceroTransportistaId, x.TerceroId, x.Placa FROM TerceroTransportista x
    WHERE x.TerceroTransportistaId = _TerceroTransportistaId;
END
