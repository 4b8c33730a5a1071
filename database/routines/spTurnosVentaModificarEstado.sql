CREATE PROCEDURE `spTurnosVentaModificarEstado`(IN _TurnoVentaId INT, IN _Estado VARCHAR(250), IN _Notas VARCHAR(250))
BEGIN
    UPDATE TurnoVenta SET Estado = _Estado, Notas = _Notas, FechaHasta = NOW() WHERE TurnoVentaId = _TurnoVentaId;
END
