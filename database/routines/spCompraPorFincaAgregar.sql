CREATE PROCEDURE `spCompraPorFincaAgregar`(IN _CompraId INT, IN _FincaId INT)
BEGIN
    INSERT INTO Compra_Finca (CompraId, FincaId) VALUES (_CompraId, _FincaId);
END
