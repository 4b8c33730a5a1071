CREATE PROCEDURE `spOrdenesProduccionConsultarPorNumero`(IN _EstablecimientoId INT, IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    SELECT o.* FROM OrdenProduccion o
    INNER JOIN PuntoEmision p ON p.PuntoEmisionId = o.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND o.Serie = _Serie AND o.Numero = _Numero;
END
