-- 房屋出租管理数据库结构（SQL Server 与 MariaDB 均可执行）
CREATE SEQUENCE seq_meter_record START WITH 1 INCREMENT BY 1;
CREATE SEQUENCE seq_peop_flow START WITH 1 INCREMENT BY 1;

CREATE TABLE sys_user (
    user_code nvarchar(20) NOT NULL PRIMARY KEY,
    user_name nvarchar(50),
    user_pwd nvarchar(50),
    is_admin bit NOT NULL DEFAULT 0
);

CREATE TABLE house (
    house_code nvarchar(20) NOT NULL PRIMARY KEY,
    house_name nvarchar(50),
    house_addr nvarchar(100),
    house_rem nvarchar(200),
    house_net decimal(18,2) NOT NULL DEFAULT 0
);

CREATE TABLE room (
    room_code nvarchar(20) NOT NULL PRIMARY KEY,
    room_name nvarchar(50),
    room_tip nvarchar(200),
    house_code nvarchar(20),
    house_name nvarchar(50),
    net decimal(18,2) NOT NULL DEFAULT 0,
    ld decimal(18,2) NOT NULL DEFAULT 0,
    yj decimal(18,2) NOT NULL DEFAULT 0,
    zj decimal(18,2) NOT NULL DEFAULT 0,
    room_state int NOT NULL DEFAULT 0,
    is_net bit NOT NULL DEFAULT 0,
    is_ld bit NOT NULL DEFAULT 0,
    diandj decimal(18,2) NOT NULL DEFAULT 0,
    shuidj decimal(18,2) NOT NULL DEFAULT 0
);

CREATE TABLE meter (
    meter_code nvarchar(20) NOT NULL PRIMARY KEY,
    meter_name nvarchar(50),
    meter_type nvarchar(20),
    meter_level int NOT NULL DEFAULT 0,
    top_code nvarchar(20),
    up_code nvarchar(20),
    meter_realup decimal(18,2) NOT NULL DEFAULT 0,
    meter_up decimal(18,2) NOT NULL DEFAULT 0,
    house_code nvarchar(20),
    house_name nvarchar(50),
    room_code nvarchar(20),
    room_name nvarchar(50),
    meter_rem nvarchar(200),
    is_zb bit NOT NULL DEFAULT 0
);

CREATE TABLE meter_record (
    ID int NOT NULL DEFAULT (NEXT VALUE FOR seq_meter_record) PRIMARY KEY,
    meter_code nvarchar(20),
    meter_name nvarchar(50),
    meter_rec_dd datetime,
    meter_qty int NOT NULL DEFAULT 0,
    meter_rec_type int NOT NULL DEFAULT 0
);

CREATE TABLE check_in (
    in_no nvarchar(20) NOT NULL PRIMARY KEY,
    in_bll_dd datetime,
    house_code nvarchar(20),
    house_name nvarchar(50),
    room_code nvarchar(20),
    room_name nvarchar(50),
    in_dd datetime,
    yj decimal(18,2) NOT NULL DEFAULT 0,
    zj decimal(18,2) NOT NULL DEFAULT 0,
    in_cn nvarchar(50),
    in_cp nvarchar(50),
    in_rem nvarchar(500)
);

CREATE TABLE check_in_meter (
    in_no nvarchar(20) NOT NULL,
    itm int NOT NULL,
    meter_code nvarchar(20),
    meter_name nvarchar(50),
    meter_type nvarchar(20),
    meter_qty int NOT NULL DEFAULT 0,
    meter_dj decimal(18,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (in_no, itm)
);

CREATE TABLE check_out (
    out_no nvarchar(20) NOT NULL PRIMARY KEY,
    out_bll_dd datetime DEFAULT CURRENT_TIMESTAMP,
    out_dd datetime,
    house_code nvarchar(20),
    house_name nvarchar(50),
    room_code nvarchar(20),
    room_name nvarchar(50),
    out_yj decimal(18,2) NOT NULL DEFAULT 0,
    out_dian decimal(18,2) NOT NULL DEFAULT 0,
    out_shui decimal(18,2) NOT NULL DEFAULT 0,
    out_other decimal(18,2) NOT NULL DEFAULT 0,
    out_tq decimal(18,2) NOT NULL DEFAULT 0,
    out_rem nvarchar(500)
);

CREATE TABLE check_out_meter (
    out_no nvarchar(20) NOT NULL,
    itm int NOT NULL,
    meter_code nvarchar(20),
    meter_name nvarchar(50),
    meter_type nvarchar(20),
    meter_qty_last int NOT NULL DEFAULT 0,
    meter_qty_now int NOT NULL DEFAULT 0,
    meter_qty int NOT NULL DEFAULT 0,
    meter_up decimal(18,2) NOT NULL DEFAULT 0,
    meter_amt decimal(18,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (out_no, itm)
);

CREATE TABLE pay (
    pay_no nvarchar(20) NOT NULL PRIMARY KEY,
    pay_dd datetime,
    pay_sum decimal(18,2) NOT NULL DEFAULT 0
);

CREATE TABLE pay_detail (
    pay_no nvarchar(20) NOT NULL,
    pay_itm int NOT NULL,
    pay_thing nvarchar(100),
    pay_up decimal(18,2) NOT NULL DEFAULT 0,
    pay_qty decimal(18,2) NOT NULL DEFAULT 0,
    pay_amt decimal(18,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (pay_no, pay_itm)
);

CREATE TABLE peop_info (
    idcard_no nvarchar(18) NOT NULL PRIMARY KEY,
    peop_name nvarchar(50),
    peop_sex nvarchar(2),
    peop_phone nvarchar(20),
    peop_bd datetime,
    peop_city nvarchar(50),
    peop_img nvarchar(260),
    peop_wp nvarchar(50),
    house_code nvarchar(20),
    house_name nvarchar(50),
    room_code nvarchar(20),
    room_name nvarchar(50),
    state nvarchar(10)
);

CREATE TABLE peop_flow (
    id int NOT NULL DEFAULT (NEXT VALUE FOR seq_peop_flow) PRIMARY KEY,
    idcard_no nvarchar(18),
    flow_dd datetime,
    name nvarchar(50),
    house_code nvarchar(20),
    house_name nvarchar(50),
    room_code nvarchar(20),
    room_name nvarchar(50),
    pf_type nvarchar(10)
);

CREATE TABLE reports (
    pid nvarchar(10) NOT NULL,
    report_no nvarchar(20) NOT NULL PRIMARY KEY,
    report_name nvarchar(50)
);

INSERT INTO sys_user (user_code, user_name, user_pwd, is_admin) VALUES ('admin', N'管理员', 'admin', 1);
