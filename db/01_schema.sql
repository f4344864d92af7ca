-- Schema `merchantu`: the tables the reception/returns screens use, in their plainest working form.
-- Loaded by db/start.sh into a freshly created database (utf8mb4).
-- Rules kept here (see the db inventory, section 0):
--  * flags are INT, never TINYINT(1)/BOOLEAN (the code compares them with "1"/"0");
--  * `user` has no date_created / date_modified / date_add, return_status no date_created
--    (queries joining them ORDER BY those names unqualified);
--  * no foreign keys: the screens may save e.g. return_reason_id = 0 ("--Todos--").

CREATE TABLE carrier (
    carrier_id    INT          NOT NULL,
    carrier_name  VARCHAR(100) NOT NULL,
    active        INT          NOT NULL DEFAULT 1,
    PRIMARY KEY (carrier_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE warehouse (
    warehouse_id      INT          NOT NULL,
    warehouse_name    VARCHAR(100) NOT NULL,
    reference         VARCHAR(100) NULL,
    warehouse_type_id INT          NOT NULL DEFAULT 1,
    active            INT          NOT NULL DEFAULT 1,
    PRIMARY KEY (warehouse_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE `user` (
    user_id      INT          NOT NULL AUTO_INCREMENT,
    user_name    VARCHAR(100) NOT NULL,
    warehouse_id INT          NOT NULL DEFAULT 0,   -- 0 = all warehouses; read with byte.Parse
    printer1     VARCHAR(255) NULL,                 -- label printer name (ZPL)
    PRIMARY KEY (user_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE return_status (
    id                 INT         NOT NULL,
    return_status_name VARCHAR(50) NOT NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE return_reason (
    id          INT          NOT NULL AUTO_INCREMENT,
    reason_name VARCHAR(100) NOT NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE product (
    product_id     INT           NOT NULL AUTO_INCREMENT,
    product_name   VARCHAR(256)  NOT NULL DEFAULT '',
    seller_sku     VARCHAR(50)   NULL,
    supplier_id    INT           NULL,
    is_kit         INT           NOT NULL DEFAULT 0,
    codebar        VARCHAR(30)   NULL,
    weight         DECIMAL(10,3) NULL,
    height         DECIMAL(10,3) NULL,
    width          DECIMAL(10,3) NULL,
    length         DECIMAL(10,3) NULL,
    quantity_label INT           NULL,
    PRIMARY KEY (product_id),
    KEY ix_product_seller_sku (seller_sku),
    KEY ix_product_codebar (codebar)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- scanned return guides, grouped by batch (5 random digits + yyyyMMdd)
CREATE TABLE return_manifest (
    id                    INT         NOT NULL AUTO_INCREMENT,
    batch                 VARCHAR(30) NOT NULL,
    carrier_id            INT         NULL,
    warehouse_id          INT         NULL,
    user_id               INT         NULL,
    date_created          DATETIME    NULL DEFAULT CURRENT_TIMESTAMP,
    date_sync             DATETIME    NULL,
    trackingnumber_return VARCHAR(64) NULL,
    id_return             INT         NULL,   -- set by the sync procedures
    status_sync           INT         NULL,   -- 3 once a return line is created
    date_printed          DATETIME    NULL,
    PRIMARY KEY (id),
    KEY ix_return_manifest_batch (batch),
    KEY ix_return_manifest_tracking (trackingnumber_return),
    KEY ix_return_manifest_id_return (id_return)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE return_header (
    id_return        INT      NOT NULL AUTO_INCREMENT,
    sale_order_id    BIGINT   NULL,
    date_created     DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
    date_return      DATETIME NULL,
    status_id        INT      NULL,
    user_id          INT      NULL,
    return_reason_id INT      NULL,
    PRIMARY KEY (id_return),
    KEY ix_return_header_sale_order (sale_order_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- one row per return
CREATE TABLE return_detail (
    id                     INT          NOT NULL AUTO_INCREMENT,
    id_return              INT          NOT NULL,
    product_id             INT          NULL,
    quantity               INT          NULL,
    trackingNumber_forward VARCHAR(64)  NULL,
    carrierName_return     VARCHAR(100) NULL,
    trackingNumber_return  VARCHAR(64)  NULL,
    comments               VARCHAR(1000) NULL,
    date_created           DATETIME     NULL DEFAULT CURRENT_TIMESTAMP,
    date_processing        DATETIME     NULL,
    location_id            INT          NULL,
    carrier_id             INT          NULL,
    cancelled_comments     VARCHAR(1000) NULL,
    PRIMARY KEY (id),
    KEY ix_return_detail_id_return (id_return),
    KEY ix_return_detail_tracking_return (trackingNumber_return)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- status history of a return
CREATE TABLE return_tracking (
    id           INT      NOT NULL AUTO_INCREMENT,
    id_return    INT      NOT NULL,
    status_id    INT      NOT NULL,
    date_created DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
    user_id      INT      NULL,
    PRIMARY KEY (id),
    KEY ix_return_tracking_id_return (id_return)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
