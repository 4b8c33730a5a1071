CREATE PROCEDURE `spTerceroVendedorConsultar`(IN _TerceroVendedorId INT)
BEGIN
    SELECT x.TerceroVendedorId, x.TerceroId, x.Codigo, x.Activo, x.PorcentajeComision FROM TerceroVendedor x
    WHERE x.TerceroVendedorId = _TerceroVendedorId;
END
