-- Norrodex database (SQLite): created as db.sqlite3 beside the exe when it is missing.
CREATE TABLE user_info (
  idx INTEGER PRIMARY KEY AUTOINCREMENT,
  userid TEXT NOT NULL UNIQUE,
  name TEXT DEFAULT '',
  phonenum TEXT DEFAULT '',
  Email TEXT DEFAULT '',
  dateofreg TEXT DEFAULT '',
  password TEXT DEFAULT '',
  permission TEXT DEFAULT ''
);
INSERT INTO user_info (userid, name, dateofreg, password, permission) VALUES ('admin', 'Administrador', date('now'), 'admin', '관리자');

CREATE TABLE 인원_목록 (
  idx INTEGER PRIMARY KEY AUTOINCREMENT,
  아이디 TEXT DEFAULT '',
  성명 TEXT DEFAULT '',
  핸드폰 TEXT DEFAULT '',
  전화번호 TEXT DEFAULT '',
  나이 TEXT DEFAULT '',
  성별 TEXT DEFAULT '',
  주소 TEXT DEFAULT '',
  Comments TEXT DEFAULT '',
  등록일 TEXT DEFAULT '',
  생년월일 TEXT DEFAULT '',
  구분 TEXT DEFAULT '고객',
  삭제예약 INTEGER DEFAULT 0
);

CREATE TABLE diary_list (
  idx INTEGER PRIMARY KEY AUTOINCREMENT,
  아이디 TEXT DEFAULT '',
  SN TEXT DEFAULT '',
  No INTEGER DEFAULT 0,
  DataTime TEXT DEFAULT '',
  Meal TEXT DEFAULT '',
  `Pre/Post` TEXT DEFAULT '',
  Value REAL DEFAULT 0,
  target_min REAL DEFAULT 0,
  target_max REAL DEFAULT 0,
  flag TEXT DEFAULT '',
  kind TEXT DEFAULT '',
  ext TEXT DEFAULT '',
  Unit TEXT DEFAULT '',
  삭제예약 INTEGER DEFAULT 0,
  ValueResult INTEGER DEFAULT 0
);

CREATE TABLE diary_list_temp (
  idx INTEGER PRIMARY KEY AUTOINCREMENT,
  아이디 TEXT DEFAULT '',
  SN TEXT DEFAULT '',
  No INTEGER DEFAULT 0,
  DataTime TEXT DEFAULT '',
  Meal TEXT DEFAULT '',
  `Pre/Post` TEXT DEFAULT '',
  Value REAL DEFAULT 0,
  target_min REAL DEFAULT 0,
  target_max REAL DEFAULT 0,
  flag TEXT DEFAULT '',
  kind TEXT DEFAULT '',
  ext TEXT DEFAULT '',
  Unit TEXT DEFAULT '',
  삭제예약 INTEGER DEFAULT 0,
  ValueResult INTEGER DEFAULT 0
);

CREATE TABLE target_range (
  idx INTEGER PRIMARY KEY AUTOINCREMENT,
  아이디 TEXT DEFAULT '',
  날짜 TEXT DEFAULT '',
  Break_Pre_min TEXT DEFAULT '', Break_Pre_max TEXT DEFAULT '',
  Break_Post_min TEXT DEFAULT '', Break_Post_max TEXT DEFAULT '',
  Lunch_Pre_min TEXT DEFAULT '', Lunch_Pre_max TEXT DEFAULT '',
  Lunch_Post_min TEXT DEFAULT '', Lunch_Post_max TEXT DEFAULT '',
  Dinner_Pre_min TEXT DEFAULT '', Dinner_Pre_max TEXT DEFAULT '',
  Dinner_Post_min TEXT DEFAULT '', Dinner_Post_max TEXT DEFAULT '',
  Night_min TEXT DEFAULT '', Night_max TEXT DEFAULT '',
  Pre_meal_min REAL DEFAULT 0, Pre_meal_max REAL DEFAULT 0,
  Post_meal_min REAL DEFAULT 0, Post_meal_max REAL DEFAULT 0,
  NightS_min REAL DEFAULT 0, NightS_max REAL DEFAULT 0,
  Normal_min REAL DEFAULT 0, Normal_max REAL DEFAULT 0,
  HH_min REAL DEFAULT 0, HH_max REAL DEFAULT 0,
  Dia_Type TEXT DEFAULT '',
  Glu_Unit TEXT DEFAULT 'mg/dL'
);

CREATE TABLE target_range_default (
  idx INTEGER PRIMARY KEY AUTOINCREMENT,
  아이디 TEXT DEFAULT '',
  날짜 TEXT DEFAULT '',
  Break_Pre_min TEXT DEFAULT '', Break_Pre_max TEXT DEFAULT '',
  Break_Post_min TEXT DEFAULT '', Break_Post_max TEXT DEFAULT '',
  Lunch_Pre_min TEXT DEFAULT '', Lunch_Pre_max TEXT DEFAULT '',
  Lunch_Post_min TEXT DEFAULT '', Lunch_Post_max TEXT DEFAULT '',
  Dinner_Pre_min TEXT DEFAULT '', Dinner_Pre_max TEXT DEFAULT '',
  Dinner_Post_min TEXT DEFAULT '', Dinner_Post_max TEXT DEFAULT '',
  Night_min TEXT DEFAULT '', Night_max TEXT DEFAULT '',
  Pre_meal_min REAL DEFAULT 0, Pre_meal_max REAL DEFAULT 0,
  Post_meal_min REAL DEFAULT 0, Post_meal_max REAL DEFAULT 0,
  NightS_min REAL DEFAULT 0, NightS_max REAL DEFAULT 0,
  Normal_min REAL DEFAULT 0, Normal_max REAL DEFAULT 0,
  HH_min REAL DEFAULT 0, HH_max REAL DEFAULT 0,
  Dia_Type TEXT DEFAULT '',
  Glu_Unit TEXT DEFAULT 'mg/dL'
);
INSERT INTO target_range_default (
  아이디, 날짜,
  Break_Pre_min, Break_Pre_max, Break_Post_min, Break_Post_max,
  Lunch_Pre_min, Lunch_Pre_max, Lunch_Post_min, Lunch_Post_max,
  Dinner_Pre_min, Dinner_Pre_max, Dinner_Post_min, Dinner_Post_max,
  Night_min, Night_max,
  Pre_meal_min, Pre_meal_max, Post_meal_min, Post_meal_max,
  NightS_min, NightS_max, Normal_min, Normal_max, HH_min, HH_max,
  Dia_Type, Glu_Unit)
VALUES ('', '2000-01-01',
  '5:00', '7:00', '7:00', '10:00',
  '10:00', '12:00', '12:00', '16:00',
  '16:00', '18:00', '18:00', '21:00',
  '21:00', '5:00',
  70, 130, 70, 180,
  70, 140, 70, 180, 70, 250,
  'Tipo 2', 'mg/dL');
