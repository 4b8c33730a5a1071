CREATE PROCEDURE `spDetalleFormatoDocumentoAgregar`(IN _FormatoDocumentoId INT, IN _Tipo VARCHAR(250), IN _CampoId INT, IN _VariableEntornoId INT, IN _Etiqueta VARCHAR(250), IN _Ubicacion VARCHAR(250), IN _X DECIMAL(20,8), IN _Y DECIMAL(20,8), IN _Alineacion VARCHAR(250), IN _Decimales INT, IN _TamanoFuente INT, IN _TipoDato VARCHAR(250), IN _Formato VARCHAR(250), IN _Caracter VARCHAR(250), IN _Indice INT)
BEGIN
    INSERT INTO DetalleFormatoDocumento (FormatoDocumentoId, Tipo, CampoId, VariableEntornoId, Etiqueta, Ubicacion, X, Y, Alineacion, Decimales, TamanoFuente, TipoDato, Formato, Caracter, Indice, Visible)
    VALUES (_FormatoDocumentoId, _Tipo, _CampoId, _VariableEntornoId, _Etiqueta, _Ubicacion, _X, _Y, _Alineacion, _Decimales, _TamanoFuente, _TipoDato, _Formato, _Caracter, _Indice, 'S');
    SELECT LAST_INSERT_ID();
END
