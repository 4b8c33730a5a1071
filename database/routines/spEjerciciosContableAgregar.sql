CREATE PROCEDURE `spEjerciciosContableAgregar`(IN _Ejercicio INT, IN _Descripcion VARCHAR(250), IN _Estado VARCHAR(250))
BEGIN
    INSERT INTO EjercicioContable (Ejercicio, Descripcion, Estado) VALUES (_Ejercicio, _Descripcion, _Estado);
    SELECT LAST_INSERT_ID();
END
