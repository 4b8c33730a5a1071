CREATE PROCEDURE `spTiposContratoNominaConsultarOrdenNombre`()
BEGIN
    SELECT t.TipoContratoNominaId, t.Codigo, t.Nombre FROM TipoContratoNomina t ORDER BY t.Nombre;
END
