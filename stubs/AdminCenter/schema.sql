-- Stand-in for the admin-center server's database: the tables and stored procedures that the
-- factory tools call (quabeNor Util/DbServer, Settings' connection test), in their plainest working
-- form. Loaded by start-mariadb.sh; running it again keeps the rows.

CREATE TABLE IF NOT EXISTS events_type (
    event_type_id   INT NOT NULL PRIMARY KEY,
    event_type_name VARCHAR(50) NOT NULL
);

-- One row a device: what the serial check returns, and what the RMA summary shows.
CREATE TABLE IF NOT EXISTS device (
    device_id              INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    serial_number          VARCHAR(20) NOT NULL UNIQUE,
    device_type            VARCHAR(8) NOT NULL,          -- X1, X2 or X3
    ip                     VARCHAR(45),
    netmask                VARCHAR(45),
    server_ip              VARCHAR(45),
    life_cycle_status      INT NOT NULL DEFAULT 0,
    device_type_third_part INT NOT NULL DEFAULT 0,       -- 0 factory default, 1 Brivedor, else Zenlera
    module_apn             VARCHAR(100),
    firmware_version       VARCHAR(20),
    board_version          VARCHAR(20),
    gps_model              VARCHAR(50),
    has_battery            TINYINT,
    company_name           VARCHAR(100),
    location_name          VARCHAR(100),
    vehicle_name           VARCHAR(100),
    warranty_end_date      DATE,
    final_box_date         DATE,
    assigned_date          DATE,
    item_name              VARCHAR(100),
    item_desc              VARCHAR(255),
    rma_number             VARCHAR(50),
    status_name            VARCHAR(50),
    factory_code           VARCHAR(50),
    assy_location_code     VARCHAR(50),
    comments               VARCHAR(1000)
);

-- Stored device settings (names of DeviceSettings.ServerSettingsType) and free key/values.
CREATE TABLE IF NOT EXISTS device_config (
    device_id     INT NOT NULL,
    setting_name  VARCHAR(50) NOT NULL,
    setting_value VARCHAR(255),
    PRIMARY KEY (device_id, setting_name)
);

CREATE TABLE IF NOT EXISTS device_config_custom (
    device_id    INT NOT NULL,
    config_key   VARCHAR(100) NOT NULL,
    config_value VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS installation_step (
    installation_step_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    device_id            INT NOT NULL,
    factory_id           VARCHAR(50),
    station_id           VARCHAR(50),
    programmer_id        VARCHAR(50),
    step                 INT NOT NULL,
    status               TINYINT NOT NULL,
    message              TEXT,
    firmware_version     VARCHAR(20),
    device_mac           VARCHAR(50),
    device_sd_card_size  BIGINT,
    created_at           TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS sim_card (
    sim_card_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    device_id   INT,
    imsi        VARCHAR(20),
    imei        VARCHAR(20),
    iccid       VARCHAR(25),
    factory_id  VARCHAR(50),
    created_at  TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- The lens focus snapshots (their S3 paths) and the focus values of a device, NULL when not sent.
CREATE TABLE IF NOT EXISTS device_snapshots (
    device_snapshots_id    INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    device_id              INT NOT NULL,
    snapshot_camera1       VARCHAR(255),
    snapshot_camera0       VARCHAR(255),
    max_value_camera1      DOUBLE,
    max_value_camera0      DOUBLE,
    selected_value_camera1 DOUBLE,
    selected_value_camera0 DOUBLE,
    created_at             TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP
);

DELIMITER //

-- rma 0: one row (device_id, device_type, ip, netmask, server_ip, device_config_status,
-- device_type_third_part, module_apn). rma 1: three results, the device row, its settings, its
-- custom key/values. An unknown serial gives no row.
DROP PROCEDURE IF EXISTS FT_Validate_Serial_V3 //
CREATE PROCEDURE FT_Validate_Serial_V3 (IN p_serial_number VARCHAR(20), IN p_rma INT)
BEGIN
    IF p_rma = 0 THEN
        SELECT device_id, device_type, ip, netmask, server_ip, life_cycle_status AS device_config_status,
               device_type_third_part, module_apn
        FROM device WHERE serial_number = p_serial_number;
    ELSE
        SELECT * FROM device WHERE serial_number = p_serial_number;
        SELECT c.setting_name, c.setting_value
        FROM device_config c JOIN device d ON d.device_id = c.device_id
        WHERE d.serial_number = p_serial_number;
        SELECT c.config_key, c.config_value
        FROM device_config_custom c JOIN device d ON d.device_id = c.device_id
        WHERE d.serial_number = p_serial_number;
    END IF;
END //

-- The web API's serial check: one row (device_id, device_type, ip, netmask, server_ip,
-- device_config_status, module_apn); an unknown serial gives no row.
DROP PROCEDURE IF EXISTS FT_Validate_Serial //
CREATE PROCEDURE FT_Validate_Serial (IN p_serial_number VARCHAR(20))
BEGIN
    SELECT device_id, device_type, ip, netmask, server_ip, life_cycle_status AS device_config_status, module_apn
    FROM device WHERE serial_number = p_serial_number;
END //

-- Logs one step. The device is found by id, or by serial when the id is 0; -1 when there is none.
-- Values come as text, a missing firmware version or SD size as 'NULL'.
DROP PROCEDURE IF EXISTS FT_Installation_Step //
CREATE PROCEDURE FT_Installation_Step (IN p_device_id INT, IN p_serial_number VARCHAR(20),
    IN p_factory_id VARCHAR(50), IN p_station_id VARCHAR(50), IN p_programmer_id VARCHAR(50),
    IN p_step INT, IN p_status INT, IN p_message TEXT, IN p_firmware_version VARCHAR(20),
    IN p_device_mac VARCHAR(50), IN p_device_sd_card_size VARCHAR(20))
BEGIN
    DECLARE v_device_id INT DEFAULT NULL;
    IF p_device_id <> 0 THEN
        SELECT device_id INTO v_device_id FROM device WHERE device_id = p_device_id;
    ELSE
        SELECT device_id INTO v_device_id FROM device WHERE serial_number = p_serial_number;
    END IF;
    IF v_device_id IS NULL THEN
        SELECT -1;
    ELSE
        INSERT INTO installation_step (device_id, factory_id, station_id, programmer_id, step, status,
            message, firmware_version, device_mac, device_sd_card_size)
        VALUES (v_device_id, p_factory_id, p_station_id, p_programmer_id, p_step, p_status, p_message,
            NULLIF(p_firmware_version, 'NULL'), NULLIF(p_device_mac, ''), NULLIF(p_device_sd_card_size, 'NULL'));
        -- A succeeded step raises the device's life cycle to that step (4: configured); it never lowers it.
        IF p_status = 1 THEN
            UPDATE device SET life_cycle_status = GREATEST(life_cycle_status, p_step) WHERE device_id = v_device_id;
        END IF;
        SELECT LAST_INSERT_ID();
    END IF;
END //

-- The SIM card read from a device (-1 when the serial is unknown), or on its own.
DROP PROCEDURE IF EXISTS FT_Device_Sim_Card_Add //
CREATE PROCEDURE FT_Device_Sim_Card_Add (IN p_device_serial VARCHAR(20), IN p_imsi VARCHAR(20),
    IN p_imei VARCHAR(20), IN p_iccid VARCHAR(25), IN p_factory_id VARCHAR(50))
BEGIN
    DECLARE v_device_id INT DEFAULT NULL;
    SELECT device_id INTO v_device_id FROM device WHERE serial_number = p_device_serial;
    IF v_device_id IS NULL THEN
        SELECT -1;
    ELSE
        INSERT INTO sim_card (device_id, imsi, imei, iccid, factory_id)
        VALUES (v_device_id, p_imsi, p_imei, p_iccid, p_factory_id);
        SELECT LAST_INSERT_ID();
    END IF;
END //

DROP PROCEDURE IF EXISTS FT_Sim_Cards_Add //
CREATE PROCEDURE FT_Sim_Cards_Add (IN p_imsi VARCHAR(20), IN p_imei VARCHAR(20), IN p_iccid VARCHAR(25),
    IN p_factory_id VARCHAR(50))
BEGIN
    INSERT INTO sim_card (device_id, imsi, imei, iccid, factory_id)
    VALUES (NULL, p_imsi, p_imei, p_iccid, p_factory_id);
    SELECT LAST_INSERT_ID();
END //

-- The snapshots and focus values of a lens focus "OK" (-1 when the serial is unknown).
DROP PROCEDURE IF EXISTS FT_Device_Snapshots_Add //
CREATE PROCEDURE FT_Device_Snapshots_Add (IN p_serial_number VARCHAR(20), IN p_snapshot_camera1 VARCHAR(255),
    IN p_snapshot_camera0 VARCHAR(255), IN p_max_value_camera1 DOUBLE, IN p_max_value_camera0 DOUBLE,
    IN p_selected_value_camera1 DOUBLE, IN p_selected_value_camera0 DOUBLE)
BEGIN
    DECLARE v_device_id INT DEFAULT NULL;
    SELECT device_id INTO v_device_id FROM device WHERE serial_number = p_serial_number;
    IF v_device_id IS NULL THEN
        SELECT -1;
    ELSE
        INSERT INTO device_snapshots (device_id, snapshot_camera1, snapshot_camera0, max_value_camera1,
            max_value_camera0, selected_value_camera1, selected_value_camera0)
        VALUES (v_device_id, p_snapshot_camera1, p_snapshot_camera0, p_max_value_camera1, p_max_value_camera0,
            p_selected_value_camera1, p_selected_value_camera0);
        SELECT LAST_INSERT_ID();
    END IF;
END //

DELIMITER ;
