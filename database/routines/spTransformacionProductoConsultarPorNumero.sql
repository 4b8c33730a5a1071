CREATE PROCEDURE `spTransformacionProductoConsultarPorNumero`(IN _EstablecimientoId INT, IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    SELECT x.* FROM TransformacionProducto x
    INNER JOIN PuntoEmision p ON p.PuntoEmisionId = x.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND x.Serie = _Serie AND x.Numero = _Numero;
END
