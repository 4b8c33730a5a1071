CREATE PROCEDURE `spPagosCuentasPorCobrarConsultar`(IN _PagoCuentaPorCobrarId INT)
BEGIN
    SELECT * FROM PagoCuentaPorCobrar WHERE PagoCuentaPorCobrarId = _PagoCuentaPorCobrarId;
END
