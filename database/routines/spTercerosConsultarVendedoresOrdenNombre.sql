CREATE PROCEDURE `spTercerosConsultarVendedoresOrdenNombre`()
BEGIN
    SELECT x.TerceroVendedorId, x.TerceroId, x.Codigo, x.Activo, x.PorcentajeComision, t.Nombre AS Nombre,
           t.Identificacion AS Identificacion
    FROM TerceroVendedor x INNER JOIN Tercero t ON t.TerceroId = x.TerceroId
    ORDER BY t.Nombre;
END
