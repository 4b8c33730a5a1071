CREATE PROCEDURE `spDetalleFormatoDocumentoConsultarPorFormatoDocumento`(IN _FormatoDocumentoId INT)
BEGIN
    -- The visible items of the format in the order they print, line by line and left to right:
    -- NombreDetalle names the field of a CAMPO, Nombre the variable of a VARIABLE.
    SELECT d.*, IFNULL(c.Codigo, '') AS CodigoDetalle, IFNULL(c.Nombre, '') AS NombreDetalle, IFNULL(v.Nombre, '') AS Nombre
    FROM DetalleFormatoDocumento d
    LEFT JOIN Campo c ON c.CampoId = d.CampoId
    LEFT JOIN VariableEntonno v ON v.VariableEntornoId = d.VariableEntornoId
    WHERE d.FormatoDocumentoId = _FormatoDocumentoId AND d.Visible = 'S'
    ORDER BY d.Y, d.X;
END
