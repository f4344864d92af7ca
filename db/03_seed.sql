-- Lookup rows the screens rely on (db inventory, section C). No test data.

INSERT INTO carrier (carrier_id, carrier_name, active) VALUES
    (1,  'DHL',        1),
    (2,  'Estafeta',   1),   -- any id not in the list below follows the generic guide rule
    (5,  'Multimodal', 1),
    (6,  'SENDA',      1),
    (7,  'CARS',       1),
    (13, 'Fedex',      1),
    (15, 'BAX',        1),
    (18, 'ONTIME',     1),
    (28, 'Paqueteria 28', 1); -- GUID-style guides (36 chars); real name unknown

INSERT INTO warehouse (warehouse_id, warehouse_name, reference, warehouse_type_id, active) VALUES
    (1,  'Sydarex',  'SYDAREX',  1, 1),
    (11, 'Almacen 11', 'ALM11',  1, 1),
    (28, 'Sydarex 2', 'SYDAREX2', 1, 1),
    (34, 'CTI',      'CTI',      1, 1);

INSERT INTO return_status (id, return_status_name) VALUES
    (1, 'Pendiente'),
    (2, 'Recibida'),
    (3, 'En Revision'),
    (4, 'En Proceso'),
    (5, 'Cerrada'),
    (6, 'Cancelada');

INSERT INTO return_reason (id, reason_name) VALUES
    (1, 'Producto danado'),
    (2, 'Producto equivocado'),
    (3, 'No lo quiere el cliente'),
    (4, 'Direccion incorrecta'),
    (5, 'Paquete no entregado');

INSERT INTO `user` (user_id, user_name, warehouse_id, printer1) VALUES
    (1, 'admin', 0, 'ZEBRA');
