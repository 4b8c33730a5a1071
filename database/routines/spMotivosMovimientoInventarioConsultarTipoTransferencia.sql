CREATE PROCEDURE `spMotivosMovimientoInventarioConsultarTipoTransferencia`()
BEGIN
    SELECT * FROM MotivoMovimientoInventario WHERE Transferencia = 'S' ORDER BY Codigo;
END
