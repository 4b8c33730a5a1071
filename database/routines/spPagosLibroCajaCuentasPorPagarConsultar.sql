CREATE PROCEDURE `spPagosLibroCajaCuentasPorPagarConsultar`(IN _PagoLibroCajaCuentaPorPagarId INT)
BEGIN
    SELECT * FROM PagoLibroCajaCuentaPorPagar WHERE PagoLibroCajaCuentaPorPagarId = _PagoLibroCajaCuentaPorPagarId;
END
