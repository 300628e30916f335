-- Tables of the OneDLP module, created in the program's own database.
CREATE TABLE IF NOT EXISTS tbl_computer (
  uid VARCHAR(64) PRIMARY KEY,
  user_name VARCHAR(64) NOT NULL DEFAULT '',
  dept_name VARCHAR(64) NOT NULL DEFAULT '',
  des TINYINT NOT NULL DEFAULT 1 -- 1 when the computer runs the encryption client
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS tbl_admin (
  id VARCHAR(64) PRIMARY KEY,
  name VARCHAR(64) NOT NULL DEFAULT ''
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS tbl_policy2 (
  id INT AUTO_INCREMENT PRIMARY KEY,
  policy_id INT NOT NULL,
  name VARCHAR(128) NOT NULL DEFAULT '',
  flg INT NOT NULL DEFAULT 0,
  state INT NOT NULL DEFAULT 0,
  uid TEXT,
  additional MEDIUMTEXT,
  KEY (policy_id)
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS tbl_des_zone (
  id VARCHAR(64) PRIMARY KEY,
  name VARCHAR(128) NOT NULL DEFAULT '',
  des VARCHAR(255) NOT NULL DEFAULT '',
  init_time DATETIME,
  parameter MEDIUMTEXT
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS tbl_des_soft (
  guid VARCHAR(64) PRIMARY KEY,
  name VARCHAR(128) NOT NULL DEFAULT '',
  type VARCHAR(64) NOT NULL DEFAULT '',
  des VARCHAR(255) NOT NULL DEFAULT '',
  icon16 MEDIUMTEXT,
  official INT NOT NULL DEFAULT -1,
  version VARCHAR(32) NOT NULL DEFAULT '',
  permission INT NOT NULL DEFAULT 0,
  crypt_suffix TEXT
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS tbl_des_app (
  guid VARCHAR(64) PRIMARY KEY,
  soft_guid VARCHAR(64) NOT NULL,
  process VARCHAR(255) NOT NULL DEFAULT '',
  des VARCHAR(255) NOT NULL DEFAULT '',
  validation_type INT NOT NULL DEFAULT 0,
  sha256 TEXT,
  sha256_official TEXT,
  l1_ctrl TEXT,
  l2_ctrl TEXT,
  control_attributes TEXT,
  KEY (soft_guid)
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS tbl_dlp_task (
  guid VARCHAR(64) PRIMARY KEY,
  name VARCHAR(128) NOT NULL DEFAULT '',
  type INT NOT NULL DEFAULT 1,
  uids TEXT,
  include_file TEXT,
  exclusion_path TEXT,
  additional TEXT,
  create_time DATETIME
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS tbl_dlp_process (
  guid VARCHAR(64) PRIMARY KEY,
  name VARCHAR(128) NOT NULL DEFAULT '',
  file_count VARCHAR(8) NOT NULL DEFAULT '0',
  file_count_start INT NOT NULL DEFAULT 0,
  file_count_end INT NOT NULL DEFAULT 0,
  file_size VARCHAR(8) NOT NULL DEFAULT '0',
  file_size_start INT NOT NULL DEFAULT 0,
  file_size_end INT NOT NULL DEFAULT 0,
  dirs TEXT
) DEFAULT CHARSET = utf8mb4;

-- person_type: 0 any one approver agrees, 1 every approver agrees, 2 `person` approvers agree.
CREATE TABLE IF NOT EXISTS tbl_dlp_process_step (
  process_guid VARCHAR(64) NOT NULL,
  step_rank INT NOT NULL,
  name VARCHAR(128) NOT NULL DEFAULT '',
  admin TEXT,
  person_type INT NOT NULL DEFAULT 0,
  person INT NOT NULL DEFAULT 1,
  PRIMARY KEY (process_guid, step_rank)
) DEFAULT CHARSET = utf8mb4;

-- A decryption request from a computer; state: 2 pending, 1 approved, 0 rejected. files: one path a line.
CREATE TABLE IF NOT EXISTS tbl_deapp (
  guid VARCHAR(64) PRIMARY KEY,
  uid VARCHAR(64) NOT NULL,
  reason TEXT,
  files TEXT,
  app_time DATETIME,
  state INT NOT NULL DEFAULT 2,
  process_guid VARCHAR(64) NOT NULL
) DEFAULT CHARSET = utf8mb4;

-- One approver's decision on one step of a request; result: 1 agreed, 0 rejected.
CREATE TABLE IF NOT EXISTS tbl_deapp_result (
  app_guid VARCHAR(64) NOT NULL,
  step_rank INT NOT NULL,
  processor VARCHAR(64) NOT NULL,
  result INT NOT NULL,
  reason TEXT,
  time DATETIME,
  PRIMARY KEY (app_guid, step_rank, processor)
) DEFAULT CHARSET = utf8mb4;
