CREATE PROCEDURE `spGastosConsultarPorNumero`(IN _EstablecimientoId INT, IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    SELECT g.* FROM Gasto g INNER JOIN PuntoEmision p ON p.PuntoEmisionId = g.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND g.Serie = _Serie AND g.Numero = _Numero;
END
