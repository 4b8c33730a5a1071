CREATE PROCEDURE `spProductoPorTerceroConsultarPorCodigo`(IN _TerceroId INT, IN _Codigo VARCHAR(250))
BEGIN
    SELECT pt.Producto_TerceroId, pt.ProductoId, pt.TerceroId, pt.Codigo, p.Codigo AS ProductoCodigo, p.Nombre AS ProductoNombre,
           t.Identificacion AS TerceroIdentificacion, t.Nombre AS TerceroNombre
    FROM Producto_Tercero pt INNER JOIN Producto p ON p.ProductoId = pt.ProductoId INNER JOIN Tercero t ON t.TerceroId = pt.TerceroId
    WHERE pt.TerceroId = _TerceroId AND pt.Codigo = _Codigo
    ORDER BY p.Codigo;
END
