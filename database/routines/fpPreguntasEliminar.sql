CREATE PROCEDURE `fpPreguntasEliminar`(IN _PreguntaId INT)
BEGIN
    -- The entry goes with every entry under it.
    DELETE FROM Pregunta WHERE PreguntaId IN (
        SELECT PreguntaId FROM (
            WITH RECURSIVE arbol AS (
                SELECT PreguntaId FROM Pregunta WHERE PreguntaId = _PreguntaId
                UNION ALL
                SELECT p.PreguntaId FROM Pregunta p INNER JOIN arbol a ON p.PreguntaPadreId = a.PreguntaId)
            SELECT PreguntaId FROM arbol) t);
END
