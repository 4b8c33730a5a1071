CREATE PROCEDURE `spPagosLibroCajaCuentasPorCobrarEliminarPorLibroCaja`(IN _LibroCajaId INT)
BEGIN
    DELETE FROM PagoLibroCajaCuentaPorCobrar WHERE LibroCajaId = _LibroCajaId;
END
