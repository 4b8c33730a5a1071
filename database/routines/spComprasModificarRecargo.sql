CREATE PROCEDURE `spComprasModificarRecargo`(IN _Periodo INT, IN _Recargo DECIMAL(18,6))
BEGIN
    UPDATE Compra c SET c.Miscelaneos = _Recargo WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') = _Periodo AND c.EstadoDocumentoId <> 3;
END
