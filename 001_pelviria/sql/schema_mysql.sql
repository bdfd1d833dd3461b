-- pelviria SCADA configuration (MariaDB / MySQL): load into the database named in db_connection,
--   mariadb -uroot pelviria < sql/schema_mysql.sql
SET NAMES utf8mb4;

-- table screen settings (FormTableViewer)
CREATE TABLE IF NOT EXISTS _table_setting (
  idx INT AUTO_INCREMENT PRIMARY KEY,
  테이블 VARCHAR(100) NOT NULL DEFAULT '',
  필드 VARCHAR(100) NOT NULL DEFAULT '',
  명칭 VARCHAR(200) NOT NULL DEFAULT '',
  표시 INT NOT NULL DEFAULT 1,
  숨기기 INT NOT NULL DEFAULT 0,
  표시형식 VARCHAR(50) NOT NULL DEFAULT '',
  그룹 VARCHAR(100) NOT NULL DEFAULT '',
  그룹순서 INT NOT NULL DEFAULT 0,
  필드순서 INT NOT NULL DEFAULT 0,
  파일 VARCHAR(200) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS _table_link (
  idx INT AUTO_INCREMENT PRIMARY KEY,
  테이블 VARCHAR(100) NOT NULL DEFAULT '',
  필드 VARCHAR(100) NOT NULL DEFAULT '',
  참조테이블 VARCHAR(100) NOT NULL DEFAULT '',
  참조필드 VARCHAR(100) NOT NULL DEFAULT '',
  상위연결 INT NOT NULL DEFAULT 0,
  자동필드 VARCHAR(100) NOT NULL DEFAULT '',
  참조자동필드 VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS _table_field_sublist (
  idx INT AUTO_INCREMENT PRIMARY KEY,
  테이블 VARCHAR(100) NOT NULL DEFAULT '',
  필드 VARCHAR(100) NOT NULL DEFAULT '',
  번호 INT NOT NULL DEFAULT 0,
  항목 VARCHAR(200) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS _table_filter (
  idx INT AUTO_INCREMENT PRIMARY KEY,
  테이블 VARCHAR(100) NOT NULL DEFAULT '',
  필드 VARCHAR(100) NOT NULL DEFAULT '',
  검색포함 INT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS _table_dupe_field (
  idx INT AUTO_INCREMENT PRIMARY KEY,
  테이블 VARCHAR(100) NOT NULL DEFAULT '',
  필드 VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS _menu (
  idx INT AUTO_INCREMENT PRIMARY KEY,
  _key VARCHAR(200) NOT NULL DEFAULT '',
  담당자 VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS _emp_permission_list (
  idx INT AUTO_INCREMENT PRIMARY KEY,
  id VARCHAR(100) NOT NULL DEFAULT '',
  메뉴ID VARCHAR(200) NOT NULL DEFAULT '',
  읽기 INT NOT NULL DEFAULT 1,
  쓰기 INT NOT NULL DEFAULT 1
);

CREATE TABLE IF NOT EXISTS _emp_list (
  idx INT AUTO_INCREMENT PRIMARY KEY,
  성명 VARCHAR(100) NOT NULL DEFAULT ''
);

-- accounts (the login)
CREATE TABLE IF NOT EXISTS user_info (
  idx INT AUTO_INCREMENT PRIMARY KEY,
  userid VARCHAR(100) NOT NULL UNIQUE,
  name VARCHAR(100) NOT NULL DEFAULT '',
  phonenum VARCHAR(50) NOT NULL DEFAULT '',
  Email VARCHAR(100) NOT NULL DEFAULT '',
  dateofreg VARCHAR(20) NOT NULL DEFAULT '',
  password VARCHAR(100) NOT NULL DEFAULT '',
  permission VARCHAR(50) NOT NULL DEFAULT ''
);
INSERT IGNORE INTO user_info (userid, name, password, permission) VALUES ('admin', '관리자', 'admin', '관리자');

-- SCADA: tags, raw history, latest value per tag
CREATE TABLE IF NOT EXISTS tag_list (
  idx INT AUTO_INCREMENT PRIMARY KEY,
  설비 VARCHAR(100) NOT NULL DEFAULT '',
  태그 VARCHAR(100) NOT NULL UNIQUE,
  주소 VARCHAR(50) NOT NULL DEFAULT '',
  배율 VARCHAR(20) NOT NULL DEFAULT '1',
  표시형식 VARCHAR(50) NOT NULL DEFAULT '',
  값 VARCHAR(50) NOT NULL DEFAULT '',
  데이터시각 VARCHAR(20) NOT NULL DEFAULT '',
  단위 VARCHAR(20) NOT NULL DEFAULT '',
  설명 VARCHAR(200) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS raw (
  idx BIGINT AUTO_INCREMENT PRIMARY KEY,
  eq VARCHAR(100) NOT NULL DEFAULT '',
  datatime DATETIME NOT NULL,
  tag VARCHAR(100) NOT NULL DEFAULT '',
  value DOUBLE NOT NULL DEFAULT 0,
  INDEX ix_raw_tag_time (tag, datatime),
  INDEX ix_raw_time (datatime)
);

CREATE OR REPLACE VIEW v_tag_current AS
  SELECT r.tag, r.value, r.datatime FROM raw r
  JOIN (SELECT tag, MAX(datatime) AS datatime FROM raw GROUP BY tag) m ON m.tag = r.tag AND m.datatime = r.datatime;

-- tag_list seed: the tags the ZALRIVIA screens name
INSERT IGNORE INTO tag_list (설비, 태그, 주소, 단위, 설명) VALUES
  ('R201', 'WI-01_PV', 'MW100', 'kg', 'R201 Process Value'),
  ('R201', 'T-011_PV', 'MW101', '℃', 'R201 Process Value'),
  ('R201', 'T-012_PV', 'MW102', '℃', 'R201 Process Value'),
  ('R201', 'T-013_PV', 'MW103', '℃', 'R201 Process Value'),
  ('R201', 'LI-011_PV', 'MW104', '%', 'R201 Process Value'),
  ('R201', 'LI-012_PV', 'MW105', '%', 'R201 Process Value'),
  ('R201', 'PI-012_PV', 'MW106', 'kPa', 'R201 Process Value'),
  ('R201', 'TV-013_PV', 'MW107', '%', 'R201 Process Value'),
  ('R201', 'TV-511_PV', 'MW108', '%', 'R201 Process Value'),
  ('R201', 'AV-01_PV', 'MW109', '%', 'R201 Process Value'),
  ('R201', 'WI-01_SV', 'MW110', 'kg', 'R201 Setting Value'),
  ('R201', 'T-011_SV', 'MW111', '℃', 'R201 Setting Value'),
  ('R201', 'T-012_SV', 'MW112', '℃', 'R201 Setting Value'),
  ('R201', 'T-013_SV', 'MW113', '℃', 'R201 Setting Value'),
  ('R201', 'LI-011_SV', 'MW114', '%', 'R201 Setting Value'),
  ('R201', 'LI-012_SV', 'MW115', '%', 'R201 Setting Value'),
  ('R201', 'PI-012_SV', 'MW116', 'kPa', 'R201 Setting Value'),
  ('R201', 'TV-013_SV', 'MW117', '%', 'R201 Setting Value'),
  ('R201', 'TV-511_SV', 'MW118', '%', 'R201 Setting Value'),
  ('R201', 'AV-01_SV', 'MW119', '%', 'R201 Setting Value'),
  ('R201', 'V-101', 'MW120', '', 'R201 Value'),
  ('R201', 'V-102', 'MW121', '', 'R201 Value'),
  ('R201', 'V-103', 'MW122', '', 'R201 Value'),
  ('R201', 'V-104', 'MW123', '', 'R201 Value'),
  ('R201', 'V-105', 'MW124', '', 'R201 Value'),
  ('R201', 'V-106', 'MW125', '', 'R201 Value'),
  ('R201', 'V-107', 'MW126', '', 'R201 Value'),
  ('R201', 'V-108', 'MW127', '', 'R201 Value'),
  ('R201', 'V-109', 'MW128', '', 'R201 Value'),
  ('R201', 'V-110', 'MW129', '', 'R201 Value'),
  ('R201', 'V-111', 'MW130', '', 'R201 Value'),
  ('R201', 'V-112', 'MW131', '', 'R201 Value'),
  ('R201', 'V-113', 'MW132', '', 'R201 Value'),
  ('R201', 'V-114', 'MW133', '', 'R201 Value'),
  ('R201', 'V-115', 'MW134', '', 'R201 Value'),
  ('R201', 'V-116', 'MW135', '', 'R201 Value'),
  ('R201', 'V-117', 'MW136', '', 'R201 Value'),
  ('R201', 'V-118', 'MW137', '', 'R201 Value'),
  ('R201', 'V-119', 'MW138', '', 'R201 Value'),
  ('R201', 'V-120', 'MW139', '', 'R201 Value'),
  ('R201/R202', 'V-121', 'MW140', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-122', 'MW141', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-123', 'MW142', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-124', 'MW143', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-125', 'MW144', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-126', 'MW145', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-127', 'MW146', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-128', 'MW147', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-129', 'MW148', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-130', 'MW149', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-131', 'MW150', '', 'R201 Value (sub)'),
  ('R201', 'V_132', 'MW151', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-133', 'MW152', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-134', 'MW153', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-135', 'MW154', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-136', 'MW155', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-137', 'MW156', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-138', 'MW157', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-139', 'MW158', '', 'R201 Value (sub)'),
  ('R201/R202', 'V-140', 'MW159', '', 'R201 Value (sub)'),
  ('R201', 'P-01', 'MW160', '', 'R201 Process'),
  ('R201', 'P-02', 'MW161', '', 'R201 Process'),
  ('R201', 'P-03', 'MW162', '', 'R201 Process'),
  ('R201', 'P-04', 'MW163', '', 'R201 Process'),
  ('R201', 'P-05', 'MW164', '', 'R201 Process'),
  ('R201', 'P-06', 'MW165', '', 'R201 Process'),
  ('R201', 'P-07', 'MW166', '', 'R201 Process'),
  ('R201', 'P-08', 'MW167', '', 'R201 Process'),
  ('R201', 'P-09', 'MW168', '', 'R201 Process'),
  ('R201', 'P-10', 'MW169', '', 'R201 Process'),
  ('R201', 'P-11', 'MW170', '', 'R201 Process'),
  ('R201', 'P-12', 'MW171', '', 'R201 Process'),
  ('R201', 'P-13', 'MW172', '', 'R201 Process'),
  ('R201', 'P-14', 'MW173', '', 'R201 Process'),
  ('R201', 'P-15', 'MW174', '', 'R201 Process'),
  ('R201', 'P-16', 'MW175', '', 'R201 Process'),
  ('R201', 'P-17', 'MW176', '', 'R201 Process'),
  ('R201', 'P-18', 'MW177', '', 'R201 Process'),
  ('R201', 'P-19', 'MW178', '', 'R201 Process'),
  ('R201', 'P-20', 'MW179', '', 'R201 Process'),
  ('R201/R202', 'base', 'MW180', '', 'R201 Kind'),
  ('R201/R202', 'effect', 'MW181', '', 'R201 Kind'),
  ('R201/R202', 'vacuum effect', 'MW182', '', 'R201 Kind'),
  ('R201/R202', 'reflux effect', 'MW183', '', 'R201 Kind'),
  ('R201/R202', 'neutralization', 'MW184', '', 'R201 Kind'),
  ('R201/R202', 'dehydration', 'MW185', '', 'R201 Kind'),
  ('R201/R202', 'washing', 'MW186', '', 'R201 Kind'),
  ('R201/R202', 'cooling', 'MW187', '', 'R201 Kind'),
  ('R201/R202', 'waiting', 'MW188', '', 'R201 Kind'),
  ('R201/R202', 'packing', 'MW189', '', 'R201 Kind'),
  ('R202', 'WI-02_PV', 'MW190', 'kg', 'R202 Process Value'),
  ('R202', 'TI-021_PV', 'MW191', '℃', 'R202 Process Value'),
  ('R202', 'TI-022_PV', 'MW192', '℃', 'R202 Process Value'),
  ('R202', 'TI-023_PV', 'MW193', '℃', 'R202 Process Value'),
  ('R202', 'LI-021_PV', 'MW194', '%', 'R202 Process Value'),
  ('R202', 'PI-022_PV', 'MW195', 'kPa', 'R202 Process Value'),
  ('R202', 'TV-023_PV', 'MW196', '%', 'R202 Process Value'),
  ('R202', 'TV-521_PV', 'MW197', '%', 'R202 Process Value'),
  ('R202', 'AV-02_PV', 'MW198', '%', 'R202 Process Value'),
  ('R202', 'WI-02_SV', 'MW199', 'kg', 'R202 Setting Value'),
  ('R202', 'TI-021_SV', 'MW200', '℃', 'R202 Setting Value'),
  ('R202', 'TI-022_SV', 'MW201', '℃', 'R202 Setting Value'),
  ('R202', 'TI-023_SV', 'MW202', '℃', 'R202 Setting Value'),
  ('R202', 'LI-021_SV', 'MW203', '%', 'R202 Setting Value'),
  ('R202', 'PI-022_SV', 'MW204', 'kPa', 'R202 Setting Value'),
  ('R202', 'TV-023_SV', 'MW205', '%', 'R202 Setting Value'),
  ('R202', 'TV-521_SV', 'MW206', '%', 'R202 Setting Value'),
  ('R202', 'AV-02_SV', 'MW207', '%', 'R202 Setting Value'),
  ('R202', 'V-201', 'MW208', '', 'R202 Value'),
  ('R202', 'V-202', 'MW209', '', 'R202 Value'),
  ('R202', 'V-203', 'MW210', '', 'R202 Value'),
  ('R202', 'V-204', 'MW211', '', 'R202 Value'),
  ('R202', 'V-205', 'MW212', '', 'R202 Value'),
  ('R202', 'V-206', 'MW213', '', 'R202 Value'),
  ('R202', 'V-207', 'MW214', '', 'R202 Value'),
  ('R202', 'V-208', 'MW215', '', 'R202 Value'),
  ('R202', 'V-209', 'MW216', '', 'R202 Value'),
  ('R202', 'V-210', 'MW217', '', 'R202 Value'),
  ('R202', 'V-211', 'MW218', '', 'R202 Value'),
  ('R202', 'V-212', 'MW219', '', 'R202 Value'),
  ('R202', 'V-213', 'MW220', '', 'R202 Value'),
  ('R202', 'V-214', 'MW221', '', 'R202 Value'),
  ('R202', 'V-215', 'MW222', '', 'R202 Value'),
  ('R202', 'V-216', 'MW223', '', 'R202 Value'),
  ('R202', 'V-217', 'MW224', '', 'R202 Value'),
  ('R202', 'V-218', 'MW225', '', 'R202 Value'),
  ('R202', 'V-219', 'MW226', '', 'R202 Value'),
  ('R202', 'V-220', 'MW227', '', 'R202 Value'),
  ('R202', 'V-132', 'MW228', '', 'R202 Value (sub)'),
  ('R202', 'P01', 'MW229', '', 'R202 Process'),
  ('R202', 'P02', 'MW230', '', 'R202 Process'),
  ('R202', 'P03', 'MW231', '', 'R202 Process'),
  ('R202', 'P04', 'MW232', '', 'R202 Process'),
  ('R202', 'P05', 'MW233', '', 'R202 Process'),
  ('R202', 'P06', 'MW234', '', 'R202 Process'),
  ('R202', 'P07', 'MW235', '', 'R202 Process'),
  ('R202', 'P08', 'MW236', '', 'R202 Process'),
  ('R202', 'P09', 'MW237', '', 'R202 Process'),
  ('R202', 'P10', 'MW238', '', 'R202 Process'),
  ('R202', 'P11', 'MW239', '', 'R202 Process'),
  ('R202', 'P12', 'MW240', '', 'R202 Process'),
  ('R202', 'P13', 'MW241', '', 'R202 Process'),
  ('R202', 'P14', 'MW242', '', 'R202 Process'),
  ('R202', 'P15', 'MW243', '', 'R202 Process'),
  ('R202', 'P16', 'MW244', '', 'R202 Process'),
  ('R202', 'P17', 'MW245', '', 'R202 Process'),
  ('R202', 'P18', 'MW246', '', 'R202 Process'),
  ('R202', 'P19', 'MW247', '', 'R202 Process'),
  ('R202', 'P20', 'MW248', '', 'R202 Process'),
  ('Utility', 'LI-281', 'MW249', '%', 'Utility T-281~4 LEVEL'),
  ('Utility', 'LI-282', 'MW250', '%', 'Utility T-281~4 LEVEL'),
  ('Utility', 'LI-283', 'MW251', '%', 'Utility T-281~4 LEVEL'),
  ('Utility', 'LI-284', 'MW252', '%', 'Utility T-281~4 LEVEL'),
  ('Utility', 'V-281', 'MW253', '', 'Utility T-281~4 Value'),
  ('Utility', 'V-282', 'MW254', '', 'Utility T-281~4 Value'),
  ('Utility', 'V-283', 'MW255', '', 'Utility T-281~4 Value'),
  ('Utility', 'V-284', 'MW256', '', 'Utility T-281~4 Value'),
  ('Utility', 'P-281', 'MW257', '', 'Utility T-281~4 Pump'),
  ('Utility', 'P-282', 'MW258', '', 'Utility T-281~4 Pump'),
  ('Utility', 'P-283', 'MW259', '', 'Utility T-281~4 Pump'),
  ('Utility', 'P-284', 'MW260', '', 'Utility T-281~4 Pump'),
  ('Utility', 'VP-261', 'MW261', '', 'Utility VaccumPump'),
  ('Utility', 'VP-262', 'MW262', '', 'Utility VaccumPump'),
  ('Utility', 'PI-621', 'MW263', 'kPa', 'Utility VaccumPump'),
  ('Utility', 'FA-255', 'MW264', '', 'Utility scrubber'),
  ('Utility', 'P-255A', 'MW265', '', 'Utility scrubber'),
  ('Utility', 'P-255B', 'MW266', '', 'Utility scrubber'),
  ('Utility', 'P021A', 'MW267', '', 'Utility CoolantPump'),
  ('Utility', 'P021B', 'MW268', '', 'Utility CoolantPump'),
  ('Utility', 'P022', 'MW269', '', 'Utility CoolantPump'),
  ('Utility', 'CT-021', 'MW270', '', 'Utility CoolantPump'),
  ('Utility', 'TI511_power', 'MW271', '', 'Utility B-251 ThermalBoiler'),
  ('Utility', 'TI511_PV', 'MW272', '℃', 'Utility B-251 ThermalBoiler'),
  ('Utility', 'TI511_SV', 'MW273', '℃', 'Utility B-251 ThermalBoiler'),
  ('Utility', 'TI521_power', 'MW274', '', 'Utility B-252 ThermalBoiler'),
  ('Utility', 'TI521_PV', 'MW275', '℃', 'Utility B-252 ThermalBoiler'),
  ('Utility', 'TI521_SV', 'MW276', '℃', 'Utility B-252 ThermalBoiler'),
  ('Utility', 'PV511_PV', 'MW277', 'kPa', 'Utility PV-511 ThermalBoilerPress'),
  ('Utility', 'PV511_SV', 'MW278', 'kPa', 'Utility PV-511 ThermalBoilerPress'),
  ('Utility', 'TI-211', 'MW279', '℃', 'Utility CoolantTemperature');
