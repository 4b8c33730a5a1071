CREATE PROCEDURE `spVentasConsultarPorNumero`(IN _EstablecimientoId INT, IN _DocumentoId INT, IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    SELECT v.* FROM Venta v INNER JOIN PuntoEmision p ON p.PuntoEmisionId = v.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND v.DocumentoId = _DocumentoId AND v.Serie = _Serie AND v.Numero = _Numero;
END
