CREATE PROCEDURE `spPedidosConsultarPorNumero`(IN _EstablecimientoId INT, IN _DocumentoId INT, IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    SELECT f.* FROM Pedido f INNER JOIN PuntoEmision p ON p.PuntoEmisionId = f.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND f.Serie = _Serie AND f.Numero = _Numero;
END
