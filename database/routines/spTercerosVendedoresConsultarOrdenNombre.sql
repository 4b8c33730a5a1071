CREATE PROCEDURE `spTercerosVendedoresConsultarOrdenNombre`()
BEGIN
    SELECT t.TerceroId, t.TipoIdentificacionId, t.ProvinciaId, t.TipoPersonaId, t.PaisId, t.Codigo,
           t.CodigoVendedor, t.Identificacion, t.Nombre, t.Direccion, t.NombreComercial, t.Telefonos,
           t.Ciudad, t.Fax, t.Contacto, t.RegistroEmpresarial, t.Email, t.ClaseContribuyente,
           t.ActividadEconomica, t.Notas, t.Cliente, t.Proveedor, t.Vendedor, t.Empleado,
           t.Transportista, t.Recaudador, t.ParteRelacionada, t.EstadoContribuyente, t.ObligadoContabilidad, t.Activo,
           t.NumeroEstablecimiento, t.FechaInicioActividades, t.FechaSuspensionDefinitiva, t.FechaActualizacion, t.FechaReinicioActividades, t.Sexo,
           t.Instruccion, t.Discapacidad, t.FechaNacimiento, t.EstadoCivil, t.EmpresaFantasma, t.AsociacionId,
           t.MensajeriaInstantanea, COALESCE((SELECT v.Codigo FROM TerceroVendedor v WHERE v.TerceroId = t.TerceroId LIMIT 1), '') AS VendedorCodigo, COALESCE((SELECT r.Codigo FROM TerceroRecaudador r WHERE r.TerceroId = t.TerceroId LIMIT 1), '') AS RecaudadorCodigo, COALESCE((SELECT e.Codigo FROM TerceroEmpleado e WHERE e.TerceroId = t.TerceroId LIMIT 1), '') AS EmpleadoCodigo, 0 AS Contador
    FROM Tercero t
    WHERE t.Vendedor = 'S'
    ORDER BY t.Nombre;
END
