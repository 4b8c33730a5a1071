CREATE PROCEDURE `spNotasDebitoVentaModificarClaveAcceso`(IN _NotaDebitoVentaId INT, IN _ClaveAcceso VARCHAR(250))
BEGIN
    UPDATE NotaDebitoVenta SET ClaveAcceso = _ClaveAcceso WHERE NotaDebitoVentaId = _NotaDebitoVentaId;
END
