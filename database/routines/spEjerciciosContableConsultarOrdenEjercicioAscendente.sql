CREATE PROCEDURE `spEjerciciosContableConsultarOrdenEjercicioAscendente`()
BEGIN
    SELECT * FROM EjercicioContable ORDER BY Ejercicio ASC;
END
