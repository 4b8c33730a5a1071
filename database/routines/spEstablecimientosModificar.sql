CREATE PROCEDURE `spEstablecimientosModificar`(IN _EstablecimientoId INT, IN _EmpresaId INT, IN _Codigo VARCHAR(250), IN _NombreComercial VARCHAR(250), IN _Numero VARCHAR(250), IN _Direccion VARCHAR(250), IN _Ciudad VARCHAR(250), IN _Telefonos VARCHAR(250), IN _Email VARCHAR(250), IN _ActividadesEconomicas VARCHAR(250), IN _FechaInicio DATETIME, IN _FechaCierre DATETIME, IN _FechaReinicio DATETIME, IN _Estado VARCHAR(250), IN _ComprobantesElectronicos VARCHAR(250), IN _Notas TEXT)
BEGIN
    UPDATE Establecimiento SET EmpresaId = _EmpresaId, Codigo = _Codigo, NombreComercial = _NombreComercial, Numero = _Numero, Direccion = _Direccion, Ciudad = _Ciudad,
    Telefonos = _Telefonos, Email = _Email, ActividadesEconomicas = _ActividadesEconomicas, FechaInicio = _FechaInicio, FechaCierre = _FechaCierre,
    FechaReinicio = _FechaReinicio, Estado = _Estado, ComprobantesElectronicos = _ComprobantesElectronicos, Notas = _Notas
    WHERE EstablecimientoId = _EstablecimientoId;
END
