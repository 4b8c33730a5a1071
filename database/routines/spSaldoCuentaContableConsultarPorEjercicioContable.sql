CREATE PROCEDURE `spSaldoCuentaContableConsultarPorEjercicioContable`(IN _EjercicioContableId INT)
BEGIN
    -- The opening balances of the year's balance-sheet accounts; the first listing of a year gives each
    -- account its row at zero, which can then be removed or moved to another account.
    INSERT INTO SaldoCuentaContable (EjercicioContableId, EstablecimientoId, CuentaContableId, SaldoInicial, SaldoFinal)
    SELECT _EjercicioContableId, 0, c.CuentaContableId, 0, 0 FROM CuentaContable c
    WHERE c.Genero = 'Detalle' AND c.Tipo IN ('Activo', 'Pasivo', 'Patrimonio')
        AND EXISTS (SELECT 1 FROM EjercicioContable e WHERE e.EjercicioContableId = _EjercicioContableId)
        AND NOT EXISTS (SELECT 1 FROM SaldoCuentaContable s WHERE s.EjercicioContableId = _EjercicioContableId);
    SELECT s.SaldoCuentaContableId, s.SaldoInicial, c.CodigoCuentaContable, c.Nombre AS NombreCuentaContable, c.Tipo AS TipoCuentaContable,
        c.Naturaleza AS NaturalezaCuentaContable, IF(c.Bloqueada = 'S', 1, 0) AS BloqueadoCuentaContable
    FROM SaldoCuentaContable s INNER JOIN CuentaContable c ON c.CuentaContableId = s.CuentaContableId
    WHERE s.EjercicioContableId = _EjercicioContableId
    ORDER BY c.CodigoCuentaContable;
END
