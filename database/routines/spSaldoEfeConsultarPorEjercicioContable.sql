CREATE PROCEDURE `spSaldoEfeConsultarPorEjercicioContable`(IN _EjercicioContableId INT, IN _EstablecimientoId INT)
BEGIN
    -- Every line of the EFE with its formula and the balance saved for the year.
    SELECT IFNULL(s.SaldoEfeId, 0) AS SaldoEfeId, _EjercicioContableId AS EjercicioContableId, _EstablecimientoId AS EstablecimientoId,
    0 AS CuentaContableId, f.EfeId, IFNULL(s.Saldo, 0) AS Saldo, f.Codigo, f.Nombre, f.Formula
    FROM Efe f
    LEFT JOIN SaldoEfe s ON s.EfeId = f.EfeId AND s.EjercicioContableId = _EjercicioContableId AND s.EstablecimientoId = _EstablecimientoId
    ORDER BY f.Codigo;
END
