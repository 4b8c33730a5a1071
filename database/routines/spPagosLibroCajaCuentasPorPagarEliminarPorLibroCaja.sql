CREATE PROCEDURE `spPagosLibroCajaCuentasPorPagarEliminarPorLibroCaja`(IN _LibroCajaId INT)
BEGIN
    DELETE FROM PagoLibroCajaCuentaPorPagar WHERE LibroCajaId = _LibroCajaId;
END
