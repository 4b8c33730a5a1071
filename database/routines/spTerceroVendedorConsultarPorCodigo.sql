CREATE PROCEDURE `spTerceroVendedorConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT x.TerceroVendedorId, x.TerceroId, x.Codigo, x.Activo, x.PorcentajeComision FROM TerceroVendedor x
    WHERE x.Codigo = _Codigo;
END
