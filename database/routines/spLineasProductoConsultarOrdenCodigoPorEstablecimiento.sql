CREATE PROCEDURE `spLineasProductoConsultarOrdenCodigoPorEstablecimiento`(IN _EstablecimientoId INT, IN _GeneroProducto VARCHAR(250))
BEGIN
    SELECT l.LineaProductoId, l.Codigo, l.Nombre, l.TipoDescuento, l.GeneroProducto, 0 AS Seleccionado FROM LineaProducto l
    WHERE l.LineaProductoId IN (SELECT le.LineaProductoId FROM LineaProducto_Establecimiento le WHERE le.EstablecimientoId = _EstablecimientoId) AND (_GeneroProducto = '' OR UPPER(l.GeneroProducto) = UPPER(_GeneroProducto))
    ORDER BY l.Codigo;
END
