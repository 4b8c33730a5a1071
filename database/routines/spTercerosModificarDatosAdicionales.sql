CREATE PROCEDURE `spTercerosModificarDatosAdicionales`(IN _TerceroId INT, IN _Sexo VARCHAR(250), IN _Instruccion VARCHAR(250), IN _Discapacidad VARCHAR(250), IN _FechaNacimiento DATETIME, IN _EstadoCivil VARCHAR(250))
BEGIN
    UPDATE Tercero SET Sexo = _Sexo, Instruccion = _Instruccion, Discapacidad = _Discapacidad, FechaNacimiento = _FechaNacimiento, EstadoCivil = _EstadoCivil WHERE TerceroId = _TerceroId;
END
