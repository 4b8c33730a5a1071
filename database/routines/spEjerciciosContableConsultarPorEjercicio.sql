CREATE PROCEDURE `spEjerciciosContableConsultarPorEjercicio`(IN _Ejercicio INT)
BEGIN
    SELECT * FROM EjercicioContable WHERE Ejercicio = _Ejercicio;
END
