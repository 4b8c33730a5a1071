CREATE PROCEDURE `spTercerosTransportistasModificar`(IN _TerceroTransportistaId INT, IN _Placa VARCHAR(250))
BEGIN
    UPDATE TerceroTransportista SET Placa = _Placa WHERE TerceroTransportistaId = _TerceroTransportistaId;
END
