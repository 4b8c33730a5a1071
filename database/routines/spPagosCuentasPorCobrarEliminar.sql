CREATE PROCEDURE `spPagosCuentasPorCobrarEliminar`(IN _PagoCuentaPorCobrarId INT)
BEGIN
    DELETE FROM PagoCuentaPorCobrar WHERE PagoCuentaPorCobrarId = _PagoCuentaPorCobrarId;
END
