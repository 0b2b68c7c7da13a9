-- ObveVel database schema (T-SQL, SQL Server 2012+).
-- The database the code in src/ expects: every table, column, view, procedure and function its
-- SQL and its typed data sets name, plus one administrator user and the few rows the screens
-- need to be usable from empty.
-- Every statement stands in its own batch, ended by a line holding only GO.
--
-- Ids: a table whose ids the code computes (DBProcess.NewId = max(id)+1) has a plain int key;
-- a table the code inserts into without an id has an identity key.
--
-- Names joined (read under one name, written under another):
--   * Treatment plans: detilspation writes them to pdfdr (INSERT, UPDATE, IDENT_CURRENT) and
--     lists, loads and deletes them from Toothplan, and shows them from treatmentplan.
--     Toothplan is the table (the code DELETEs from it and runs ALTER TABLE on it); pdfdr and
--     treatmentplan are single-table views over it, so a saved plan is the one listed, loaded
--     and deleted.
--   * Doctors: frm_doctors writes them to doctor (num, nam); the pick lists, drName and the
--     prescription header read them from dr (id, name, ty = 1). dr is a view over doctor.
-- pdfdr (INSERT, UPDATE) is written through: SQL Server takes INSERT and
-- UPDATE on a view over one table whose columns are plain base columns.

-- Users: login, edadat02 (employees), user.id / user.Permetion, Session.UserID.
-- password = uppercase hex SHA-256 of the UTF-8 password (AppHelpers.HashPassword); type '0'..'4'.

CREATE TABLE [dbo].[users] (
    code int IDENTITY(1,1) PRIMARY KEY,
    name nvarchar(50) NULL,
    password nvarchar(64) NULL,
    type nvarchar(2) NULL,
    Permetion nvarchar(200) NULL
)
GO

-- Patients (also written patient): detilspation, pations (MR), frm_Prescription,
-- LabAccountForm / frm_hsab_* pick lists, frm_reports, MediName, prwe_edit.
-- MR must be numeric (pations does int.Parse on it): 0 by default; an INSERT that names MR
-- with NULL (a command builder over "select *" does) stores NULL, so such a writer gives it 0.

CREATE TABLE [dbo].[Patient] (
    id int IDENTITY(1,1) PRIMARY KEY,
    name nvarchar(100) NULL,
    phone nvarchar(50) NULL,
    mobile nvarchar(50) NULL,
    email nvarchar(100) NULL,
    address nvarchar(200) NULL,
    Phone_number nvarchar(50) NULL,
    MR int NULL DEFAULT 0
)
GO

-- Doctors: frm_doctors (read by position: num, nam, address, phone, nsbh, pass, nsh),
-- Insert_doctors / updateDoctor, CalculationForm(Alt), frm_doctors_hsab. nsh = 1: account stopped.
-- No column of doctor may be named id, date1, period, confirm, nam2, rat or refday: the
-- statement queries of frm_doctors_hsab use those unqualified next to doctor.

CREATE TABLE [dbo].[doctor] (
    num int IDENTITY(1,1) PRIMARY KEY,
    nam nvarchar(100) NULL,
    address nvarchar(200) NULL,
    phone nvarchar(50) NULL,
    nsbh nvarchar(50) NULL,
    pass nvarchar(50) NULL,
    nsh bit NOT NULL DEFAULT 0
)
GO

-- Safes (cash boxes): combos in CalculationForm and frm_doctors_hsab (value num, text nm).

CREATE TABLE [dbo].[safe] (
    num int PRIMARY KEY,
    nm nvarchar(100) NULL,
    aktive bit NULL DEFAULT 1
)
GO

-- Doctor account entries: frm_doctors_hsab (statement, report), CalculationForm (adds rows by
-- ordinal: [0] = grid cell 6, [1] = cell 0, [2] = cell 2, [3] = cell 3, [4] = cell 5).
-- The first five columns are those ordinals: doctor, amount, description, date, ratio; the
-- identity key follows them, so the command builder leaves it out of the INSERT.
-- refday lets frm_doctors_hsab's join "itm1 on refday=hesaapday.id" resolve (itm1 has no
-- refday of its own).

CREATE TABLE [dbo].[hesaapday] (
    doctor int NULL,
    num decimal(18,2) NULL,
    nam nvarchar(200) NULL,
    date1 date NULL,
    ratio float NULL,
    id int IDENTITY(1,1) PRIMARY KEY,
    period nvarchar(50) NULL,
    confirm int NULL DEFAULT 0,
    nam2 nvarchar(100) NULL,
    rat decimal(18,2) NULL,
    details2 nvarchar(200) NULL,
    larg nvarchar(50) NULL,
    refday int NULL
)
GO

-- Doctor account adjustments: frm_doctors_hsab (sum of rat*(1-haz), by days, by refday),
-- CalculationFormAlt (adds rows by ordinal [0]..[4] = grid cells 6, 0, 2, 3, 5:
-- doctor, rat, days, refday, haz).

CREATE TABLE [dbo].[hesaapday2] (
    doctor int NULL,
    rat decimal(18,2) NULL,
    days int NULL,
    refday int NULL,
    haz float NULL,
    id int IDENTITY(1,1) PRIMARY KEY
)
GO

-- Cash box movements (st '+' / '-', ty 31 = doctor payment against hesaapday.id = numday).

CREATE TABLE [dbo].[sandoak] (
    id int IDENTITY(1,1) PRIMARY KEY,
    rat decimal(18,2) NULL,
    numday int NULL,
    st nvarchar(1) NULL,
    ty int NULL,
    doctor int NULL
)
GO

-- Report settings row(s) for the Drqadwaiday report (select * from sett).

CREATE TABLE [dbo].[sett] (
    id int PRIMARY KEY,
    name nvarchar(100) NULL,
    address nvarchar(200) NULL,
    phone nvarchar(50) NULL
)
GO

-- tor / aqsat: frm_doctors_hsab report DataSet2 (tor left join hesaapday left join aqsat).
-- Neither may hold rat, period, doctor, larg or details2 (used unqualified there).

CREATE TABLE [dbo].[tor] (
    IDTor int IDENTITY(1,1) PRIMARY KEY,
    idsanad int NULL
)
GO

CREATE TABLE [dbo].[aqsat] (
    id int IDENTITY(1,1) PRIMARY KEY,
    num int NULL,
    cod int NULL,
    date1 date NULL,
    ksat decimal(18,2) NULL,
    dfa decimal(18,2) NULL
)
GO

-- Vouchers / invoices: DataViewForm (grid saved through a command builder; key num),
-- deleteInvTrans.

CREATE TABLE [dbo].[sanad1] (
    num int IDENTITY(1,1) PRIMARY KEY,
    nm nvarchar(100) NULL,
    date1 date NULL,
    inv nvarchar(50) NULL,
    tot decimal(18,2) NULL,
    noa nvarchar(10) NULL,
    ty int NULL,
    du int NULL DEFAULT 0
)
GO

-- Movements (lab / doctor account): LabAccountForm. mplg = patient id, dr and tr = doctor ids.

CREATE TABLE [dbo].[mklst] (
    id int IDENTITY(1,1) PRIMARY KEY,
    tm time NULL,
    a1 decimal(18,2) NULL,
    mplg int NULL,
    dr int NULL,
    tr int NULL,
    del int NULL DEFAULT 0,
    dt date NULL,
    ty int NULL,
    drf int NULL DEFAULT 0
)
GO

-- Services of a movement: LabAccountForm (frm_lap_hsab2_Eng). No tm column (tm is used
-- unqualified in that join).

CREATE TABLE [dbo].[st_serv] (
    id int IDENTITY(1,1) PRIMARY KEY,
    mklstid int NULL,
    serv_id int NULL
)
GO

-- Shades / labs (also written lapilla): frm_shade, frm_reports.

CREATE TABLE [dbo].[Lapilla] (
    id int IDENTITY(1,1) PRIMARY KEY,
    LapName nvarchar(100) NULL
)
GO

-- Lab orders: frm_reports. nsbh = '<Lapilla id>-...'.

CREATE TABLE [dbo].[o_p] (
    id int IDENTITY(1,1) PRIMARY KEY,
    nsbh nvarchar(100) NULL,
    dt date NULL,
    tm time NULL,
    dr int NULL,
    drf int NULL DEFAULT 0,
    findid int NULL DEFAULT 0,
    mplg int NULL
)
GO

-- Medicines (also written Medicine): frm_Medicnie, frm_Prescription.
-- The typed set instock.medicine adds (ID, Name, Active_ingredients, dose_adult, effect) =
-- AddmedicineRow(id, name, descr, dose, effect). ID comes from DBProcess.NewId("medicine").

CREATE TABLE [dbo].[medicine] (
    ID int PRIMARY KEY,
    Name nvarchar(200) NULL,
    Active_ingredients nvarchar(500) NULL,
    Warnings nvarchar(500) NULL,
    dose_adult nvarchar(200) NULL,
    effect nvarchar(500) NULL
)
GO

-- Prescription lines: frm_Prescription. Columns in the order of the typed set's
-- instock.n_p.AddParameters(id, instruction, duration, medName, medId, fid, dose):
-- id, n_d, n_e, Medname, medid, fid, n_c. id comes from DBProcess.NewId("n_p").

CREATE TABLE [dbo].[n_p] (
    id int PRIMARY KEY,
    n_d nvarchar(500) NULL,
    n_e float NULL,
    Medname nvarchar(200) NULL,
    medid int NULL,
    fid int NULL,
    n_c nvarchar(200) NULL
)
GO

-- Prescription headers: frm_Prescription (latest ID; mplg = patient id, dr = doctor id).

CREATE TABLE [dbo].[mklst_p] (
    ID int IDENTITY(1,1) PRIMARY KEY,
    mplg int NULL,
    dr int NULL,
    comm nvarchar(max) NULL
)
GO

-- Items / parameters: frm_items. The INSERT lists no columns: values (code, nam, ser, had)
-- go to KaoCode, name, Last, had in this order after the identity key.

CREATE TABLE [dbo].[items] (
    id int IDENTITY(1,1) PRIMARY KEY,
    KaoCode nvarchar(50) NULL,
    name nvarchar(200) NULL,
    Last decimal(18,2) NULL,
    had nvarchar(50) NULL
)
GO

-- frm_hsab_msrofat (Drawing.st_aluamlia.Addst_aluamliaRow): columns in the typed row's order
-- (id, a1, mplg = patient id, dr = doctor id, txt1, txt2, userid, dt), the names the typed
-- set (Drawing.cs) inserts by. id from DBProcess.NewId("st_aluamlia").

CREATE TABLE [dbo].[st_aluamlia] (
    id int PRIMARY KEY,
    a1 float NULL,
    mplg int NULL,
    dr int NULL,
    txt1 float NULL,
    txt2 float NULL,
    userid int NULL,
    dt date NULL
)
GO

-- frm_hsab_shera (Drawing.st_Shera.Addst_SheraRow): columns in the typed row's order
-- (id, a1, mplg = patient id, dr = doctor id, txt1, txt2, userid, dt), the names the typed
-- set (Drawing.cs) inserts by. id from DBProcess.NewId("st_Shera").

CREATE TABLE [dbo].[st_Shera] (
    id int PRIMARY KEY,
    a1 float NULL,
    mplg int NULL,
    dr int NULL,
    txt1 float NULL,
    txt2 float NULL,
    userid int NULL,
    dt date NULL
)
GO

-- Treatment plans (detilspation). The table behind pdfdr and treatmentplan.
-- date is a date: a plan saved through pdfdr with DateTime.Now keeps only its day, which is
-- what lap's  date='yyyy-MM-dd'  filter matches. dpid = user.id of whoever saved it (pdfdr.wdoctor,
-- text because user.id's type is the login code's choice),
-- tname = the plan type (pdfdr.type), content = the plan text (pdfdr.text).

CREATE TABLE [dbo].[Toothplan] (
    id int IDENTITY(1,1) PRIMARY KEY,
    [date] date NULL,
    dpid nvarchar(50) NULL,
    patientid int NULL,
    tname nvarchar(100) NULL,
    content nvarchar(max) NULL,
    title nvarchar(100) NULL,
    name nvarchar(100) NULL,
    phone nvarchar(50) NULL,
    mobile nvarchar(50) NULL,
    email nvarchar(100) NULL,
    description nvarchar(max) NULL,
    week1 nvarchar(max) NULL,
    week2 nvarchar(max) NULL,
    week3 nvarchar(max) NULL,
    week4 nvarchar(max) NULL,
    week5 nvarchar(max) NULL,
    week6 nvarchar(max) NULL,
    week7 nvarchar(max) NULL,
    week8 nvarchar(max) NULL,
    week9 nvarchar(max) NULL,
    week10 nvarchar(max) NULL,
    week11 nvarchar(max) NULL,
    week12 nvarchar(max) NULL,
    week13 nvarchar(max) NULL,
    week14 nvarchar(max) NULL,
    week15 nvarchar(max) NULL,
    week16 nvarchar(max) NULL,
    week17 nvarchar(max) NULL,
    week18 nvarchar(max) NULL,
    week19 nvarchar(max) NULL,
    week20 nvarchar(max) NULL,
    week21 nvarchar(max) NULL,
    week22 nvarchar(max) NULL,
    week23 nvarchar(max) NULL,
    week24 nvarchar(max) NULL,
    week25 nvarchar(max) NULL,
    week26 nvarchar(max) NULL,
    week27 nvarchar(max) NULL,
    week28 nvarchar(max) NULL,
    week29 nvarchar(max) NULL,
    week30 nvarchar(max) NULL,
    week31 nvarchar(max) NULL,
    week32 nvarchar(max) NULL
)
GO

-- Tooth images per patient (detilspation.tothe): datepdf = folder path with a drive prefix.

CREATE TABLE [dbo].[Act] (
    id int IDENTITY(1,1) PRIMARY KEY,
    tooth int NULL,
    patientid int NULL,
    datepdf nvarchar(260) NULL
)
GO

-- A treatment of one tooth: Form2 adds it, TOTH lists it, Pay_TH sums its prices
-- (opened from the pations chart; patientid = Class2.id).

CREATE TABLE [dbo].[ToothTreatment] (
    id int IDENTITY(1,1) PRIMARY KEY,
    patientid int NULL,
    tooth int NULL,
    treatment nvarchar(200) NULL,
    price float NULL,
    [date] datetime NULL
)
GO

-- A payment of a visitor: payment adds it, Pay_TH lists and sums it (patientid = Class2.id).

CREATE TABLE [dbo].[ToothPayment] (
    id int IDENTITY(1,1) PRIMARY KEY,
    patientid int NULL,
    amount float NULL,
    [date] datetime NULL,
    notes nvarchar(500) NULL
)
GO

-- Message queue (WhatsApp.cs; typed set MobileMesages: MsgID, Phone, Message, Status,
-- timestamp, Otherip, in this order). Status '0' = pending (inserts never set it).

CREATE TABLE [dbo].[MobileMesages] (
    MsgID int IDENTITY(1,1) PRIMARY KEY,
    Phone nvarchar(200) NULL,
    Message nvarchar(max) NULL,
    Status nvarchar(10) NULL DEFAULT '0',
    [timestamp] nvarchar(50) NULL,
    Otherip nvarchar(50) NULL
)
GO

-- Device status frames (WhatsApp.cs timer4).

CREATE TABLE [dbo].[MobileStt] (
    id int IDENTITY(1,1) PRIMARY KEY,
    StatusType nvarchar(max) NULL
)
GO

-- Bookings / follow-ups listed in WhatsApp (status 1 / 0; '#' marks in تنبيه / ملاحظات).

CREATE TABLE [dbo].[wait] (
    id int IDENTITY(1,1) PRIMARY KEY,
    [الاسم] nvarchar(100) NULL,
    [الرقم] nvarchar(50) NULL,
    [تنبيه] nvarchar(500) NULL,
    [ملاحظات] nvarchar(500) NULL,
    status int NULL DEFAULT 0
)
GO

-- Daily expenses (msrofat form; makkaDataSet.msrofat through msrofatTableAdapter):
-- id, tsnef (category), byan (statement), srf (amount), nooan (currency), mplg (receiver),
-- tarikh (date), not (notes), idts (category id).

CREATE TABLE [dbo].[msrofat] (
    id int IDENTITY(1,1) PRIMARY KEY,
    tsnef nvarchar(50) NULL,
    byan nvarchar(200) NULL,
    srf float NULL,
    nooan nvarchar(50) NULL,
    mplg nvarchar(100) NULL,
    tarikh date NULL,
    [not] nvarchar(500) NULL,
    idts int NULL
)
GO

-- makkaDataSet's second table (mozfBindingSource, DataMember "mozf"): employees.

CREATE TABLE [dbo].[mozf] (
    id int IDENTITY(1,1) PRIMARY KEY,
    name nvarchar(100) NULL
)
GO

-- Salary settlement (frm_hsab_mortb), one row per salary number.
-- Numbers default to 0: the form converts them with Convert.ToDouble / ToInt64.

CREATE TABLE [dbo].[hsab] (
    id int IDENTITY(1,1) PRIMARY KEY,
    [رقم_المرتب] bigint NULL,
    [له] float NULL DEFAULT 0,
    [لم] float NULL DEFAULT 0,
    [الخصم] float NULL DEFAULT 0,
    [المخزن] float NULL DEFAULT 0,
    [المستحق] float NULL DEFAULT 0
)
GO

-- Daily consumption (esthlak: after_order lists and filters it, esthlak_edit edits a row,
-- SqlCmd.De_Estlak deletes one). mplg (amount) is summed by the screen: 0 by default.

CREATE TABLE [dbo].[estlak] (
    id int IDENTITY(1,1) PRIMARY KEY,
    cod int NULL,
    snf nvarchar(100) NULL,
    byan nvarchar(200) NULL,
    dd float NULL DEFAULT 0,
    nesba float NULL DEFAULT 0,
    mplg float NOT NULL DEFAULT 0,
    dst nvarchar(100) NULL,
    tarikh date NULL
)
GO

-- Settlement records of a salary (hsab.رقم_المرتب = mortb_id): SqlCmd.add_hsbat_mortb adds
-- one, texthttt2.dar2 writes what remains due (dena); mp lists them (dvmrz1).

CREATE TABLE [dbo].[hsabat_mortb] (
    id int IDENTITY(1,1) PRIMARY KEY,
    mortb_id bigint NULL,
    from_date date NULL,
    dena float NULL DEFAULT 0
)
GO

-- Currencies and rate history (frm_Currencies; it creates both tables itself only when missing).
-- Column order as its own CREATE TABLE (ItemArray[2] = النسبة), plus المتغيرات, which its
-- query filters on ("المتغيرات not like '%<1>%'"): '' by default, so that filter passes.

CREATE TABLE [dbo].[العملات] (
    id int IDENTITY(1,1) PRIMARY KEY,
    [النوع] nvarchar(50) NULL,
    [النسبة] float NULL,
    tarms nvarchar(50) NULL,
    ttime time NULL,
    tarekh date NULL,
    useracc nvarchar(50) NULL,
    co_id int NULL,
    mtag_id int NULL,
    user_id int NULL,
    [المتغيرات] nvarchar(200) NULL DEFAULT N''
)
GO

CREATE TABLE [dbo].[دليل_النسبة] (
    id int IDENTITY(1,1) PRIMARY KEY,
    [النوع] nvarchar(50) NULL,
    [النسبة] float NULL,
    user_id nvarchar(50) NULL,
    tarkh date NULL
)
GO

-- Tables named by AppHelpers' helpers (selectdv / selectrow / color25 / Set_Ver_DB /
-- del_row_mk), with the columns their SQL names. Set_Ver_DB reads it as
-- [E_edarh].[dbo].[التحديث_الاصليه] and creates it there only when missing.

CREATE TABLE [dbo].[مرتبات] (
    id int IDENTITY(1,1) PRIMARY KEY,
    [كود_المرتب] nvarchar(50) NULL,
    [الطبيب_المحول_اليه] nvarchar(100) NULL,
    [الرصيد] decimal(18,2) NULL
)
GO

CREATE TABLE [dbo].[مريض_مرتب] (
    id int IDENTITY(1,1) PRIMARY KEY,
    [كود_المرتب] nvarchar(50) NULL
)
GO

CREATE TABLE [dbo].[مركز_التكلفه] (
    id int IDENTITY(1,1) PRIMARY KEY,
    [الكود] nvarchar(50) NULL
)
GO

CREATE TABLE [dbo].[التحديث_الاصليه] (
    ID int IDENTITY(1,1) PRIMARY KEY,
    [الاصدار] nvarchar(50) NULL,
    [التاريخ] date NULL,
    [الملاحظات] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[مخزن_بيانات] (
    [الكود] int PRIMARY KEY
)
GO

CREATE TABLE [dbo].[المشتريات] (
    id int IDENTITY(1,1) PRIMARY KEY,
    [المخزن_id] int NULL
)
GO

-- pdfdr: what detilspation saves a plan into (INSERT text..wdoctor, INSERT week1..week32,
-- IDENT_CURRENT('pdfdr'), UPDATE week1..week32 WHERE id = that value). A single-table view
-- over Toothplan with distinct base columns, so SQL Server takes INSERT and UPDATE on it and
-- IDENT_CURRENT returns Toothplan's identity.

CREATE VIEW [dbo].[pdfdr] AS
SELECT id, content AS [text], title, patientid, name, phone, mobile, email, [date], description,
    tname AS [type], dpid AS wdoctor,
    week1, week2, week3, week4, week5, week6, week7, week8, week9, week10, week11, week12, week13, week14, week15, week16, week17, week18, week19, week20, week21, week22, week23, week24, week25, week26, week27, week28, week29, week30, week31, week32
FROM [dbo].[Toothplan]
GO

-- treatmentplan: detilspation's grid of a patient's plans (WHERE id = patient id).

CREATE VIEW [dbo].[treatmentplan] AS
SELECT [date], patientid AS id, dpid AS doctor, phone, tname
FROM [dbo].[Toothplan]
GO

-- dr: the doctors as the pick lists, drName and mklst_p read them (ty = 1: doctor).

CREATE VIEW [dbo].[dr] AS
SELECT num AS id, nam AS name, 1 AS ty
FROM [dbo].[doctor]
GO

-- drName(id): a doctor's name (mklst.dr / mklst.tr / o_p.dr). LabAccountForm, frm_reports.

CREATE FUNCTION dbo.drName(@id int) RETURNS nvarchar(100) AS BEGIN RETURN (SELECT name FROM dr WHERE id = @id) END
GO

-- MediName(id): a patient's name (mklst.mplg). LabAccountForm.

CREATE FUNCTION dbo.MediName(@id int) RETURNS nvarchar(100) AS BEGIN RETURN (SELECT name FROM Patient WHERE id = @id) END
GO

-- frm_doctors: parameters as it sets them in SpCollection.

CREATE PROCEDURE Insert_doctors @nam nvarchar(100), @add nvarchar(200), @nsbh nvarchar(50), @phone nvarchar(50), @pass nvarchar(50), @nsht bit AS
BEGIN
    INSERT INTO doctor (nam, address, nsbh, phone, pass, nsh) VALUES (@nam, @add, @nsbh, @phone, @pass, @nsht)
END
GO

CREATE PROCEDURE updateDoctor @id int, @nam nvarchar(100), @add nvarchar(200), @phone nvarchar(50), @nsbh nvarchar(50), @pass nvarchar(50), @nsht bit AS
BEGIN
    UPDATE doctor SET nam = @nam, address = @add, phone = @phone, nsbh = @nsbh, pass = @pass, nsh = @nsht WHERE num = @id
END
GO

-- DataViewForm: deletes the voucher num = @id of kind @noa / @ty. @st (the sign, '-') is
-- accepted as the caller sends it; no table here keeps a sign for a voucher.

CREATE PROCEDURE deleteInvTrans @id int, @noa nvarchar(10), @st nvarchar(10), @ty int AS
BEGIN
    DELETE FROM sanad1 WHERE num = @id AND noa = @noa AND ty = @ty
END
GO

-- The administrator (name admin, password admin).

INSERT INTO users (name, password, type, Permetion) VALUES (N'admin', N'8C6976E5B5410415BDE908BD4DEE15DFB167A9C873FC4BB8A81F6F2AB448A918', N'0', N'Full')
GO

-- One active safe: nothing in the program adds safes, and the doctor account screens
-- (frm_doctors_hsab, CalculationForm) need one to choose.

INSERT INTO safe (num, nm, aktive) VALUES (1, N'الخزنة الرئيسية', 1)
GO

-- One base currency: frm_Currencies has no way to add one.

INSERT INTO [العملات] ([النوع], [النسبة], [المتغيرات]) VALUES (N'ليرة سورية', 1, N'')
GO
