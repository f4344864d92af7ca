-- Destruccion fiscal: acciones, documentos y procedimientos de FormDestruccionFiscal, FormDetalleDestruccionFiscal y
-- FormAddPalletDF (AD_DestruccionFiscal). Las tablas df_header, df_detail y df_status estan en 05_comun.sql.

CREATE TABLE df_action (
    action_id   INT         NOT NULL,
    action_name VARCHAR(50) NOT NULL,
    PRIMARY KEY (action_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE df_documents (
    id            INT          NOT NULL AUTO_INCREMENT,
    id_df         BIGINT       NOT NULL,
    document_name VARCHAR(255) NOT NULL,
    document      LONGTEXT     NULL,   -- base64
    path          VARCHAR(255) NULL,
    date_created  DATETIME     NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (id),
    KEY ix_df_documents_df (id_df)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- El detalle usa SelectedIndex como accion: 1 PDF, 2 CSV, 3 imprimir, 8 ajuste, 9 seleccionar todo.
INSERT INTO df_action (action_id, action_name) VALUES
    (0, '-Seleccione Accion-'), (1, 'Exportar PDF'), (2, 'Exportar CSV'), (3, 'Imprimir'), (4, '----------'),
    (5, '----------'), (6, '----------'), (7, '----------'), (8, 'Aplicar ajuste'), (9, 'Seleccionar todo');

DELIMITER $$

-- Renglon 0 = seleccione; el indice del combo es la accion (2 Entregado, 3 Destruido, 5 Cancelado).
CREATE PROCEDURE SP_SelectEstatusDF()
BEGIN
    SELECT 0 AS id_status_df, '- Seleccione -' AS status_name
    UNION ALL
    SELECT id_status_df, status_name FROM df_status ORDER BY id_status_df;
END$$

CREATE PROCEDURE SP_SelectActionDetalleDF()
BEGIN
    SELECT action_id, action_name FROM df_action ORDER BY action_id;
END$$

CREATE PROCEDURE SP_SelectActionDocumentsDF()
BEGIN
    SELECT 0 AS action_id, '-Seleccione Accion-' AS action_name;
END$$

-- Texto: numero de destruccion o referencias; var_Check filtra por fecha de creacion; var_todos trae todo.
CREATE PROCEDURE SP_BusquedaDestruccionFiscal(IN var_FechaInicio DATETIME, IN var_FechaFin DATETIME, IN var_Check BOOL,
                                              IN var_todos BOOL, IN var_Batch VARCHAR(255))
BEGIN
    SELECT h.id_df, s.status_name, h.referencia_interna, h.referencia_externa, h.fecha_creacion, u.user_name,
           h.fecha_modificacion, (SELECT COUNT(*) FROM df_detail d WHERE d.id_df = h.id_df) AS Pallets
      FROM df_header h
      JOIN df_status s ON s.id_status_df = h.status_id
      LEFT JOIN `user` u ON u.user_id = h.user_id
     WHERE var_todos
        OR ((IFNULL(var_Batch, '') = '' OR h.id_df = var_Batch OR h.referencia_interna LIKE CONCAT('%', var_Batch, '%')
             OR h.referencia_externa LIKE CONCAT('%', var_Batch, '%'))
            AND (NOT var_Check OR h.fecha_creacion BETWEEN var_FechaInicio AND var_FechaFin))
     ORDER BY h.id_df DESC;
END$$

-- Renglones de los pallets de la destruccion; quantity = existencia del producto en CTI SCRAP (420).
CREATE PROCEDURE SP_GetListDF(IN var_id_df BIGINT)
BEGIN
    SELECT pd.id_pallet_header, pd.sku, pd.seller_sku, IFNULL(pl.quantity, 0) AS quantity, pd.item, s.supplier_name,
           pd.cantidad, pd.costo_unitario, pd.status_ajuste
      FROM df_detail d
      JOIN pallet_detail pd ON pd.id_pallet_header = d.id_pallet
      LEFT JOIN supplier s ON s.supplier_id = pd.proveedor
      LEFT JOIN product_location pl ON pl.location_id = 420 AND pl.product_id = pd.sku
     WHERE d.id_df = var_id_df
     ORDER BY pd.id_pallet_header, pd.id;
END$$

CREATE PROCEDURE SP_UpdateReferenciasDF(IN var_referencia_interna VARCHAR(255), IN var_referencia_externa VARCHAR(255),
                                        IN var_id_df BIGINT)
BEGIN
    UPDATE df_header SET referencia_interna = var_referencia_interna, referencia_externa = var_referencia_externa,
                         fecha_modificacion = NOW()
     WHERE id_df = var_id_df;
    SELECT referencia_interna, referencia_externa FROM df_header WHERE id_df = var_id_df;
END$$

CREATE PROCEDURE SP_UpfateStatusDF(IN var_status_id INT, IN var_id_df BIGINT)
BEGIN
    UPDATE df_header SET status_id = var_status_id, fecha_modificacion = NOW() WHERE id_df = var_id_df;
END$$

CREATE PROCEDURE SP_InsertDestruccionFiscalDocumentos(IN var_id_df BIGINT, IN var_document_name VARCHAR(255),
                                                      IN var_document LONGTEXT, IN var_path VARCHAR(255))
BEGIN
    INSERT INTO df_documents (id_df, document_name, document, path, date_created)
    VALUES (var_id_df, var_document_name, var_document, var_path, NOW());
END$$

CREATE PROCEDURE SP_SelectDocumentsDF(IN var_id_df BIGINT)
BEGIN
    SELECT id_df, document_name, document FROM df_documents WHERE id_df = var_id_df ORDER BY id;
END$$

CREATE PROCEDURE SP_DeleteDocumentsDF(IN var_id_df BIGINT, IN var_document_name VARCHAR(255))
BEGIN
    DELETE FROM df_documents WHERE id_df = var_id_df AND document_name = var_document_name;
END$$

-- 'add': pallets SCRAP (tipo 4) que no estan en ninguna destruccion; 'delete': los pallets de var_id_df.
CREATE PROCEDURE SP_ListPalletsScrap(IN var_accion VARCHAR(20), IN var_id_df BIGINT)
BEGIN
    SELECT ph.id AS PalletID, ph.batch AS Batch, w.reference AS Almacen, ph.date_created AS `Fecha de Creacion`,
           IFNULL((SELECT SUM(pd.cantidad) FROM pallet_detail pd WHERE pd.id_pallet_header = ph.id), 0) AS piezas
      FROM pallet_header ph
      LEFT JOIN warehouse w ON w.warehouse_id = ph.warehouse_id
     WHERE (var_accion = 'add' AND ph.id_pallet_type = 4 AND ph.id_df IS NULL)
        OR (var_accion = 'delete' AND ph.id IN (SELECT d.id_pallet FROM df_detail d WHERE d.id_df = var_id_df))
     ORDER BY ph.id;
END$$

CREATE PROCEDURE SP_DeletePalletsDf(IN var_id_pallet BIGINT, IN var_id_df BIGINT)
BEGIN
    DELETE FROM df_detail WHERE id_df = var_id_df AND id_pallet = var_id_pallet;
    UPDATE pallet_header SET id_df = NULL WHERE id = var_id_pallet AND id_df = var_id_df;
    SELECT 'El proceso termino con exito';
END$$

-- Existencia en CTI SCRAP (420); sin renglon cuando el producto no esta en la ubicacion.
CREATE PROCEDURE SP_GetQuantityLocationDf(IN var_product_id VARCHAR(20))
BEGIN
    SELECT quantity FROM product_location WHERE location_id = 420 AND product_id = var_product_id;
END$$

-- Saca var_cantidad de CTI SCRAP (420) y deja el movimiento con la destruccion como origen (var_source).
CREATE PROCEDURE SP_AjusteAutomaticoDf(IN var_cantidad INT, IN var_user_id INT, IN var_product_id INT,
                                       IN var_destination_location_id INT, IN var_status_id INT,
                                       IN var_source VARCHAR(45), IN var_balance INT)
BEGIN
    UPDATE product_location SET quantity = quantity - var_cantidad, date_updated = NOW()
     WHERE location_id = 420 AND product_id = var_product_id;
    INSERT INTO stock_move (user_id, product_id, source_location_id, destination_location_id, status_id, source,
                            quantity, balance, date_created, comments)
    VALUES (var_user_id, var_product_id, 420, var_destination_location_id, var_status_id, var_source,
            var_cantidad, var_balance, NOW(), 'Destruccion fiscal');
END$$

CREATE PROCEDURE SP_UpdateStatusPalletDetail(IN var_sku INT, IN var_id_pallet_header INT, IN var_status_ajuste VARCHAR(255))
BEGIN
    UPDATE pallet_detail SET status_ajuste = var_status_ajuste WHERE id_pallet_header = var_id_pallet_header AND sku = var_sku;
END$$

DELIMITER ;
