-- Pallets: listado (ListadoPallets), detalle (FrmDetallePallet) y edicion de una fila (FrmDetalleFilaPallet).

DELIMITER $$

-- Un renglon por pallet. var_Batch busca por batch, id del pallet (el refresco tras cambiar el estatus manda el id)
-- o nombre de quien entrego / recibio; 0 o '' = sin filtro; var_todos = 1 ignora los filtros.
CREATE PROCEDURE SP_SelectPallets(IN var_FechaInicio DATETIME, IN var_FechaFin DATETIME, IN var_Check TINYINT,
                                  IN var_warehouse INT, IN var_todos TINYINT, IN var_Batch VARCHAR(255),
                                  IN var_type INT, IN var_status INT)
BEGIN
    SELECT t.name AS Tipo, ph.id AS PalletID, ph.batch AS Batch, w.reference AS Almacen, u.user_name AS Entrego,
           ph.user_name_recibe AS Recibio, ph.date_created AS `Fecha de Creacion`,
           (SELECT IFNULL(SUM(pd.cantidad), 0) FROM pallet_detail pd WHERE pd.id_pallet_header = ph.id) AS piezas,
           s.pallet_status_name, IF(ph.id_df IS NULL, NULL, 1) AS destruccion_fiscal, ph.id_df
      FROM pallet_header ph
      JOIN pallet_type t ON t.id = ph.id_pallet_type
      JOIN pallet_status s ON s.pallet_status_id = ph.pallet_status_id
      LEFT JOIN warehouse w ON w.warehouse_id = ph.warehouse_id
      LEFT JOIN `user` u ON u.user_id = ph.user_id_entrega
     WHERE var_todos = 1
        OR ((var_Check = 0 OR (ph.date_created >= var_FechaInicio AND ph.date_created < var_FechaFin + INTERVAL 1 DAY))
            AND (var_warehouse = 0 OR ph.warehouse_id = var_warehouse)
            AND (var_Batch = '' OR ph.batch = var_Batch OR ph.id = var_Batch
                 OR u.user_name = var_Batch OR ph.user_name_recibe = var_Batch)
            AND (var_type = 0 OR ph.id_pallet_type = var_type)
            AND (var_status = 0 OR ph.pallet_status_id = var_status))
     ORDER BY ph.id DESC;
END$$

CREATE PROCEDURE SP_UpdateStatusPallet(IN var_status INT, IN var_pallet_id INT)
BEGIN
    UPDATE pallet_header SET pallet_status_id = var_status WHERE id = var_pallet_id;
END$$

CREATE PROCEDURE SP_UpdatePalletStatus(IN var_id INT, IN var_pallet_status_id INT)
BEGIN
    UPDATE pallet_header SET pallet_status_id = var_pallet_status_id WHERE id = var_id;
END$$

-- Renglones del pallet (se llama con el id del pallet). El grid agrega una casilla en la columna 0, asi que la
-- columna n del resultado es la celda n+1: 1 Id Pallet, 2 SKU, 3 codigo de barras, 4 SellerSKU, 5 cantidad,
-- 6 descripcion, 7 costo unitario, 8 costo total, 12 transfer status (como las lee FrmDetallePallet).
CREATE PROCEDURE SP_GetPalletDetail(IN var_batch VARCHAR(255))
BEGIN
    SELECT pd.id_pallet_header AS `Id Pallet`, pd.sku AS SKU, pd.codebar AS `Codogo de Barras`, pd.seller_sku AS SellerSKU,
           pd.cantidad AS Cantidad, pd.item AS Descripcion, pd.costo_unitario AS `Costo Unitario`,
           pd.costo_total AS `Costo Total`, pd.proveedor AS Proveedor, pd.source_location_id AS Origen,
           pd.destination_location_id AS Destino, IFNULL(pd.transfer_status, '') AS `transfer status`
      FROM pallet_detail pd
     WHERE pd.id_pallet_header = var_batch
     ORDER BY pd.id;
END$$

CREATE PROCEDURE SP_GetUsersDeliveryReceptPallet(IN var_batch VARCHAR(255))
BEGIN
    SELECT ph.batch, IFNULL(u.user_name, '') AS Entrega, IFNULL(ph.user_name_recibe, '') AS Recibe
      FROM pallet_header ph
      LEFT JOIN `user` u ON u.user_id = ph.user_id_entrega
     WHERE ph.id = var_batch;
END$$

CREATE PROCEDURE SP_ReturnSupplierId(IN var_codebar VARCHAR(255))
BEGIN
    SELECT product_id, supplier_id FROM product WHERE codebar = var_codebar LIMIT 1;
END$$

-- Mueve la cantidad de una ubicacion a otra y deja el movimiento (origen = id del pallet).
CREATE PROCEDURE SP_TransferStock(IN var_product_id INT, IN var_quantity INT, IN var_move_type INT, IN var_source_id INT,
                                  IN var_comments VARCHAR(255), IN var_source_location_id INT, IN var_destination_location_id INT)
BEGIN
    IF (SELECT IFNULL(SUM(quantity), 0) FROM product_location
         WHERE location_id = var_source_location_id AND product_id = var_product_id) < var_quantity THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No hay existencia suficiente en la ubicacion de origen';
    END IF;
    UPDATE product_location SET quantity = quantity - var_quantity, date_updated = NOW()
     WHERE location_id = var_source_location_id AND product_id = var_product_id;
    INSERT INTO product_location (location_id, product_id, quantity) VALUES (var_destination_location_id, var_product_id, var_quantity)
        ON DUPLICATE KEY UPDATE quantity = quantity + var_quantity, date_updated = NOW();
    INSERT INTO stock_move (product_id, source_location_id, destination_location_id, status_id, move_type_id, source, quantity, comments)
    VALUES (var_product_id, var_source_location_id, var_destination_location_id, 2, var_move_type, var_source_id, var_quantity, var_comments);
END$$

CREATE PROCEDURE SP_InsertEstatusTransfer(IN var_source_location_id INT, IN var_destination_location_id INT, IN var_transfer_status TEXT,
                                          IN var_id_pallet_header TEXT, IN var_codebar TEXT)
BEGIN
    UPDATE pallet_detail SET source_location_id = var_source_location_id, destination_location_id = var_destination_location_id,
           transfer_status = LEFT(var_transfer_status, 255)
     WHERE id_pallet_header = var_id_pallet_header AND codebar = var_codebar;
END$$

CREATE PROCEDURE SP_DeleteFilaDetallePallet(IN var_id_pallet_header BIGINT, IN var_codebar VARCHAR(255), IN var_seller_sku VARCHAR(255))
BEGIN
    DELETE FROM pallet_detail WHERE id_pallet_header = var_id_pallet_header AND codebar = var_codebar AND seller_sku = var_seller_sku;
END$$

-- var_id_pallet_detail recibe el id del pallet (FrmDetalleFilaPallet pone ahi el id del encabezado).
CREATE PROCEDURE SP_ActulizaFilaPallet(IN var_cantidad INT, IN var_costo_total DECIMAL(16,4), IN var_id_pallet_detail BIGINT,
                                       IN var_codebar VARCHAR(255), IN var_seller_sku VARCHAR(255))
BEGIN
    UPDATE pallet_detail SET cantidad = var_cantidad, costo_total = var_costo_total
     WHERE id_pallet_header = var_id_pallet_detail AND codebar = var_codebar AND seller_sku = var_seller_sku;
END$$

DELIMITER ;
