CREATE PROCEDURE `spGruposTerceroModificar`(IN _GrupoTerceroId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Cliente VARCHAR(250), IN _Proveedor VARCHAR(250), IN _Activo VARCHAR(250))
BEGIN
    UPDATE GrupoTercero SET Codigo = _Codigo, Nombre = _Nombre, Cliente = _Cliente, Proveedor = _Proveedor, Activo = _Activo WHERE GrupoTerceroId = _GrupoTerceroId;
END
