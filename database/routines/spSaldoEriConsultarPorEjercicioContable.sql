CREATE PROCEDURE `spSaldoEriConsultarPorEjercicioContable`(IN _EjercicioContableId INT, IN _EstablecimientoId INT)
BEGIN
    -- Every line of the ERI with its account, formula and the balance saved for the year.
    SELECT IFNULL(s.SaldoEriId, 0) AS SaldoEriId, _EjercicioContableId AS EjercicioContableId, _EstablecimientoId AS EstablecimientoId,
    r.EriId, r.CuentaContableId, IFNULL(s.Saldo, 0) AS Saldo, r.Codigo, r.Nombre,
    IFNULL(c.Codigo, '') AS CuentaContableCodigo, IFNULL(c.Nombre, '') AS CuentaContableNombre, r.Formula
    FROM Eri r
    LEFT JOIN SaldoEri s ON s.EriId = r.EriId AND s.EjercicioContableId = _EjercicioContableId AND s.EstablecimientoId = _EstablecimientoId
    LEFT JOIN CuentaContable c ON c.CuentaContableId = r.CuentaContableId
    ORDER BY r.Codigo;
END
