CREATE PROCEDURE `spComprasAsignarNumeroLoteLocal`(IN _Periodo INT)
BEGIN
    UPDATE DetalleCompra d JOIN Compra c ON c.CompraId = d.CompraId SET d.LoteCompra = CONCAT(c.Serie, '-', c.Numero)
    WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') = _Periodo AND (d.LoteCompra IS NULL OR d.LoteCompra = '');
END
