CREATE PROCEDURE `spTerceroRecaudadorConsultarPorTercero`(IN _TerceroId INT)
BEGIN
    SELECT * FROM TerceroRecaudador WHERE TerceroId = _TerceroId;
END
