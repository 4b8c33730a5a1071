CREATE PROCEDURE `spDetalleValorFisicoCierreCajaAgregar`(IN _ValorFisicoId INT, IN _CierreCajaId INT, IN _Cantidad DECIMAL(20,8))
BEGIN
    INSERT INTO DetalleValorFisicoCierreCaja (ValorFisicoId, CierreCajaId, Cantidad)
    SELECT _ValorFisicoId, _CierreCajaId, _Cantidad FROM DUAL WHERE EXISTS (SELECT 1 FROM ValorFisico WHERE ValorFisicoId = _ValorFisicoId);
    SELECT LAST_INSERT_ID();
END
