-- Scrap, etiquetas de codigo de barras y busqueda masiva: procedimientos de Scrap, GeneradorCodigoBarras y
-- FormBusquedaMasiva (AD_Scrap, AD_GeneradorCodigoBarras, AD_BusquedaMasiva).

DELIMITER $$

-- Producto por MKZ (seller_sku) o SKU (product_id); GeneradorCodigoBarras lee la primera columna como codigo de barras.
CREATE PROCEDURE SP_SelectInfoProduct(IN var_mkz VARCHAR(100))
BEGIN
    SELECT p.codebar, p.product_id AS sku, p.seller_sku, p.supplier_id AS proveedor, p.product_name AS item,
           IFNULL((SELECT MAX(c.id_costo) FROM product_cost c WHERE c.product_id = p.product_id), 0) AS idCosto,
           IFNULL((SELECT c.costo FROM product_cost c WHERE c.product_id = p.product_id ORDER BY c.id_costo DESC LIMIT 1), 0) AS UltimoCostoAgregado
      FROM product p
     WHERE p.seller_sku = var_mkz OR CAST(p.product_id AS CHAR) = var_mkz;
END$$

-- Fuente del autocompletado de MKZ.
CREATE PROCEDURE SP_SelectAllMKZ()
BEGIN
    SELECT seller_sku FROM product WHERE seller_sku IS NOT NULL;
END$$

-- Pedidos con el MKZ, una fila por renglon de pedido (sin columnas de llave primaria que se repitan);
-- municipio, clave de estado y nombre de venta no estan en las tablas: van en NULL.
CREATE PROCEDURE SP_BusquedaMasiva(IN var_mkz VARCHAR(100))
BEGIN
    SELECT d.sale_order_id, h.reference_order_number, c.customer_name, h.shipment_provider, d.product_id, p.seller_sku,
           s.status_name, h.shipping_status, h.carrier_shipping_status, h.tracking_number, h.shipping_recipient,
           h.shipping_address1, h.shipping_address2, h.shipping_zipcode, h.shipping_city,
           NULL AS shipping_municipality, h.shipping_neighborhood, h.shipping_state,
           NULL AS shippinig_statecode, h.date_add, NULL AS order_sale_name
      FROM sale_order_detail d
      JOIN sale_order_header h ON h.sale_order_id = d.sale_order_id
      JOIN product p ON p.product_id = d.product_id
      LEFT JOIN customer c ON c.customer_id = h.customer_id
      LEFT JOIN sale_order_status s ON s.sale_order_status_id = h.sale_order_status_id
     WHERE p.seller_sku = var_mkz
     ORDER BY h.date_add DESC, d.sale_order_id;
END$$

DELIMITER ;
