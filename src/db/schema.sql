-- The database of the transfer-order voucher program: tables, the view columns, the routines, and the
-- catalogue rows the program reads. Sample master data is in tests/data/sample.sql.

-- Settings, texts, users and the voucher type's definitions
CREATE TABLE options (name varchar(32) PRIMARY KEY, val varchar(200));
CREATE TABLE message (id varchar(8) PRIMARY KEY, text_v varchar(200), text_e varchar(200));
CREATE TABLE sysmessage (id varchar(8) PRIMARY KEY, text_v varchar(200), text_e varchar(200));
CREATE TABLE users (user_id integer PRIMARY KEY, user_name varchar(32) UNIQUE, ma_dvcs varchar(8),
    ds_ma_dvcs varchar(200), is_admin boolean NOT NULL DEFAULT false);
-- rights: a comma list of add, edit, delete, print, read (read: sees other users' vouchers)
CREATE TABLE userrights (user_id integer, sysid varchar(16), rights varchar(100), PRIMARY KEY (user_id, sysid));
-- the voucher type: header and line tables, whether ngay_ct is entered (1) or follows ngay_lct,
-- titles, copies, default status and last number
CREATE TABLE dmct (ma_ct varchar(3) PRIMARY KEY, m_ph varchar(16), m_ct varchar(16), m_ngay_ct integer,
    tieu_de_ct varchar(100), tieu_de_ct2 varchar(100), so_lien integer, m_status varchar(1), so_ct varchar(12));
CREATE TABLE dmttct (ma_ct varchar(3), status varchar(1), statusname varchar(50), statusname2 varchar(50),
    PRIMARY KEY (ma_ct, status));
CREATE TABLE dmmagd (ma_ct varchar(3), ma_gd integer, ten_gd varchar(100), ten_gd2 varchar(100), status varchar(1),
    PRIMARY KEY (ma_ct, ma_gd));
CREATE TABLE actions (ma_ct varchar(3), ord integer, name varchar(50), name2 varchar(50), PRIMARY KEY (ma_ct, ord));
CREATE TABLE griddef (ma_ct varchar(3), tbl varchar(16), ord integer, field varchar(32), caption_v varchar(50),
    caption_e varchar(50), width integer, style varchar(16), editable boolean, required boolean,
    PRIMARY KEY (ma_ct, tbl, ord));
CREATE TABLE lookupdef (tbl varchar(16) PRIMARY KEY, code_field varchar(32), name_field varchar(32),
    title_v varchar(100), title_e varchar(100));
CREATE TABLE menu (sysid varchar(16), ord integer, bar_v varchar(100), bar_e varchar(100), method varchar(64),
    PRIMARY KEY (sysid, ord));
CREATE TABLE reports (sysid varchar(16), ord integer, rep_file varchar(64), rep_name varchar(100), rep_name2 varchar(100),
    PRIMARY KEY (sysid, ord));
CREATE TABLE reportvars (sysid varchar(16), name varchar(32), val varchar(200), PRIMARY KEY (sysid, name));
CREATE TABLE voucherdefault (ma_dvcs varchar(8), ma_ct varchar(3), st_recalc integer, ds_kho13 varchar(200),
    PRIMARY KEY (ma_dvcs, ma_ct));

-- Catalogues
CREATE TABLE dmdvcs (ma_dvcs varchar(8) PRIMARY KEY, ten_dvcs varchar(100));
CREATE TABLE dmkho (ma_kho varchar(16) PRIMARY KEY, ten_kho varchar(100), ds_ma_dvcs varchar(200));
CREATE TABLE dmkh (ma_kh varchar(16) PRIMARY KEY, ten_kh varchar(100), dia_chi varchar(200));
CREATE TABLE dmvt (ma_vt varchar(16) PRIMARY KEY, ten_vt varchar(100), dvt varchar(10), tk_vt varchar(16),
    gia_ton integer, sua_tk_vt integer, weight numeric(18,3), volume numeric(18,3), lo_yn integer);
CREATE TABLE dmqddvt (ma_vt varchar(16), dvt varchar(10), he_so numeric(18,6), PRIMARY KEY (ma_vt, dvt));
CREATE TABLE dmnt (ma_nt varchar(3) PRIMARY KEY, ten_nt varchar(50), ty_gia numeric(18,2));
CREATE TABLE dmtk (tk varchar(16) PRIMARY KEY, ten_tk varchar(100));
CREATE TABLE dmlo (ma_lo varchar(16) PRIMARY KEY, ten_lo varchar(100), ma_vt varchar(16));

-- Transfer orders: headers and lines
CREATE SEQUENCE stt_rec_seq;
CREATE TABLE ph95 (stt_rec varchar(20) PRIMARY KEY, ma_ct varchar(3), ma_dvcs varchar(8), ngay_lct date, ngay_ct date,
    so_ct varchar(12), ma_gd integer, status varchar(1), ma_kho varchar(16), ma_khon varchar(16), ma_kh varchar(16),
    ma_nt varchar(3), ty_gia numeric(18,2), dien_giai varchar(200), ong_ba varchar(100), dia_chi varchar(200),
    ong_ban varchar(100), dia_chin varchar(200), ngay_ch timestamp, ngay_nh timestamp, thoi_gian_ch varchar(20),
    t_so_luong numeric(18,3), t_tien numeric(18,2), t_tien_nt numeric(18,2), user_id0 integer);
CREATE TABLE ct95 (stt_rec varchar(20), ln integer, ngay_ct date, ngay_ch timestamp, ngay_nh timestamp,
    thoi_gian_ch varchar(20), ma_kho varchar(16), ma_khon varchar(16), ma_vt varchar(16), dvt varchar(10),
    he_so numeric(18,6), so_luong numeric(18,3), so_luong0 numeric(18,3), gia numeric(18,4), gia_nt numeric(18,4),
    tien numeric(18,2), tien_nt numeric(18,2), tk_vt varchar(16), tk varchar(16), ma_lo varchar(16),
    ton13 numeric(18,3), sl_duyet numeric(18,3), app_yn_i integer, so_luong_con_lai numeric(18,3),
    so_luong0_con_lai numeric(18,3), so_luong_da_chuyen numeric(18,3), so_luong0_da_chuyen numeric(18,3),
    stt_rec_qc2 varchar(20), ln_qc2 integer, so_ct_qc2 varchar(12), stt_rec_qc2b varchar(20), ln_qc2b integer,
    so_ct_qc2b varchar(12), po_khsx varchar(32), dau_tuan varchar(32), stt_rec_to2 varchar(20),
    PRIMARY KEY (stt_rec, ln));

-- QC slips, the source of imported lines (pass = 0 passed, 1 defective)
CREATE TABLE phqcsp (stt_rec varchar(20) PRIMARY KEY, ma_ct varchar(3), ma_dvcs varchar(8), so_ct varchar(12),
    ngay_ct date, ma_gd integer, status varchar(1), dien_giai varchar(200));
CREATE TABLE ctqcsp (stt_rec varchar(20), ln integer, ma_vt varchar(16), dvt varchar(10), he_so numeric(18,6),
    so_luong_qc numeric(18,3), so_luong_hong numeric(18,3), pass integer, stt_rec_to2 varchar(20),
    po_khsx varchar(32), dau_tuan varchar(32), PRIMARY KEY (stt_rec, ln));

-- Transfer issue lines; stt_rec_dc and ma_ct_dc point back at the order they carry out
CREATE TABLE ctpxdc (stt_rec varchar(20), ln integer, stt_rec_dc varchar(20), ma_ct_dc varchar(3), ma_vt varchar(16),
    so_luong numeric(18,3), PRIMARY KEY (stt_rec, ln));

-- Stock: the ledger of movements and the stored balances it keeps
CREATE TABLE stockio (stt_rec varchar(20), ln integer, ma_ct varchar(3), ngay_ct date, ma_kho varchar(16),
    ma_vt varchar(16), sl_nhap numeric(18,3), sl_xuat numeric(18,3));
CREATE INDEX stockio_stt_rec ON stockio (stt_rec);
CREATE TABLE ton (ma_kho varchar(16), ma_vt varchar(16), ton numeric(18,3), PRIMARY KEY (ma_kho, ma_vt));

-- The widths of the voucher header's columns
CREATE VIEW columns AS
    SELECT column_name::varchar AS column_name, character_maximum_length AS length
    FROM information_schema.columns WHERE table_schema = current_schema() AND table_name = 'ph95';

-- Is the value one of the comma-separated list?
CREATE FUNCTION inlist(p_value text, p_list text) RETURNS boolean AS $$
    SELECT EXISTS (SELECT 1 FROM unnest(string_to_array(p_list, ',')) x WHERE trim(x) = trim(p_value))
$$ LANGUAGE sql IMMUTABLE;

-- Posts a transfer order: its movements are replaced by, for each line, an issue out of the header's
-- ma_kho and a receipt into its ma_khon of the base quantity on ngay_ct. Orders that no longer exist
-- keep no movements. The stored balances of the items concerned are rebuilt.
CREATE FUNCTION postio(p_stt_rec varchar) RETURNS integer AS $$
DECLARE
    items varchar[];
BEGIN
    WITH removed AS (
        DELETE FROM stockio s WHERE s.stt_rec = p_stt_rec
            OR (s.ma_ct IN (SELECT ma_ct FROM dmct WHERE m_ph = 'ph95')
                AND NOT EXISTS (SELECT 1 FROM ph95 h WHERE h.stt_rec = s.stt_rec))
        RETURNING ma_vt)
    SELECT array_agg(DISTINCT ma_vt) INTO items FROM removed;

    INSERT INTO stockio (stt_rec, ln, ma_ct, ngay_ct, ma_kho, ma_vt, sl_nhap, sl_xuat)
    SELECT h.stt_rec, c.ln, h.ma_ct, h.ngay_ct, k.ma_kho, c.ma_vt,
           CASE WHEN k.receipt THEN q.qty ELSE 0 END, CASE WHEN k.receipt THEN 0 ELSE q.qty END
    FROM ph95 h JOIN ct95 c ON c.stt_rec = h.stt_rec
    CROSS JOIN LATERAL (SELECT COALESCE(c.so_luong0, c.so_luong * c.he_so, 0) AS qty) q
    CROSS JOIN LATERAL (VALUES (h.ma_kho, false), (h.ma_khon, true)) k(ma_kho, receipt)
    WHERE h.stt_rec = p_stt_rec AND c.ma_vt IS NOT NULL;

    items := COALESCE(items, '{}') || ARRAY(SELECT DISTINCT ma_vt FROM stockio WHERE stt_rec = p_stt_rec);
    DELETE FROM ton WHERE ma_vt = ANY (items);
    INSERT INTO ton (ma_kho, ma_vt, ton)
    SELECT ma_kho, ma_vt, SUM(sl_nhap - sl_xuat) FROM stockio
    WHERE ma_vt = ANY (items) AND ma_kho IS NOT NULL GROUP BY ma_kho, ma_vt;
    RETURN (SELECT COUNT(*) FROM stockio WHERE stt_rec = p_stt_rec);
END
$$ LANGUAGE plpgsql;

-- 1 when a transfer issue line points at the order, else 0
CREATE FUNCTION checkstatusdc(p_stt_rec varchar, p_ma_ct varchar) RETURNS integer AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM ctpxdc WHERE stt_rec_dc = p_stt_rec AND ma_ct_dc = p_ma_ct) THEN 1 ELSE 0 END
$$ LANGUAGE sql;

-- Recomputes the status of the source slips (src_ph, lines src_ct with quantity src_qty) that the lines
-- of voucher p_stt_rec (in dst_ct, linked by link_stt_rec and link_ln) point at, from what the lines of
-- existing vouchers (dst_ph) take of them (dst_qty); for action 'DEL' that voucher's own lines are left
-- out. Nothing taken gives s_none, every line fully taken s_full, else s_partial.
CREATE FUNCTION updatestatus(src_ph text, src_ct text, src_qty text, dst_ph text, dst_ct text, dst_qty text,
    link_stt_rec text, link_ln text, p_stt_rec text, p_action text, s_partial text, s_full text, s_none text)
RETURNS integer AS $$
DECLARE
    n integer;
BEGIN
    EXECUTE format(
        'WITH taken AS (
             SELECT s.stt_rec, COALESCE(s.%3$I, 0) AS qty,
                    COALESCE((SELECT SUM(d.%6$I) FROM %5$I d
                              WHERE d.%7$I = s.stt_rec AND d.%8$I = s.ln AND (d.stt_rec <> $1 OR $2 <> ''DEL'')
                                AND d.stt_rec IN (SELECT stt_rec FROM %4$I)), 0) AS used
             FROM %2$I s WHERE s.stt_rec IN (SELECT %7$I FROM %5$I WHERE stt_rec = $1)),
         st AS (
             SELECT stt_rec, CASE WHEN SUM(used) = 0 THEN $5 WHEN bool_and(used >= qty) THEN $4 ELSE $3 END AS status
             FROM taken GROUP BY stt_rec)
         UPDATE %1$I p SET status = st.status FROM st WHERE p.stt_rec = st.stt_rec',
        src_ph, src_ct, src_qty, dst_ph, dst_ct, dst_qty, link_stt_rec, link_ln)
    USING p_stt_rec, p_action, s_partial, s_full, s_none;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END
$$ LANGUAGE plpgsql;

-- Catalogue rows
INSERT INTO options VALUES
    ('M_MA_NT0', 'VND'), ('M_ROUND_TIEN', '0'), ('M_ROUND_TIEN_NT', '2'), ('M_ROUND_GIA', '2'), ('M_ROUND_SL', '3'),
    ('FORMAT_TIEN', '#,##0'), ('FORMAT_TIEN_NT', '#,##0.00'), ('FORMAT_GIA', '#,##0.##'), ('FORMAT_GIA_NT', '#,##0.00##'),
    ('FORMAT_SL', '#,##0.###'), ('FORMAT_TY_GIA', '#,##0.##'),
    ('m_process', 'Đang xử lý...'), ('M_SURE_DELE', 'Có chắc chắn xóa chứng từ này không?');

INSERT INTO message VALUES
    ('002', 'Số chứng từ', 'Voucher number'), ('003', 'Ngày chứng từ', 'Voucher date'),
    ('018', 'Tiền', 'Amount'), ('019', 'Tiền {0}', 'Amount {0}'), ('024', 'Giá', 'Price'), ('025', 'Giá {0}', 'Price {0}'),
    ('401', 'Ngày {0} tháng {1} năm {2}', 'Date {0}/{1}/{2}'), ('402', 'Số: {0}', 'No.: {0}'),
    ('403', 'Bằng chữ: {0}', 'In words: {0}');

INSERT INTO sysmessage VALUES
    ('M01', 'Tồn kho theo kho', 'Availability by warehouse'), ('M02', 'Chức năng', 'Functions'),
    ('M03', 'Từ ngày - đến ngày', 'Date range'), ('122', 'Tìm kiếm chứng từ', 'Search vouchers'),
    ('035', '{0} không được để trống!', '{0} must not be empty!'),
    ('036', 'Mã vật tư {0} không có trong danh mục!', 'Item {0} is not in the catalogue!'),
    ('017', 'Không có chứng từ nào thỏa mãn điều kiện tìm kiếm!', 'No voucher matches the search!');

INSERT INTO dmct VALUES ('LDC', 'ph95', 'ct95', 1, 'LỆNH ĐIỀU CHUYỂN NGUYÊN LIỆU', 'MATERIAL TRANSFER ORDER', 2, '1', '0000');
INSERT INTO dmttct VALUES ('LDC', '0', 'Lập chứng từ', 'Draft'), ('LDC', '1', 'Chờ duyệt', 'To approve'),
    ('LDC', '2', 'Đã duyệt', 'Approved');
INSERT INTO dmmagd VALUES ('LDC', 1, 'Điều chuyển nguyên liệu', 'Material transfer', '1');
INSERT INTO actions VALUES ('LDC', 0, 'Không xử lý', 'None'), ('LDC', 1, 'Chờ duyệt', 'To approve'), ('LDC', 2, 'Duyệt', 'Approve');

INSERT INTO griddef VALUES
    ('LDC', 'ct95', 1, 'ma_vt', 'Mã vật tư', 'Item', 80, '', true, true),
    ('LDC', 'ct95', 2, 'ten_vt', 'Tên vật tư', 'Item name', 160, '', false, false),
    ('LDC', 'ct95', 3, 'dvt', 'Đvt', 'Unit', 45, '', true, true),
    ('LDC', 'ct95', 4, 'he_so', 'Hệ số', 'Factor', 50, 'SL', false, false),
    ('LDC', 'ct95', 5, 'ton13', 'Tồn kho', 'On hand', 70, 'SL', false, false),
    ('LDC', 'ct95', 6, 'so_luong', 'Số lượng', 'Quantity', 70, 'SL', true, false),
    ('LDC', 'ct95', 7, 'gia_nt', 'Giá', 'Price', 80, 'GIA_NT', true, false),
    ('LDC', 'ct95', 8, 'tien_nt', 'Tiền', 'Amount', 90, 'TIEN_NT', true, false),
    ('LDC', 'ct95', 9, 'gia', 'Giá', 'Price', 80, 'GIA', true, false),
    ('LDC', 'ct95', 10, 'tien', 'Tiền', 'Amount', 90, 'TIEN', true, false),
    ('LDC', 'ct95', 11, 'sl_duyet', 'SL duyệt', 'Approved qty', 70, 'SL', false, false),
    ('LDC', 'ct95', 12, 'app_yn_i', 'Duyệt', 'Approved', 45, '', false, false),
    ('LDC', 'ct95', 13, 'tk_vt', 'Tk vật tư', 'Account', 60, '', false, false),
    ('LDC', 'ct95', 14, 'po_khsx', 'PO KHSX', 'Production PO', 80, '', true, false),
    ('LDC', 'ct95', 15, 'dau_tuan', 'Đầu tuần', 'Week', 70, '', true, false),
    ('LDC', 'ct95', 16, 'so_ct_qc2', 'Phiếu QC', 'QC slip', 70, '', false, false);

INSERT INTO lookupdef VALUES
    ('dmkho', 'ma_kho', 'ten_kho', 'Danh mục kho', 'Warehouses'),
    ('dmkh', 'ma_kh', 'ten_kh', 'Danh mục khách hàng', 'Customers'),
    ('dmvt', 'ma_vt', 'ten_vt', 'Danh mục vật tư', 'Items'),
    ('dmqddvt', 'dvt', 'dvt', 'Đơn vị tính quy đổi', 'Units'),
    ('dmdvcs', 'ma_dvcs', 'ten_dvcs', 'Danh mục đơn vị', 'Units of the company'),
    ('dmnt', 'ma_nt', 'ten_nt', 'Danh mục ngoại tệ', 'Currencies'),
    ('dmtk', 'tk', 'ten_tk', 'Danh mục tài khoản', 'Accounts'),
    ('dmlo', 'ma_lo', 'ten_lo', 'Danh mục lô', 'Lots');

INSERT INTO menu VALUES
    ('INCTTO1', 1, 'Lấy dữ liệu từ phiếu QC đạt', 'Lines from passed QC slips', 'RetrieveItemsFromQC2'),
    ('INCTTO1', 2, 'Lấy dữ liệu từ phiếu QC hỏng', 'Lines from defective QC slips', 'RetrieveItemsFromQC2NG'),
    ('INCTTO1', 3, 'Tồn kho theo kỳ', 'Availability by period', 'ItemAvailabilityByPeriod'),
    ('INCTTO1', 4, 'Tồn kho theo kho', 'Availability by warehouse', 'ItemAvailabilityByWarehouse'),
    ('INCTTO1', 5, 'Tồn kho thực tế theo kho', 'Physical availability by warehouse', 'ItemPhysicalAvailabilityByWarehouse');

INSERT INTO reports VALUES ('INCTTO1', 1, 'inctto1', 'Lệnh điều chuyển nguyên liệu', 'Material transfer order');
INSERT INTO reportvars VALUES ('INCTTO1', 'f_nguoi_lap', 'Người lập phiếu'), ('INCTTO1', 'f_thu_kho', 'Thủ kho');

INSERT INTO users VALUES (1, 'admin', 'A01', 'A01', true);
INSERT INTO userrights VALUES (1, 'INCTTO1', 'add,edit,delete,print,read');
