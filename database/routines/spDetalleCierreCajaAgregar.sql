CREATE PROCEDURE `spDetalleCierreCajaAgregar`(IN _CierreCajaId INT, IN _TipoDetalleCierreCajaId INT, IN _Detalle TEXT, IN _Monto DECIMAL(20,8))
BEGIN
    INSERT INTO DetalleCierreCaja (CierreCajaId, TipoDetalleCierreCajaId, Detalle, Monto) VALUES (_CierreCajaId, _TipoDetalleCierreCajaId, IFNULL(_Detalle, ''), _Monto);
    SELECT LAST_INSERT_ID();
END
