-- Pallets: catalogos y procedimientos del listado de pallets (ListadoPallets, AD_ListadoPallets).

CREATE TABLE pallet_status (
    pallet_status_id   INT         NOT NULL,
    pallet_status_name VARCHAR(50) NOT NULL,
    PRIMARY KEY (pallet_status_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE pallet_type (
    id   INT         NOT NULL,
    name VARCHAR(50) NOT NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- El codigo usa SelectedIndex como id: los ids son contiguos desde 1.
INSERT INTO pallet_status (pallet_status_id, pallet_status_name) VALUES
    (1, 'Pendiente'), (2, 'Entregado'), (3, 'En Inventario');
INSERT INTO pallet_type (id, name) VALUES
    (1, 'PIA'), (2, 'PIRA'), (3, 'GARANTIA'), (4, 'SCRAP'), (5, 'DEVOLUCION'), (6, 'REPARACION');

DELIMITER $$

-- Almacenes con los nombres de columna que el combo liga (carrier_id, carrier_name); renglon 0 = todos.
CREATE PROCEDURE SP_GetWarehouse()
BEGIN
    SELECT 0 AS carrier_id, '- Todos -' AS carrier_name
    UNION ALL
    SELECT warehouse_id, reference FROM warehouse WHERE active = 1;
END$$

CREATE PROCEDURE SP_SelectEstatus()
BEGIN
    SELECT 0 AS pallet_status_id, '- Seleccione -' AS pallet_status_name
    UNION ALL
    SELECT pallet_status_id, pallet_status_name FROM pallet_status ORDER BY pallet_status_id;
END$$

CREATE PROCEDURE SP_SelectPalletType()
BEGIN
    SELECT 0 AS id, '- Todos -' AS pallet_status_name
    UNION ALL
    SELECT id, name FROM pallet_type ORDER BY id;
END$$

-- Usuarios que reciben pallets (ControlPiasPiras); renglon 0 = seleccione.
CREATE PROCEDURE SP_SelectUsersReceptionReturns()
BEGIN
    SELECT 0 AS user_id, '- Seleccione -' AS user_name
    UNION ALL
    SELECT user_id, user_name FROM `user`;
END$$

DELIMITER ;
