CREATE PROCEDURE `spRetencionesImpuestoModificarTerceroPorNumero`(IN _Serie VARCHAR(100), IN _Numero INT, IN _Identificacion VARCHAR(100))
BEGIN
    UPDATE RetencionImpuesto r SET r.TerceroId = (SELECT t.TerceroId FROM Tercero t WHERE t.Identificacion = _Identificacion LIMIT 1)
    WHERE r.Serie = _Serie AND r.Numero = _Numero AND EXISTS (SELECT 1 FROM Tercero t WHERE t.Identificacion = _Identificacion);
END
