CREATE PROCEDURE `spSaldoEriAgregar`(IN _EjercicioContableId INT, IN _EstablecimientoId INT, IN _EriId INT)
BEGIN
    INSERT INTO SaldoEri (EjercicioContableId, EstablecimientoId, EriId) VALUES (_EjercicioContableId, _EstablecimientoId, _EriId);
    SELECT LAST_INSERT_ID();
END
