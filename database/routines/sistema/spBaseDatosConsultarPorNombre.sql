CREATE PROCEDURE `spBaseDatosConsultarPorNombre`(IN _Nombre VARCHAR(250))
BEGIN
    SELECT * FROM BaseDato WHERE Nombre = _Nombre;
END
