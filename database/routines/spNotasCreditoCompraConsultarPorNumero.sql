CREATE PROCEDURE `spNotasCreditoCompraConsultarPorNumero`(IN _EstablecimientoId INT, IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    -- The purchase credit note of a series and number at a point of emission of the establishment.
    SELECT n.* FROM NotaCreditoCompra n
    INNER JOIN PuntoEmision p ON p.PuntoEmisionId = n.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND n.Serie = _Serie AND n.Numero = _Numero;
END
