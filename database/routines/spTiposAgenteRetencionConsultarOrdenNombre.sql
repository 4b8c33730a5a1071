CREATE PROCEDURE `spTiposAgenteRetencionConsultarOrdenNombre`()
BEGIN
    SELECT * FROM TipoAgenteRetencion ORDER BY Nombre;
END
