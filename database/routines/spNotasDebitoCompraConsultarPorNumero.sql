CREATE PROCEDURE `spNotasDebitoCompraConsultarPorNumero`(IN _EstablecimientoId INT, IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    SELECT n.* FROM NotaDebitoCompra n INNER JOIN PuntoEmision p ON p.PuntoEmisionId = n.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND n.Serie = _Serie AND n.Numero = _Numero;
END
