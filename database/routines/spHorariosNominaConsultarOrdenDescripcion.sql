CREATE PROCEDURE `spHorariosNominaConsultarOrdenDescripcion`()
BEGIN
    SELECT h.HorarioNominaId, h.Codigo, h.Descripcion, h.FechaInicio FROM HorarioNomina h ORDER BY h.Descripcion;
END
