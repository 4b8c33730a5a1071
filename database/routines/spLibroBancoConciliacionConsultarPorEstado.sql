CREATE PROCEDURE `spLibroBancoConciliacionConsultarPorEstado`(IN _EstablecimientoId INT, IN _CuentaCorrienteId INT, IN _Estado INT, IN _PeriodoContableId INT)
BEGIN
    CALL spLibroBancoConciliacionConsultarPorDocumentoPorEstado(_EstablecimientoId, _CuentaCorrienteId, 0, _Estado, _PeriodoContableId);
END
