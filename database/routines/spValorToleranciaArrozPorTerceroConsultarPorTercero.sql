CREATE PROCEDURE `spValorToleranciaArrozPorTerceroConsultarPorTercero`(IN _TerceroId INT)
BEGIN
    SELECT x.* FROM ValorToleranciaArroz x
    INNER JOIN ValorToleranciaArroz_Tercero l ON l.ValorToleranciaArrozId = x.ValorToleranciaArrozId
    WHERE l.TerceroId = _TerceroId;
END
