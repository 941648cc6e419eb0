-- The database of the cafe screen (SQLite). The start runs this file when the database file is missing.
create table SYS_USER (
    id integer primary key autoincrement,
    username text not null unique,
    idnhanvien integer,
    isadmin integer not null default 0
);
-- One row for each user and screen (the screen's Name at run time): the six rights of that screen.
create table SYS_ROLEFORM (
    id integer primary key autoincrement,
    iduser integer not null references SYS_USER(id),
    formname text not null,
    is_view integer not null default 0,
    is_add integer not null default 0,
    is_edit integer not null default 0,
    is_delete integer not null default 0,
    is_print integer not null default 0,
    is_approve integer not null default 0,
    unique (iduser, formname)
);
create table CAFE_KHUVUC (
    id integer primary key autoincrement,
    tenkhuvuc text not null
);
create table CAFE_BAN (
    id integer primary key autoincrement,
    idkhuvuc integer references CAFE_KHUVUC(id),
    madk integer,
    tenban text not null,
    active text
);
create table ERP_SANPHAM (
    id integer primary key autoincrement,
    tenhang text not null
);
create table CAFE_X_SANPHAM (
    id integer primary key autoincrement,
    idbangdulieu integer references ERP_SANPHAM(id),
    locthem integer
);
-- The price list: a product's price is the one of its latest date that has come.
create table CAFE_X_BANGGIA (
    id integer primary key autoincrement,
    idsp integer not null references ERP_SANPHAM(id),
    dongia decimal not null,
    ngayapdung datetime not null
);
create table CAFE_X_PHIEUHANG (
    id integer primary key autoincrement,
    loai integer,
    kyhieu_phieu text,
    ngaylap datetime,
    idnhanvien integer,
    idkhachhang integer,
    idkho integer,
    idphong integer references CAFE_BAN(id),
    ngaygiovao datetime,
    ngaygioden datetime,
    idnguoitao integer,
    idtrangthai integer,
    dukiemdem integer,
    tongtien decimal not null default 0,
    thuevat decimal not null default 0,
    thueck decimal not null default 0,
    tongcong decimal not null default 0,
    LOKHOA text,
    QUANLY text,
    dathanhtoan integer not null default 0,
    isdeleted integer not null default 0
);
create table CAFE_X_PHIEUHANGITEM (
    id integer primary key autoincrement,
    LocThem integer,
    idphieu integer not null references CAFE_X_PHIEUHANG(id),
    idsp integer references ERP_SANPHAM(id),
    ordinal integer,
    soluong decimal,
    dongia decimal,
    thanhtien decimal,
    ptgg decimal,
    tiengiamgia decimal,
    ptthuevat decimal,
    tienthuevat decimal,
    thay_doi_gia integer,
    isdeleted integer not null default 0
);
insert into SYS_USER (username, isadmin) values ('admin', 1);
