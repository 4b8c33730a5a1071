CREATE PROCEDURE `spTerceroVendedorConsultarPorTercero`(IN _TerceroId INT)
BEGIN
    SELECT x.TerceroVendedorId, x.TerceroId, x.Codigo, x.Activo, x.PorcentajeComision FROM TerceroVendedor x
    WHERE x.TerceroId = _TerceroId;
END
