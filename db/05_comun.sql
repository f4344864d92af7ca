-- Tablas que comparten varias pantallas (devoluciones, pallets, destruccion fiscal, reparaciones) y los
-- procedimientos de alta de pallets y de destruccion fiscal que llaman varias de ellas.

CREATE TABLE supplier (
    supplier_id   INT          NOT NULL,
    supplier_name VARCHAR(100) NOT NULL,
    active        INT          NOT NULL DEFAULT 1,
    PRIMARY KEY (supplier_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE customer (
    customer_id   INT          NOT NULL AUTO_INCREMENT,
    customer_name VARCHAR(100) NOT NULL,
    `enable`      INT          NOT NULL DEFAULT 1,
    grouptype     INT          NOT NULL DEFAULT 2,
    PRIMARY KEY (customer_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE product_kit (
    product_id     INT NOT NULL,   -- el kit
    kit_product_id INT NOT NULL,   -- el componente
    quantity       INT NOT NULL DEFAULT 1,
    PRIMARY KEY (product_id, kit_product_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE product_cost (
    id_costo     INT           NOT NULL AUTO_INCREMENT,
    product_id   INT           NOT NULL,
    costo        DECIMAL(16,4) NOT NULL DEFAULT 0,
    date_created DATETIME      NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (id_costo),
    KEY ix_product_cost_product (product_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE location (
    location_id      INT          NOT NULL,
    location_name    VARCHAR(100) NOT NULL,
    warehouse_id     INT          NOT NULL DEFAULT 34,
    location_type_id INT          NOT NULL DEFAULT 1,
    barcode          VARCHAR(50)  NULL,
    x                INT          NOT NULL DEFAULT 0,
    y                INT          NOT NULL DEFAULT 0,
    pasillo          INT          NOT NULL DEFAULT 0,
    PRIMARY KEY (location_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE product_location (
    location_id   INT      NOT NULL,
    product_id    INT      NOT NULL,
    quantity      INT      NOT NULL DEFAULT 0,
    date_creation DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
    date_updated  DATETIME NULL,
    PRIMARY KEY (location_id, product_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE stock_move (
    id                      INT          NOT NULL AUTO_INCREMENT,
    user_id                 INT          NULL,
    product_id              INT          NULL,
    source_location_id      INT          NULL,
    destination_location_id INT          NULL,
    status_id               INT          NULL,
    move_type_id            INT          NULL,
    source                  VARCHAR(45)  NULL,
    quantity                INT          NULL,
    balance                 VARCHAR(20)  NULL,   -- el codigo manda SUM(...).ToString(), '' sin existencia
    date_created            DATETIME     NULL DEFAULT CURRENT_TIMESTAMP,
    comments                VARCHAR(255) NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE VIEW mu_v_product_to_location AS
    SELECT pl.location_id, pl.product_id, pl.quantity, w.warehouse_name, w.reference, l.location_name, l.barcode,
           l.y, l.pasillo, l.x, w.warehouse_type_id, l.location_type_id, l.warehouse_id
      FROM product_location pl
      JOIN location l ON l.location_id = pl.location_id
      JOIN warehouse w ON w.warehouse_id = l.warehouse_id;

CREATE TABLE sale_order_status (
    sale_order_status_id INT         NOT NULL,
    status_name          VARCHAR(50) NOT NULL,
    PRIMARY KEY (sale_order_status_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE sale_order_header (
    sale_order_id           BIGINT       NOT NULL AUTO_INCREMENT,
    reference_order_number  VARCHAR(50)  NULL,
    customer_id             INT          NULL,
    shipping_status         VARCHAR(50)  NULL,
    sale_order_status_id    INT          NULL,
    shipping_recipient      VARCHAR(150) NULL,
    shipping_address1       VARCHAR(255) NULL,
    shipping_address2       VARCHAR(255) NULL,
    shipping_zipcode        VARCHAR(10)  NULL,
    shipping_city           VARCHAR(100) NULL,
    shipping_state          VARCHAR(100) NULL,
    shipping_neighborhood   VARCHAR(100) NULL,
    shipping_phone          VARCHAR(30)  NULL,
    date_add                DATETIME     NULL DEFAULT CURRENT_TIMESTAMP,
    tracking_number         VARCHAR(64)  NULL,
    shipment_provider       VARCHAR(100) NULL,
    user_id                 INT          NULL,
    sale_order_type_id      INT          NULL DEFAULT 1,
    carrier_shipping_status VARCHAR(100) NULL,
    PRIMARY KEY (sale_order_id),
    KEY ix_sale_order_reference (reference_order_number)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE sale_order_detail (
    id                   INT    NOT NULL AUTO_INCREMENT,
    sale_order_id        BIGINT NOT NULL,
    product_id           INT    NOT NULL,
    quantity             INT    NOT NULL DEFAULT 1,
    sale_order_status_id INT    NULL,
    PRIMARY KEY (id),
    KEY ix_sale_order_detail_order (sale_order_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE sale_order_tracking (
    id                   INT      NOT NULL AUTO_INCREMENT,
    sale_order_id        BIGINT   NOT NULL,
    sale_order_status_id INT      NOT NULL,
    date_created         DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (id),
    KEY ix_sale_order_tracking_order (sale_order_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE shipping_label_info (
    id              INT          NOT NULL AUTO_INCREMENT,
    sale_order_id   BIGINT       NOT NULL,
    tracking_number VARCHAR(64)  NULL,
    carrier_name    VARCHAR(100) NULL,
    user_id         INT          NULL,
    date_created    DATETIME     NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (id),
    KEY ix_shipping_label_order (sale_order_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE return_comments (
    id           INT           NOT NULL AUTO_INCREMENT,
    id_return    INT           NOT NULL,
    `text`       VARCHAR(1000) NULL,
    user_id      INT           NULL,
    date_created DATETIME      NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE return_changes (
    id                      INT          NOT NULL AUTO_INCREMENT,
    id_return               INT          NOT NULL,
    trackingreturn_original VARCHAR(64)  NULL,
    carrier_original        VARCHAR(100) NULL,
    reason_original         INT          NULL,
    trackingreturn_new      VARCHAR(64)  NULL,
    carrier_new             VARCHAR(100) NULL,
    reason_new              INT          NULL,
    date_modified           DATETIME     NULL,
    user_id                 INT          NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE return_movements (
    id                  INT         NOT NULL AUTO_INCREMENT,
    id_return           INT         NOT NULL,
    product_id_original INT         NULL,
    seller_sku_original VARCHAR(50) NULL,
    quantity_original   INT         NULL,
    product_id_new      INT         NULL,
    seller_sku_new      VARCHAR(50) NULL,
    quantity_new        INT         NULL,
    date_modified       DATETIME    NULL,
    user_id             INT         NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE pallet_header (
    id               INT          NOT NULL AUTO_INCREMENT,
    id_pallet_type   INT          NOT NULL,
    batch            VARCHAR(30)  NOT NULL,
    user_id_entrega  INT          NULL,
    user_name_recibe VARCHAR(100) NULL,
    warehouse_id     INT          NULL,
    pallet_status_id INT          NOT NULL DEFAULT 1,
    date_created     DATETIME     NULL DEFAULT CURRENT_TIMESTAMP,
    id_df            BIGINT       NULL,
    PRIMARY KEY (id),
    KEY ix_pallet_header_batch (batch)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE pallet_detail (
    id                      INT           NOT NULL AUTO_INCREMENT,
    id_pallet_header        INT           NOT NULL,
    codebar                 VARCHAR(30)   NULL,
    sku                     VARCHAR(20)   NULL,    -- product_id
    seller_sku              VARCHAR(50)   NULL,
    proveedor               BIGINT        NULL,    -- supplier_id
    cantidad                INT           NOT NULL DEFAULT 0,
    costo_unitario          DECIMAL(16,4) NOT NULL DEFAULT 0,
    costo_total             DECIMAL(16,4) NOT NULL DEFAULT 0,
    item                    VARCHAR(256)  NULL,
    source_location_id      INT           NULL,
    destination_location_id INT           NULL,
    transfer_status         VARCHAR(255)  NULL,
    status_ajuste           VARCHAR(255)  NULL,
    date_created            DATETIME      NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (id),
    KEY ix_pallet_detail_header (id_pallet_header)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE df_status (
    id_status_df INT         NOT NULL,
    status_name  VARCHAR(50) NOT NULL,
    PRIMARY KEY (id_status_df)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE df_header (
    id_df              BIGINT       NOT NULL AUTO_INCREMENT,
    status_id          INT          NOT NULL DEFAULT 1,
    referencia_interna VARCHAR(255) NULL,
    referencia_externa VARCHAR(255) NULL,
    fecha_creacion     DATETIME     NULL,
    user_id            INT          NULL,
    fecha_modificacion DATETIME     NULL,
    PRIMARY KEY (id_df)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE df_detail (
    id        INT    NOT NULL AUTO_INCREMENT,
    id_df     BIGINT NOT NULL,
    id_pallet INT    NOT NULL,
    PRIMARY KEY (id),
    KEY ix_df_detail_df (id_df)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

INSERT INTO supplier (supplier_id, supplier_name, active) VALUES (86, 'Grupo DAO', 1), (87, 'Proveedor General', 1);

INSERT INTO sale_order_status (sale_order_status_id, status_name) VALUES
    (1, 'Nuevo'), (8, 'Empacado'), (11, 'Embarcado'), (12, 'Entregado'), (14, 'Devuelto');

INSERT INTO location (location_id, location_name, warehouse_id, location_type_id) VALUES
    (4, 'Sydarex Stock', 1, 1), (6, 'CTI Stock FBM', 34, 1), (7, 'CTI Reserva FBM', 34, 1), (8, 'CTI Stock FBA', 34, 1),
    (9, 'CTI Reserva FBA', 34, 1), (18, 'Devolucion', 34, 2), (398, 'CTI Stock', 34, 1), (412, 'Sydarex Dev', 1, 2),
    (413, 'Sydarex Garantias', 1, 2), (416, 'CTI Dev', 34, 2), (420, 'CTI SCRAP', 34, 3), (428, 'CTI Dev FBA', 34, 2),
    (430, 'Sydarex2 Stock', 28, 1), (436, 'CTI Garantias', 34, 2), (439, 'CTI Dev FBM', 34, 2);

INSERT INTO df_status (id_status_df, status_name) VALUES
    (1, 'Pendiente'), (2, 'Entregado'), (3, 'Destruido'), (4, 'En Revision'), (5, 'Cancelado');

DELIMITER $$

-- Alta de pallets (ControlPiasPiras, Scrap, AgregarRegistro, reparaciones).
CREATE PROCEDURE SP_GetInfoProduct(IN var_codebar VARCHAR(50))
BEGIN
    SELECT p.product_id AS sku, p.seller_sku, p.supplier_id AS proveedor, p.product_name AS item,
           IFNULL((SELECT MAX(c.id_costo) FROM product_cost c WHERE c.product_id = p.product_id), 0) AS idCosto,
           IFNULL((SELECT c.costo FROM product_cost c WHERE c.product_id = p.product_id ORDER BY c.id_costo DESC LIMIT 1), 0) AS UltimoCostoAgregado
      FROM product p
     WHERE p.codebar = var_codebar;
END$$

CREATE PROCEDURE SP_GetBatch(IN var_batch VARCHAR(30))
BEGIN
    SELECT id, batch FROM pallet_header WHERE batch = var_batch;
END$$

CREATE PROCEDURE SP_InsertPälletHeader(IN var_IdPalletType INT, IN var_Batch VARCHAR(30), IN var_userId_Entrega INT,
                                       IN var_UserName_Recibe VARCHAR(100), IN var_warehouse_id INT)
BEGIN
    INSERT INTO pallet_header (id_pallet_type, batch, user_id_entrega, user_name_recibe, warehouse_id, pallet_status_id, date_created)
    VALUES (var_IdPalletType, var_Batch, var_userId_Entrega, var_UserName_Recibe, var_warehouse_id, 1, NOW());
    SELECT LAST_INSERT_ID() AS Id;
END$$

CREATE PROCEDURE SP_InsertPalletDetail(IN var_IdPalletHeader BIGINT, IN var_Codebar VARCHAR(30), IN var_Sku VARCHAR(20),
                                       IN var_Seller_sku VARCHAR(50), IN var_Proveedor BIGINT, IN var_Cantidad VARCHAR(20),
                                       IN var_CostoUnitario DECIMAL(16,4), IN var_CostoTotal DECIMAL(16,4), IN var_Item VARCHAR(256))
BEGIN
    INSERT INTO pallet_detail (id_pallet_header, codebar, sku, seller_sku, proveedor, cantidad, costo_unitario, costo_total, item, date_created)
    VALUES (var_IdPalletHeader, var_Codebar, var_Sku, var_Seller_sku, var_Proveedor, var_Cantidad, var_CostoUnitario, var_CostoTotal, var_Item, NOW());
END$$

-- Alta de destruccion fiscal (ListadoPallets, FormDestruccionFiscal, FormDetalleDestruccionFiscal, FormAddPalletDF).
CREATE PROCEDURE SP_SaveHeaderDF(IN var_status_id INT, IN var_referencia_interna VARCHAR(255), IN var_referencia_externa VARCHAR(255),
                                 IN var_fecha_creacion DATETIME, IN var_user_id INT, IN var_fecha_modificacion DATETIME)
BEGIN
    INSERT INTO df_header (status_id, referencia_interna, referencia_externa, fecha_creacion, user_id, fecha_modificacion)
    VALUES (var_status_id, var_referencia_interna, var_referencia_externa, var_fecha_creacion, var_user_id, var_fecha_modificacion);
    SELECT LAST_INSERT_ID();
END$$

CREATE PROCEDURE SP_SaveDetailDF(IN var_id_df BIGINT, IN var_id_pallet INT)
BEGIN
    INSERT INTO df_detail (id_df, id_pallet) VALUES (var_id_df, var_id_pallet);
END$$

DELIMITER ;
