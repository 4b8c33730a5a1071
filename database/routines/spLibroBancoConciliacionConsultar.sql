CREATE PROCEDURE `spLibroBancoConciliacionConsultar`(IN _EstablecimientoId INT, IN _CuentaCorrienteId INT, IN _PeriodoContableId INT)
BEGIN
    CALL spLibroBancoConciliacionConsultarPorDocumento(_EstablecimientoId, _CuentaCorrienteId, 0, _PeriodoContableId);
END
