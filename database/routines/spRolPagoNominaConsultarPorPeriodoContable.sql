CREATE PROCEDURE `spRolPagoNominaConsultarPorPeriodoContable`(IN _PeriodoContableId INT)
BEGIN
    -- The rolls of the month with their employee, department, post and contract; issued on the
    -- month's last day.
    SELECT r.RolPagoNominaId, r.ContratoNominaId, t.Identificacion AS TerceroIdentificacion, t.Nombre AS TerceroNombre,
        IFNULL(d.Nombre, '') AS DepartamentoNominaNombre, IFNULL(g.Nombre, '') AS CargoNominaNombre, c.SerieNumero AS ContratoNominaSerieNumero,
        LAST_DAY(MAKEDATE(e.Ejercicio, 1) + INTERVAL (p.Periodo % 100 - 1) MONTH) AS FechaEmision, r.Serie, r.Numero,
        CONCAT(r.Serie, '-', LPAD(r.Numero, 9, '0')) AS SerieNumero,
        r.SueldoContrato, r.CostoDiario, r.Sueldo, r.Salario, CAST(r.DiasTrabajados AS SIGNED) AS DiasTrabajados, r.CostoHora, r.IncrementoHoraSuplementaria, r.IncrementoHoraExtraordinaria, r.CostoHoraSuplementaria, r.CostoHoraExtraordinaria, r.TiempoSuplementario, r.TiempoExtraordinario, r.HorasSuplementarias, r.HorasExtraordinarias, r.DecimoTercerSueldo, r.DecimoCuartoSueldo, r.FondoReserva, r.Comisiones, r.Bono, r.BonoProductividad, r.Viaticos, r.TotalIngresos, r.TotalIngresosGravados, r.AportacionPersonalIESS, r.Anticipos, r.Multas, r.PrestamosQuirografarios, r.PrestamosHipotecarios, r.OtrosIngresos, r.OtrosEgresos, r.TotalEgresos, r.RetencionEmpleadoSRI, r.ExtensionSaludIESS, r.Total, r.DecimoTercerSueldoProvision, r.DecimoCuartoSueldoProvision, r.FondoReservaProvision, r.Vacaciones, r.AportacionPatronalIESS, 0 AS Seleccionado
    FROM RolPagoNomina r
    INNER JOIN ContratoNomina c ON c.ContratoNominaId = r.ContratoNominaId
    INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
    INNER JOIN PeriodoContable p ON p.PeriodoContableId = r.PeriodoContableId
    INNER JOIN EjercicioContable e ON e.EjercicioContableId = p.EjercicioContableId
    LEFT JOIN DepartamentoNomina d ON d.DepartamentoNominaId = c.DepartamentoNominaId
    LEFT JOIN CargoNomina g ON g.CargoNominaId = c.CargoNominaId
    WHERE r.PeriodoContableId = _PeriodoContableId
    ORDER BY t.Nombre;
END
