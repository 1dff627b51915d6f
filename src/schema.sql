-- The plainest schema that the program's plain SQL needs, for PostgreSQL (loaded by .ci/db and
-- the tests). Each part of the program keeps its tables under its own heading.

-- core
-- DataSetLoader3 (frm_cfg_mntPrintIP.cs): the printer of a service tag.
CREATE TABLE IF NOT EXISTS cfg_printer (sertag text, serip numeric);

-- shell
-- LoginForm (the users who may log in), UserEditForm (the user table it writes; the statement
-- itself is a hidden text), ReportForm9 (panel transactions and their products).
CREATE TABLE IF NOT EXISTS useradmin (usernr text, password text, departmentnr integer, descriptn text, tag text);
CREATE TABLE IF NOT EXISTS UserData (UserName text, Name text, DepartmentCode text, UsrPwd text);
CREATE TABLE IF NOT EXISTS Trans (PrID integer, PrName text, Qty numeric, PrUnit text, ItemAmount numeric, TrDate timestamp,
    TrType integer, Comment1 text);
CREATE TABLE IF NOT EXISTS Product (PrID integer);

-- reports-a
-- ReportForm2 (rights check), ReportForm3 (account list, balance), ReportForm11 (kitchen report),
-- ReportForm13 (shop header, billed orders and their customers), ReportForm14 (organisation header).
CREATE TABLE IF NOT EXISTS tbl_service_time (uid text, service_time_desc text);
CREATE TABLE IF NOT EXISTS tbl_currency_exchange (id text, service_time text);
CREATE TABLE IF NOT EXISTS base_spr (id serial PRIMARY KEY, name text, value_d text, value_s text);
CREATE TABLE IF NOT EXISTS saldo_o_19 (sd_ac text, od_ac text, c_ac text, kol_ds text, kol_kp text, kol_ds_ac text, kol_kp_ac text);
CREATE TABLE IF NOT EXISTS N_TransactionsTable (id integer);
CREATE TABLE IF NOT EXISTS N_TransactionDetailsTable (id_d integer);
CREATE TABLE IF NOT EXISTS resto_settings (settings_name text, settings_value text, settings_value2 text, settings_value3 text,
    settings_value4 text, settings_value5 text, settings_value6 text, settings_value7 text, settings_value8 bytea);
CREATE TABLE IF NOT EXISTS resto_orders (orders_billno text, lastupdate timestamp, isdeliver boolean, isBilled boolean,
    member_id text);
CREATE TABLE IF NOT EXISTS resto_customer (customer_id text);
CREATE TABLE IF NOT EXISTS DatosOrganizacion (v_razonCial text, v_ruma text, v_direccion text, v_telefonos text,
    v_razonSocial text, v_ciudad text, d_fechaInicio bytea);

-- reports-b
-- DateRangeReportForm (the table it empties, the summary it reads), DateRangeReportForm4 (settings
-- header), ReportForm23 (account movements, account names, firm header; its SQL calls ISNULL, the
-- other servers' name for COALESCE), ReportFilterForm (invoices and their lines).
CREATE TABLE IF NOT EXISTS historia ();
CREATE TABLE IF NOT EXISTS historiaSuma ();
CREATE TABLE IF NOT EXISTS sys_settings (name text, value text);
CREATE OR REPLACE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible
    LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)';
CREATE TABLE IF NOT EXISTS CARI_DVZ_ISLEMLER (DVZ_ISLEM_TIPI text, DVZ_TUTARI numeric, FAT_TARIH timestamp,
    CARI_REF_CODE text, Tarih text, Aciklama text, Evrak_Tarih timestamp, Giden numeric, Gelen numeric);
CREATE TABLE IF NOT EXISTS URUN_CARI_TANIMLARI (CARI_REF_CODE text, URUN_CARI_ADI_R text);
CREATE TABLE IF NOT EXISTS PARAMETER_TANIMLARI (P_ID integer);
CREATE TABLE IF NOT EXISTS FACTURA (FAC_ID integer, FEC_EMISION timestamp, TOTAL numeric, EST text);
CREATE TABLE IF NOT EXISTS DET_FACTURA (FAC_ID integer, CANTIDAD numeric, COSTO_UNID_VEN numeric);

-- records-a
-- RecordEditorForm3 (the payment screen): user level and its delete right, items and their price
-- dates, the system discount and tax limits, invoices, and the button rights (MSTOPTION, CNF3300).
CREATE TABLE IF NOT EXISTS pengguna_user (kode_user text, level text);
CREATE TABLE IF NOT EXISTS pengguna_level (kode_level text, hapus_order_advance integer);
CREATE TABLE IF NOT EXISTS inventori (kodebarang text, namabarang text, satuan text, hrgsatuan double precision,
    hargaj6 double precision, stokbarang double precision, ppn double precision, diskonuangmaks double precision,
    kode_inventori text, nama_inventori text, uom1 text);
CREATE TABLE IF NOT EXISTS inventori_harga (kode_inventori text, berlaku_mulai timestamp);
CREATE TABLE IF NOT EXISTS sistem (diskonmaks double precision, diskonuangmaks double precision,
    ppnpersen double precision, ppnnominal double precision);
CREATE TABLE IF NOT EXISTS faktur (nofaktur text, ispos integer);
CREATE TABLE IF NOT EXISTS MSTOPTION (OptionName text, InitialView text);
CREATE TABLE IF NOT EXISTS CNF3300 (InitialView text, Field1 text, field4 integer, field6 integer, field8 integer,
    field10 integer, field22 integer, Field12 integer, Field13 integer, Field15 integer);

-- records-b
-- RecordPickerForm2 (trips and their guides), LookupPickerForm (suppliers, latest revision each).
CREATE TABLE IF NOT EXISTS in_cstprvl (cstprvcod text, cstprvnom text);
CREATE TABLE IF NOT EXISTS manflete (fletecod integer, fletefec date, tcod text, cstprvcod text, finroutacod text,
    manfleteguiametro numeric, itaobs text);
CREATE TABLE IF NOT EXISTS fin_cliente (clientcod text, clientnom text);
CREATE TABLE IF NOT EXISTS manflete_tarimaind (tarimaindcod text, tarimaindnom text);
CREATE TABLE IF NOT EXISTS manfleteguia (fletecod integer, finroutacod text, clientcod text, tarimaindcod text,
    manfleteguiaviaje boolean, manfleteguiapatio boolean, manfleteguiaoe boolean, manfleteguiaoi boolean,
    manfleteguiaidx boolean, manfleteguiametro numeric);
CREATE SCHEMA IF NOT EXISTS retail;
CREATE TABLE IF NOT EXISTS retail.ms_user (user_id integer, user_nm text);
CREATE TABLE IF NOT EXISTS retail.ms_supplier (supplier_id serial, supplier_cd text, supplier_nm text, supplier_addr1 text,
    product_brand_nm text, top_cd text, status_id integer, user_id integer, update_dt timestamp);

-- items
-- ItemSearchForm (sales of a period, by seller and payment; the user's profile and its right to
-- print, action 35).
CREATE TABLE IF NOT EXISTS leia_perfil (idusuario integer, idperfil integer);
CREATE TABLE IF NOT EXISTS leia_acaoperfil (idperfil integer, idacao integer, exclusao boolean);
CREATE TABLE IF NOT EXISTS leia_venda (idvenda serial PRIMARY KEY, entrada timestamp, mesa text,
    vlrtotal double precision, desconto double precision, acrescimo double precision, taxaserv double precision,
    pagamento text, vendedor text, atraso text, impresso boolean, cancelado boolean, retirar boolean);

-- orders
-- OrderEntryForm (rights, warehouse, next number, stored lines), PurchaseEntryForm (rights,
-- employees, monthly salaries), TransactionForm (rights, transaction, lines), EntryForm (users),
-- RecordPickerForm (the goods receipts OrderEntryForm stores).
CREATE SCHEMA IF NOT EXISTS db_management;
CREATE TABLE IF NOT EXISTS db_management.tb_dbset_orderstyle_to_state (ma_dbset text, enabled integer, state_map text);
CREATE TABLE IF NOT EXISTS db_management.tb_dbset_orderstyle_state (ma text, order_state_ma text, map_access_doc_permission text, allow_view integer, allow_edit integer, allow_cancel integer, allow_addnew integer);
CREATE TABLE IF NOT EXISTS tb_dm_kho (ma_kho text, dien_giai text, dia_chi text, dien_thoai text);
CREATE TABLE IF NOT EXISTS tb_dbset_usersetting (so_ct text);
CREATE TABLE IF NOT EXISTS ACC_NHAP_HANG_HEADER (so_ct_m text, ngay_ct timestamp, ma_nha_cung_cap text, ten_nha_cung_cap text,
    dien_giai text, thanh_tien double precision);
CREATE TABLE IF NOT EXISTS tb_nhap_hang_detail (so_ct text, ma_hang_hoa text, ten_hang_hoa text, so_luong double precision,
    ma_lo text, gia_nhap double precision, chiet_khau double precision, thanh_tien double precision, stt double precision);
CREATE TABLE IF NOT EXISTS tbl_resto_pegawai_fitur_akses (idLogin text, idUsers text);
CREATE TABLE IF NOT EXISTS tbl_resto_users_fitur_akses (idUsers text, insert_ok integer, edit_ok integer, delete_ok integer,
    view_ok integer, comment_ok integer);
CREATE TABLE IF NOT EXISTS tbl_pegawai (kd_pgw text, nama text, jabatan text, tgl_msk timestamp, tgl_klr timestamp,
    modifyWhen timestamp, gaji_pokok double precision, gaji_pagi double precision, gaji_sore double precision, bonus text,
    Jam double precision, keterangan text, kode text, Level text, tpt_lhr text, isActive integer);
CREATE TABLE IF NOT EXISTS tbl_pegawai_bulanan (idUser text, kode text, tgl_gp timestamp, ttl_gp double precision);
CREATE TABLE IF NOT EXISTS tbl_resto_ref_jabatan ();
CREATE TABLE IF NOT EXISTS users_level (kode_users text, ID_LEVEL text);
CREATE TABLE IF NOT EXISTS level_menu (ID_LEVEL text, "ADD" integer, EDIT integer, PRINT integer, CLOSING integer);
CREATE TABLE IF NOT EXISTS sales_cash_bank (NO_TRANS text, NO_REF text, TGL_TRANS timestamp, FROM_ACCOUNT text, TO_ACCOUNT text,
    CITY text, FLEXI_FIELD text, KET_EX text, TAX_INCLUDE integer, MEMO text);
CREATE TABLE IF NOT EXISTS inventory_price (ITEM text, TAX double precision, SPESIAL_DISC double precision);
CREATE TABLE IF NOT EXISTS sales_cash_bank_detail (ITEM text, PRICE double precision, AMOUNT double precision,
    ITEM_DISC double precision, KODE_POST text, DISCOUNT double precision, SEQ integer, MEMO text, ID_INVENTORY text,
    TAX double precision, SPESIAL_DISC double precision, EDIT_PRICE double precision);
CREATE TABLE IF NOT EXISTS sales_cash_bank_detail_temp (NO_TRANS text, NO_REF text, ITEM text, KODE_POST text,
    AMOUNT double precision, QTY double precision, TAX double precision, DISCOUNT double precision, PRICE double precision,
    SEQ integer, STATUS_POST text);
CREATE TABLE IF NOT EXISTS user_positions (id_pos integer);
CREATE TABLE IF NOT EXISTS user_accounts (username text);

-- transfer
-- ImportForm2 (the catalog the CSV rows go to), DataTransferForm (the stock card of an item, read
-- through a function with a column list of its own; the business header of kat 56).
CREATE TABLE IF NOT EXISTS catalog (code text, name text, short_name text, group_name text, unit_name text,
    price double precision, note text);
CREATE OR REPLACE FUNCTION func_lap_kartu_stok(text) RETURNS SETOF record LANGUAGE sql AS
    $$ SELECT NULL::date, ''::varchar(50), ''::varchar(20), 0, ''::varchar(50), 0, 0::real, 0::real, 0::real,
       $1::varchar(20), 0, 0, 0, 0 WHERE false $$;
CREATE TABLE IF NOT EXISTS t_cafe (kat int, nama text, alamat text, kota text, telepon text, fax text, email text,
    npwp text, logo bytea);

-- documents
-- CardBrowserForm (the stored status of the table's order; the prompt text KeyEntryForm reads).
CREATE TABLE IF NOT EXISTS orders (ordtable text, statusco text);
CREATE TABLE IF NOT EXISTS settings (seeust text);
