CREATE PROCEDURE `spSustentosTributariosConsultarOrdenCodigo`()
BEGIN
    SELECT x.SustentoTributarioId, x.Codigo, x.Nombre FROM SustentoTributario x
    ORDER BY x.Codigo;
END
