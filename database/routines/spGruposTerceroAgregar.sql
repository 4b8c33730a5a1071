CREATE PROCEDURE `spGruposTerceroAgregar`(IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Cliente VARCHAR(250), IN _Proveedor VARCHAR(250), IN _Activo VARCHAR(250))
BEGIN
    INSERT INTO GrupoTercero (Codigo, Nombre, Cliente, Proveedor, Activo) VALUES (_Codigo, _Nombre, _Cliente, _Proveedor, _Activo);
    SELECT LAST_INSERT_ID();
END
