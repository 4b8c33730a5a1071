CREATE PROCEDURE `spTokensConsultarOrdenNombre`()
BEGIN
    SELECT * FROM Token ORDER BY Nombre;
END
