CREATE PROCEDURE `spTercerosModificarMensajeriaInstantanea`(IN _TerceroId INT, IN _MensajeriaInstantanea VARCHAR(250))
BEGIN
    UPDATE Tercero SET MensajeriaInstantanea = _MensajeriaInstantanea WHERE TerceroId = _TerceroId;
END
