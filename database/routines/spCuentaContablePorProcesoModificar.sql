CREATE PROCEDURE `spCuentaContablePorProcesoModificar`(IN _CuentaContable_ProcesoId INT, IN _CuentaContableId INT, IN _ProcesoId INT, IN _CampoValor VARCHAR(250), IN _Descripcion TEXT, IN _Debito INT, IN _Credito INT, IN _Tabla VARCHAR(250), IN _Tipo VARCHAR(250), IN _CampoId VARCHAR(250), IN _Personalizada VARCHAR(250), IN _TipoPersonalizada VARCHAR(250), IN _TablaPersonalizada VARCHAR(250), IN _CampoIdPersonalizada VARCHAR(250), IN _CampoCuentaContableIdPersonalizada VARCHAR(250), IN _CampoIdPersonalizadaTabla VARCHAR(250), IN _Orden INT, IN _Contabilizar INT)
BEGIN
    UPDATE CuentaContable_Proceso SET CuentaContableId = _CuentaContableId, ProcesoId = _ProcesoId, CampoValor = _CampoValor, Descripcion = _Descripcion,
    Debito = _Debito, Credito = _Credito, Tabla = _Tabla, Tipo = _Tipo, CampoId = _CampoId, Personalizada = _Personalizada, TipoPersonalizada = _TipoPersonalizada,
    TablaPersonalizada = _TablaPersonalizada, CampoIdPersonalizada = _CampoIdPersonalizada, CampoCuentaContableIdPersonalizada = _CampoCuentaContableIdPersonalizada,
    CampoIdPersonalizadaTabla = _CampoIdPersonalizadaTabla, Orden = _Orden, Contabilizar = _Contabilizar
    WHERE CuentaContable_ProcesoId = _CuentaContable_ProcesoId;
END
