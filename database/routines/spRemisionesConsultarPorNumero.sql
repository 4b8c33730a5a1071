CREATE PROCEDURE `spRemisionesConsultarPorNumero`(IN _EstablecimientoId INT, IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    SELECT r.* FROM Remision r INNER JOIN PuntoEmision p ON p.PuntoEmisionId = r.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND r.Serie = _Serie AND r.Numero = _Numero;
END
