CREATE PROCEDURE `spNumeracionTipoComprobanteDiarioModificarSerie`(IN _NumeracionTipoComprobanteDiarioId INT, IN _Serie VARCHAR(250))
BEGIN
    UPDATE NumeracionTipoComprobanteDiario SET Serie = _Serie WHERE NumeracionTipoComprobanteDiarioId = _NumeracionTipoComprobanteDiarioId;
END
