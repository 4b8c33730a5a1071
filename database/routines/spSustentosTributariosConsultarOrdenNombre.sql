CREATE PROCEDURE `spSustentosTributariosConsultarOrdenNombre`()
BEGIN
    SELECT * FROM SustentoTributario ORDER BY Nombre;
END
