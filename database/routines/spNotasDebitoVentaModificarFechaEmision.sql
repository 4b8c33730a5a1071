CREATE PROCEDURE `spNotasDebitoVentaModificarFechaEmision`(IN _NotaDebitoVentaId INT, IN _FechaEmision DATETIME)
BEGIN
    UPDATE NotaDebitoVenta SET FechaEmision = _FechaEmision WHERE NotaDebitoVentaId = _NotaDebitoVentaId;
END
