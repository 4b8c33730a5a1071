CREATE PROCEDURE `spDespachosConsultarPorNumero`(IN _EstablecimientoId INT, IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    SELECT d.* FROM Despacho d INNER JOIN PuntoEmision p ON p.PuntoEmisionId = d.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND d.Serie = _Serie AND d.Numero = _Numero;
END
