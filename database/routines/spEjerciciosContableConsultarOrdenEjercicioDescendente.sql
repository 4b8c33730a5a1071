CREATE PROCEDURE `spEjerciciosContableConsultarOrdenEjercicioDescendente`()
BEGIN
    SELECT * FROM EjercicioContable ORDER BY Ejercicio DESC;
END
