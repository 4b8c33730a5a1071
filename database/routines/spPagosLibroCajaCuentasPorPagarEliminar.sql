CREATE PROCEDURE `spPagosLibroCajaCuentasPorPagarEliminar`(IN _PagoLibroCajaCuentaPorPagarId INT)
BEGIN
    DELETE FROM PagoLibroCajaCuentaPorPagar WHERE PagoLibroCajaCuentaPorPagarId = _PagoLibroCajaCuentaPorPagarId;
END
