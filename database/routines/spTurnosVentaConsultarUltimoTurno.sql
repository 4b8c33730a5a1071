CREATE PROCEDURE `spTurnosVentaConsultarUltimoTurno`(IN _PuntoVentaId INT)
BEGIN
    SELECT * FROM TurnoVenta WHERE PuntoVentaId = _PuntoVentaId ORDER BY Numero DESC LIMIT 1;
END
