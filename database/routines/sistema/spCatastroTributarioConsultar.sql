CREATE PROCEDURE `spCatastroTributarioConsultar`(IN _RUC VARCHAR(250))
BEGIN
    SELECT 0 AS TerceroId, 1 AS TipoIdentificacionId, 0 AS ProvinciaId, 0 AS TipoPersonaId, 0 AS PaisId, '' AS Codigo, '' AS CodigoVendedor, c.Ruc AS Identificacion, c.RazonSocial AS Nombre, '' AS Direccion, c.NombreComercial AS NombreComercial, '' AS Telefonos, '' AS Ciudad, '' AS Fax, c.RazonSocial AS Contacto, '' AS RegistroEmpresarial, '' AS Email, c.ClaseContribuyente AS ClaseContribuyente, c.ActividadEconomica AS ActividadEconomica, '' AS Notas, '' AS Cliente, '' AS Proveedor, '' AS Vendedor, '' AS Empleado, '' AS Transportista, '' AS Recaudador, '' AS ParteRelacionada, c.EstadoContribuyente AS EstadoContribuyente, IF(c.ObligadoContabilidad IN ('S', 'SI'), 'S', 'N') AS ObligadoContabilidad, 'S' AS Activo, '' AS NumeroEstablecimiento, 0 AS Seleccionado, NULL AS FechaInicioActividades, NULL AS FechaSuspensionDefinitiva, NULL AS FechaActualizacion, NULL AS FechaReinicioActividades, '' AS Sexo, '' AS Instruccion, '' AS Discapacidad, NULL AS FechaNacimiento, '' AS EstadoCivil, '' AS EmpresaFantasma, 0 AS AsociacionId, '' AS MensajeriaInstantanea
    FROM CatastroTributario c
    WHERE c.Ruc = _RUC;
END
