-- MT00 stock inquiry: schema. Every statement can run again on a loaded database.

create table if not exists el00h (
	el_no varchar(30) primary key,
	el_name varchar(100),
	el_size varchar(100),
	el_invid varchar(20),
	el_unit varchar(10),
	el_unit1 varchar(10),
	ma_no varchar(20),
	mt_area varchar(20),
	el_source varchar(20),
	el_ub numeric(18,4),
	el_safe numeric(18,4)
);

create table if not exists mt00h (
	guid varchar(36) primary key default gen_random_uuid()::text,
	el_no varchar(30) not null unique references el00h (el_no),
	mt_whno varchar(20),
	mt_date date,
	mt_tpqty numeric(18,4) not null default 0,
	mt_iqc numeric(18,4) not null default 0,
	mt_rea numeric(18,4) not null default 0,
	mt_qty numeric(18,4) not null default 0,
	mt_oem numeric(18,4) not null default 0,
	mt_osqty numeric(18,4) not null default 0,
	mt_bdqty numeric(18,4) not null default 0,
	mt_wait numeric(18,4) not null default 0,
	mt_wipqty numeric(18,4) not null default 0,
	mt_fqc numeric(18,4) not null default 0,
	mt_bkqty numeric(18,4) not null default 0,
	mt_brw numeric(18,4) not null default 0,
	mt_appl numeric(18,4) not null default 0,
	mt_prqty numeric(18,4) not null default 0,
	mt_odqty numeric(18,4) not null default 0,
	mt_way numeric(18,4) not null default 0,
	mt_loss numeric(18,4) not null default 0,
	mt_que numeric(18,4) not null default 0,
	mt_saqty numeric(18,4) not null default 0
);

create or replace view vw_mt00h as
select h.*, e.el_name, e.el_size,
	e.el_invid as r_el_invid, e.el_unit as r_el_unit, e.el_unit1 as r_el_unit1,
	concat_ws(' ', e.el_name, e.el_size) as r_el_name, e.ma_no as r_ma_no, e.mt_area as r_mt_area,
	e.el_source as r_el_source, e.el_ub as r_el_ub, e.el_safe as r_el_safe
from mt00h h
join el00h e on e.el_no = h.el_no;

create table if not exists mt00d1 (
	guid varchar(36) primary key default gen_random_uuid()::text,
	el_no varchar(30) not null,
	mt_whno varchar(20),
	mt_area varchar(20),
	mt_qty numeric(18,4) not null default 0
);

create table if not exists mt00d40 (
	guid varchar(36) primary key default gen_random_uuid()::text,
	el_no varchar(30) not null,
	mt_area varchar(20),
	mt_barcode varchar(50),
	mt_qty numeric(18,4) not null default 0
);

create table if not exists sys_formctrl (
	form_no varchar(30) not null,
	ctrl_name varchar(100),
	ctrl_text varchar(200)
);
