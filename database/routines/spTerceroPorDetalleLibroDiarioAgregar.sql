CREATE PROCEDURE `spTerceroPorDetalleLibroDiarioAgregar`(IN _TerceroId INT, IN _DetalleLibroDiarioId INT)
BEGIN
    INSERT INTO Tercero_DetalleLibroDiario (TerceroId, DetalleLibroDiarioId) VALUES (_TerceroId, _DetalleLibroDiarioId);
    SELECT LAST_INSERT_ID();
END
