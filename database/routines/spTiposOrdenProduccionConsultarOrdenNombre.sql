CREATE PROCEDURE `spTiposOrdenProduccionConsultarOrdenNombre`()
BEGIN
    SELECT t.TipoOrdenProduccionId, t.Codigo, t.Nombre, t.TipoProducto, t.Notas, t.Activo, t.Numero FROM TipoOrdenProduccion t ORDER BY t.Nombre;
END
