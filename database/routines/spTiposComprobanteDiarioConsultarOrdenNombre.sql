CREATE PROCEDURE `spTiposComprobanteDiarioConsultarOrdenNombre`()
BEGIN
    SELECT * FROM TipoComprobanteDiario ORDER BY Nombre;
END
