CREATE PROCEDURE `spCierresCajaConsultarValoresFisicos`(IN _CierreCajaId INT)
BEGIN
    -- Every denomination, with the count a closing recorded (none for a new closing).
    SELECT v.ValorFisicoId, v.Codigo, v.Nombre, IFNULL(d.Cantidad, 0) AS Cantidad, v.Denominacion
    FROM ValorFisico v LEFT JOIN DetalleValorFisicoCierreCaja d ON d.ValorFisicoId = v.ValorFisicoId AND d.CierreCajaId = _CierreCajaId
    ORDER BY v.Codigo;
END
