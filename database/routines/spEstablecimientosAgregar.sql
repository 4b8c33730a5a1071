CREATE PROCEDURE `spEstablecimientosAgregar`(IN _EmpresaId INT, IN _Codigo VARCHAR(250), IN _NombreComercial VARCHAR(250), IN _Numero VARCHAR(250), IN _Direccion VARCHAR(250), IN _Ciudad VARCHAR(250), IN _Telefonos VARCHAR(250), IN _Email VARCHAR(250), IN _ActividadesEconomicas VARCHAR(250), IN _FechaInicio DATETIME, IN _FechaCierre DATETIME, IN _FechaReinicio DATETIME, IN _Estado VARCHAR(250), IN _ComprobantesElectronicos VARCHAR(250), IN _Notas TEXT)
BEGIN
    INSERT INTO Establecimiento (EmpresaId, Codigo, NombreComercial, Numero, Direccion, Ciudad, Telefonos, Email, ActividadesEconomicas, FechaInicio, FechaCierre, FechaReinicio, Estado, ComprobantesElectronicos, Notas)
    VALUES (_EmpresaId, _Codigo, _NombreComercial, _Numero, _Direccion, _Ciudad, _Telefonos, _Email, _ActividadesEconomicas, _FechaInicio, _FechaCierre, _FechaReinicio, _Estado, _ComprobantesElectronicos, _Notas);
    SELECT LAST_INSERT_ID();
END
