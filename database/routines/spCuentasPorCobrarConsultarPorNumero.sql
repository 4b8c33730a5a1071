CREATE PROCEDURE `spCuentasPorCobrarConsultarPorNumero`(IN _EstablecimientoId INT, IN _DocumentoId INT, IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    SELECT c.*, 0 AS Seleccionado FROM CuentaPorCobrar c INNER JOIN PuntoEmision p ON p.PuntoEmisionId = c.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND c.DocumentoId = _DocumentoId AND c.Serie = _Serie AND c.Numero = _Numero;
END
