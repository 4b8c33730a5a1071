CREATE PROCEDURE `spEjerciciosContableConsultarOrdenEjercicio`()
BEGIN
    SELECT * FROM EjercicioContable ORDER BY Ejercicio;
END
