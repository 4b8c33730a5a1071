CREATE PROCEDURE `spNotasDebitoVentaConsultar`(IN _NotaDebitoVentaId INT)
BEGIN
    SELECT * FROM NotaDebitoVenta WHERE NotaDebitoVentaId = _NotaDebitoVentaId;
END
