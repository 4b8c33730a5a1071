CREATE PROCEDURE `spUsuariosConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM Usuario ORDER BY Codigo;
END
