CREATE PROCEDURE `spTablaAlimentacionActivoBiologicoConsultarPorRaza`(IN _RazaId INT)
BEGIN
    SELECT t.TablaAlimentacionActivoBiologicoId, t.RazaId, t.Semana, t.Cantidad FROM TablaAlimentacionActivoBiologico t WHERE t.RazaId = _RazaId ORDER BY t.Semana;
END
