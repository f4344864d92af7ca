-- Devoluciones: procedimientos de la pantalla de devolucion (Devolucion, AD_Devolucion).

DELIMITER $$

-- Pedido por su numero de orden del canal (Devolucion, "Orden canal" + Enter); primera columna = sale_order_id.
CREATE PROCEDURE SP_GetSaleOrderId(IN var_orden_canal VARCHAR(100))
BEGIN
    SELECT sale_order_id FROM sale_order_header WHERE reference_order_number = var_orden_canal;
END$$

DELIMITER ;
