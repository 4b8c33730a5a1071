CREATE PROCEDURE `spTurnosVentaConsultarUltimoTurnoAbierto`(IN _PuntoVentaId INT)
BEGIN
    SELECT * FROM TurnoVenta WHERE PuntoVentaId = _PuntoVentaId AND Estado = 'ABIERTO' ORDER BY Numero DESC LIMIT 1;
END
