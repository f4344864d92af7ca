-- Stored procedures of the package reception (RetunrsReception, recepcionPaquete, AD_RecepcionPaquete)
-- and of the batch sync (RecepcionDevoluciones, DetalleEmbarque, DetailSyncReturns).
-- Parameter NAMES are a contract: MySqlConnector binds CommandType.StoredProcedure parameters by name.
-- Tracking/batch parameters are VARCHAR(64): the client declares VarChar(20) but guides reach 36 chars.
--
-- A guide belongs to the return whose return_detail.trackingNumber_return equals it; when several
-- returns carry the same guide, the newest one that is not cancelled (status 6) wins.

DROP PROCEDURE IF EXISTS SP_ReturnRecepcionSyncII;
DROP PROCEDURE IF EXISTS SP_ReturnManifest;
DROP PROCEDURE IF EXISTS SP_GetReasonReturnDetail;
DROP PROCEDURE IF EXISTS SP_GetInfoSync;
DROP PROCEDURE IF EXISTS SP_ReturnManifestDetail_II;

DELIMITER $$

-- Links the manifest row (batch + guide) to its return. Nothing happens when no return has that guide.
-- var_user_id is accepted (the screens send it) and not used.
CREATE PROCEDURE SP_ReturnRecepcionSyncII(
    IN in_batch    VARCHAR(64),
    IN in_guia     VARCHAR(64),
    IN var_user_id INT)
BEGIN
    DECLARE v_id_return INT DEFAULT NULL;

    SELECT rd.id_return INTO v_id_return
      FROM return_detail rd
      LEFT JOIN return_header rh ON rh.id_return = rd.id_return
     WHERE rd.trackingNumber_return = in_guia
       AND rd.trackingNumber_return <> ''
     ORDER BY (rh.status_id <=> 6), rd.id_return DESC
     LIMIT 1;

    IF v_id_return IS NOT NULL THEN
        UPDATE return_manifest
           SET id_return = v_id_return,
               date_sync = NOW()
         WHERE batch = in_batch
           AND trackingnumber_return = in_guia;
    END IF;
END$$

-- Same link for every row of the batch that is not linked yet.
CREATE PROCEDURE SP_ReturnManifest(
    IN in_batch VARCHAR(64))
BEGIN
    UPDATE return_manifest rm
       SET rm.id_return = (SELECT rd.id_return
                             FROM return_detail rd
                             LEFT JOIN return_header rh ON rh.id_return = rd.id_return
                            WHERE rd.trackingNumber_return = rm.trackingnumber_return
                            ORDER BY (rh.status_id <=> 6), rd.id_return DESC
                            LIMIT 1),
           rm.date_sync = NOW()
     WHERE rm.batch = in_batch
       AND rm.id_return IS NULL
       AND rm.trackingnumber_return <> ''
       AND EXISTS (SELECT 1
                     FROM return_detail rd2
                    WHERE rd2.trackingNumber_return = rm.trackingnumber_return);
END$$

-- What was returned under a guide: seller_sku (first column, non-empty when found), quantity, reason_name.
-- No row when no return has that guide.
CREATE PROCEDURE SP_GetReasonReturnDetail(
    IN var_tracking_number VARCHAR(64))
BEGIN
    SELECT p.seller_sku,
           rd.quantity,
           rr.reason_name
      FROM return_detail rd
      JOIN product p        ON p.product_id = rd.product_id
      LEFT JOIN return_header rh ON rh.id_return = rd.id_return
      LEFT JOIN return_reason rr ON rr.id = rh.return_reason_id
     WHERE rd.trackingNumber_return = var_tracking_number
       AND rd.trackingNumber_return <> ''
     ORDER BY (rh.status_id <=> 6), rd.id_return DESC
     LIMIT 1;
END$$

-- Sync state of one manifest row: first column id_return (NULL = not linked). No row when not scanned.
CREATE PROCEDURE SP_GetInfoSync(
    IN var_batch                 VARCHAR(64),
    IN var_trackingnumber_return VARCHAR(64))
BEGIN
    SELECT rm.id_return,
           rm.date_sync,
           rm.batch,
           rm.trackingnumber_return
      FROM return_manifest rm
     WHERE rm.batch = var_batch
       AND rm.trackingnumber_return = var_trackingnumber_return
     ORDER BY (rm.id_return IS NULL), rm.id DESC
     LIMIT 1;
END$$

-- Syncs one guide of the batch, then returns its manifest row (column id_return).
CREATE PROCEDURE SP_ReturnManifestDetail_II(
    IN in_batch VARCHAR(64),
    IN in_guia  VARCHAR(64))
BEGIN
    CALL SP_ReturnRecepcionSyncII(in_batch, in_guia, NULL);

    SELECT rm.id_return,
           rm.id,
           rm.batch,
           rm.trackingnumber_return,
           rm.carrier_id,
           rm.warehouse_id,
           rm.user_id,
           rm.date_created,
           rm.date_sync
      FROM return_manifest rm
     WHERE rm.batch = in_batch
       AND rm.trackingnumber_return = in_guia
     ORDER BY (rm.id_return IS NULL), rm.id DESC
     LIMIT 1;
END$$

DELIMITER ;
