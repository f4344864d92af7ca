-- Reparaciones (Repairs/*): catalogos, reparaciones y sus renglones, y los procedimientos que llaman
-- RepairsRepository, RepairsService, RepairsDetailService y WarehouseRepairModuleEndRepairModal.

CREATE TABLE rma_status (
    status_id   INT         NOT NULL,
    status_name VARCHAR(50) NOT NULL,
    PRIMARY KEY (status_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE rma_reason (
    id          INT          NOT NULL AUTO_INCREMENT,
    reason_name VARCHAR(100) NOT NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE repairer (
    repairer_id   INT          NOT NULL AUTO_INCREMENT,
    repairer_name VARCHAR(100) NOT NULL,
    PRIMARY KEY (repairer_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE workbench (
    workbench_id   INT          NOT NULL AUTO_INCREMENT,
    workbench_name VARCHAR(100) NOT NULL,
    PRIMARY KEY (workbench_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Una reparacion por pallet de reparacion (pallet_header tipo 6).
CREATE TABLE rma_header (
    repair_id     INT         NOT NULL AUTO_INCREMENT,
    pallet_id     INT         NOT NULL,
    batch         VARCHAR(30) NOT NULL,
    status_id     INT         NOT NULL DEFAULT 1,
    user_id       INT         NULL,
    repairer_id   INT         NULL,
    workbench_id  INT         NULL,
    date_created  DATETIME    NULL DEFAULT CURRENT_TIMESTAMP,
    date_assigned DATETIME    NULL,
    date_end      DATETIME    NULL,
    PRIMARY KEY (repair_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE rma_detail (
    detail_id     INT           NOT NULL AUTO_INCREMENT,
    repair_id     INT           NOT NULL,
    pallet_id     INT           NULL,
    sale_order_id BIGINT        NULL,
    product_id    INT           NULL,
    reason_id     INT           NULL,
    comments      VARCHAR(1000) NULL,
    repairer_id   INT           NULL,
    workbench_id  INT           NULL,
    location_id   VARCHAR(100)  NULL,
    status_id     INT           NOT NULL DEFAULT 1,
    date_created  DATETIME      NULL DEFAULT CURRENT_TIMESTAMP,
    date_end      DATETIME      NULL,
    PRIMARY KEY (detail_id),
    KEY ix_rma_detail_repair (repair_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

INSERT INTO rma_status (status_id, status_name) VALUES (1, 'Creado'), (2, 'Asignado'), (3, 'Terminado');
INSERT INTO rma_reason (id, reason_name) VALUES (1, 'Reparado'), (2, 'Sin reparacion'), (3, 'Falta pieza');
INSERT INTO repairer (repairer_id, repairer_name) VALUES (1, 'Reparador 1'), (2, 'Reparador 2');
INSERT INTO workbench (workbench_id, workbench_name) VALUES (1, 'Mesa 1'), (2, 'Mesa 2');

DELIMITER $$

-- Orden y producto de una guia o de una orden escaneada (RepairsService/RepairsDetailService.DGVAddRow).
CREATE PROCEDURE SP_RMA_SearchSKU(IN var_search VARCHAR(100))
BEGIN
    SELECT h.sale_order_id AS _sale_order_id, p.codebar AS _codebar, p.product_id AS _product_id,
           p.seller_sku AS _seller_sku, p.supplier_id AS _provider, p.product_name AS _item,
           IFNULL((SELECT MAX(c.id_costo) FROM product_cost c WHERE c.product_id = p.product_id), 0) AS _id_costo,
           IFNULL((SELECT c.costo FROM product_cost c WHERE c.product_id = p.product_id ORDER BY c.id_costo DESC LIMIT 1), 0) AS _UltimoCostoAgregado
      FROM sale_order_header h
      JOIN sale_order_detail d ON d.sale_order_id = h.sale_order_id
      JOIN product p ON p.product_id = d.product_id
     WHERE h.tracking_number = var_search OR h.reference_order_number = var_search;
END$$

-- 1 alta de la reparacion de un pallet, 2 renglones de una reparacion, 3 terminar un renglon
-- (la ubicacion llega en var_product_id), 4 agregar una orden a la reparacion, 7 estatus de la reparacion
-- de un pallet, 8 asignar un renglon a reparador y mesa, 9 razon y comentario de un renglon, 11 reparacion,
-- orden y sku de un renglon de un pallet (fin de reparacion por codigo de barras).
CREATE PROCEDURE SP_RMA_CRUD2(IN var_option INT, IN var_pallet_id VARCHAR(50), IN var_batch VARCHAR(50),
    IN var_status_id VARCHAR(20), IN var_user_id VARCHAR(20), IN var_date_created VARCHAR(30),
    IN var_date_assigned VARCHAR(30), IN var_date_end VARCHAR(30), IN var_repair_id VARCHAR(20),
    IN var_sale_order_id VARCHAR(50), IN var_product_id VARCHAR(100), IN var_part1_id VARCHAR(20),
    IN var_part2_id VARCHAR(20), IN var_part3_id VARCHAR(20), IN var_reason_id VARCHAR(20),
    IN var_comments VARCHAR(1000), IN var_repairer_id VARCHAR(20), IN var_workbench_id VARCHAR(20),
    IN var_detail_id VARCHAR(20))
BEGIN
    IF var_option = 1 THEN
        INSERT INTO rma_header (pallet_id, batch, status_id, user_id, workbench_id, date_created)
        SELECT id, batch, 1, NULLIF(var_user_id, ''), NULLIF(user_name_recibe, ''), NOW()
          FROM pallet_header WHERE id = var_pallet_id;
        SELECT LAST_INSERT_ID() AS _repair_id, var_batch AS _batch;
    ELSEIF var_option = 2 THEN
        SELECT d.repair_id AS _repair_id, d.detail_id AS _detail_id, d.pallet_id AS _pallet_id, h.batch AS _batch,
               d.sale_order_id AS _sale_order_id, d.product_id AS _product_id, p.seller_sku AS _seller_sku,
               p.product_name AS _item, r.reason_name AS _reason_name, d.comments AS _comments,
               rp.repairer_name AS _repairer_name, w.workbench_name AS _workbench_name, d.location_id AS _location_id,
               d.date_end AS _date_end, s.status_name AS _status_name
          FROM rma_detail d
          JOIN rma_header h ON h.repair_id = d.repair_id
          JOIN rma_status s ON s.status_id = d.status_id
          LEFT JOIN product p ON p.product_id = d.product_id
          LEFT JOIN rma_reason r ON r.id = d.reason_id
          LEFT JOIN repairer rp ON rp.repairer_id = d.repairer_id
          LEFT JOIN workbench w ON w.workbench_id = d.workbench_id
         WHERE d.repair_id = var_repair_id OR (var_repair_id = '' AND h.batch = var_batch)
         ORDER BY d.detail_id;
    ELSEIF var_option = 3 THEN
        UPDATE rma_detail
           SET status_id = var_status_id, reason_id = NULLIF(var_reason_id, ''), comments = var_comments,
               repairer_id = NULLIF(var_repairer_id, ''), workbench_id = NULLIF(var_workbench_id, ''),
               location_id = var_product_id, date_end = NOW()
         WHERE detail_id = var_detail_id;
        UPDATE rma_header SET status_id = 3, date_end = NOW()
         WHERE repair_id = var_repair_id
           AND NOT EXISTS (SELECT 1 FROM rma_detail WHERE repair_id = var_repair_id AND status_id <> 3);
    ELSEIF var_option = 4 THEN
        INSERT INTO rma_detail (repair_id, pallet_id, sale_order_id, product_id, status_id, date_created)
        SELECT repair_id, pallet_id, var_sale_order_id, var_product_id, 1, NOW()
          FROM rma_header WHERE repair_id = var_repair_id;
    ELSEIF var_option = 7 THEN
        UPDATE rma_header
           SET status_id = var_status_id, date_assigned = IF(var_status_id = 2, NOW(), date_assigned),
               date_end = IF(var_status_id = 3, NOW(), date_end)
         WHERE pallet_id = var_pallet_id;
    ELSEIF var_option = 8 THEN
        UPDATE rma_detail
           SET status_id = var_status_id, repairer_id = var_repairer_id, workbench_id = var_workbench_id
         WHERE detail_id = var_detail_id;
    ELSEIF var_option = 9 THEN
        UPDATE rma_detail SET reason_id = var_reason_id, comments = var_comments WHERE detail_id = var_detail_id;
    ELSEIF var_option = 11 THEN
        SELECT d.repair_id, d.sale_order_id, p.seller_sku
          FROM rma_detail d
          LEFT JOIN product p ON p.product_id = d.product_id
         WHERE d.detail_id = var_detail_id AND d.pallet_id = var_pallet_id;
    END IF;
END$$

-- Listado de reparaciones por batch o numero de reparacion; var_option 1 = ademas por fecha de creacion.
CREATE PROCEDURE SP_Merch_GetRepairs(IN var_batchOrRepair VARCHAR(50), IN var_dateFrom VARCHAR(30),
                                     IN var_dateTo VARCHAR(30), IN var_option INT)
BEGIN
    SELECT h.repair_id AS _repair_id, h.batch AS _batch, h.user_id AS _user_id, h.repairer_id AS _repairer_id,
           w.workbench_name AS _workbench_name, s.status_name AS _status_name, h.date_created AS _date_created,
           h.date_assigned AS _date_assigned, h.date_end AS _date_end,
           (SELECT COUNT(*) FROM rma_detail d WHERE d.repair_id = h.repair_id AND d.status_id = 3) AS _processed,
           (SELECT COUNT(*) FROM rma_detail d WHERE d.repair_id = h.repair_id) AS _total
      FROM rma_header h
      JOIN rma_status s ON s.status_id = h.status_id
      LEFT JOIN workbench w ON w.workbench_id = h.workbench_id
     WHERE (var_batchOrRepair = '' OR h.batch = var_batchOrRepair OR h.repair_id = var_batchOrRepair)
       AND (var_option <> 1 OR DATE(h.date_created) BETWEEN var_dateFrom AND var_dateTo)
     ORDER BY h.repair_id;
END$$

DELIMITER ;
