-- Sample master data for tests and tries: units, warehouses, customers, items with their units,
-- currencies, accounts, lots, QC slips, opening stock and two transfer orders.
INSERT INTO dmdvcs VALUES ('A01', 'Nhà máy 1'), ('A02', 'Nhà máy 2');
INSERT INTO dmkho VALUES ('K01', 'Kho nguyên liệu', 'A01'), ('K02', 'Kho sản xuất', 'A01,A02'), ('K03', 'Kho thành phẩm', 'A02');
INSERT INTO dmkh VALUES ('KH01', 'Công ty Bình Minh', 'Hà Nội'), ('KH02', 'Công ty Hoàng Hà', 'Hải Phòng');
INSERT INTO dmvt VALUES ('VT01', 'Bột mì', 'KG', '1521', 0, 0, 1, 0, 0), ('VT02', 'Đường kính', 'KG', '1521', 0, 0, 1, 0, 0),
    ('VT03', 'Bao bì', 'CAI', '1522', 0, 0, 0.1, 0, 0);
INSERT INTO dmqddvt VALUES ('VT01', 'KG', 1), ('VT01', 'BAO', 50), ('VT02', 'KG', 1), ('VT02', 'TAN', 1000), ('VT03', 'CAI', 1);
INSERT INTO dmnt VALUES ('VND', 'Đồng Việt Nam', 1), ('USD', 'Đô la Mỹ', 25000);
INSERT INTO dmtk VALUES ('1521', 'Nguyên liệu chính'), ('1522', 'Vật liệu phụ');
INSERT INTO dmlo VALUES ('L01', 'Lô 01', 'VT01');
INSERT INTO voucherdefault VALUES ('A01', 'LDC', 0, 'K01,K02'), ('A02', 'LDC', 1, 'K02,K03');
INSERT INTO users VALUES (2, 'viewer', 'A01', 'A01', false);
INSERT INTO userrights VALUES (2, 'INCTTO1', 'print');

-- QC slips of today: QC01 with two passed lines, QC02 with one passed and one defective line
INSERT INTO phqcsp VALUES ('QCS000000001', 'QCS', 'A01', 'QC01', CURRENT_DATE, 2, '1', 'Kiểm tra lô bột mì'),
    ('QCS000000002', 'QCS', 'A01', 'QC02', CURRENT_DATE, 2, '1', 'Kiểm tra đường');
INSERT INTO ctqcsp VALUES ('QCS000000001', 1, 'VT01', 'KG', 1, 100, 0, 0, 'TO2-01', 'PO-01', 'W01'),
    ('QCS000000001', 2, 'VT03', 'CAI', 1, 40, 0, 0, 'TO2-01', 'PO-01', 'W01'),
    ('QCS000000002', 1, 'VT02', 'KG', 1, 60, 0, 0, 'TO2-02', 'PO-02', 'W02'),
    ('QCS000000002', 2, 'VT02', 'KG', 1, 30, 5, 1, 'TO2-02', 'PO-02', 'W02');

-- Opening stock
INSERT INTO stockio VALUES ('OPEN', 1, 'TDK', CURRENT_DATE - 30, 'K01', 'VT01', 500, 0),
    ('OPEN', 2, 'TDK', CURRENT_DATE - 30, 'K01', 'VT02', 300, 0), ('OPEN', 3, 'TDK', CURRENT_DATE - 30, 'K02', 'VT01', 50, 0),
    ('OPEN', 4, 'TDK', CURRENT_DATE - 30, 'K01', 'VT03', 1000, 0);
INSERT INTO ton SELECT ma_kho, ma_vt, SUM(sl_nhap - sl_xuat) FROM stockio GROUP BY ma_kho, ma_vt;

-- Two transfer orders, posted
INSERT INTO ph95 (stt_rec, ma_ct, ma_dvcs, ngay_lct, ngay_ct, so_ct, ma_gd, status, ma_kho, ma_khon, ma_kh, ma_nt, ty_gia,
    dien_giai, thoi_gian_ch, t_so_luong, t_tien, t_tien_nt, user_id0) VALUES
    ('LDC000000001', 'LDC', 'A01', CURRENT_DATE - 2, CURRENT_DATE - 2, '0001', 1, '1', 'K01', 'K02', 'KH01', 'VND', 1,
     'Chuyển bột mì', '24', 10, 150000, 150000, 1),
    ('LDC000000002', 'LDC', 'A01', CURRENT_DATE - 1, CURRENT_DATE - 1, '0002', 1, '1', 'K01', 'K02', 'KH02', 'VND', 1,
     'Chuyển đường và bao bì', '24', 25, 1250000, 1250000, 1);
INSERT INTO ct95 (stt_rec, ln, ngay_ct, ma_kho, ma_khon, ma_vt, dvt, he_so, so_luong, so_luong0, gia, gia_nt, tien, tien_nt, tk_vt) VALUES
    ('LDC000000001', 1, CURRENT_DATE - 2, 'K01', 'K02', 'VT01', 'KG', 1, 10, 10, 15000, 15000, 150000, 150000, '1521'),
    ('LDC000000002', 1, CURRENT_DATE - 1, 'K01', 'K02', 'VT02', 'KG', 1, 20, 20, 50000, 50000, 1000000, 1000000, '1521'),
    ('LDC000000002', 2, CURRENT_DATE - 1, 'K01', 'K02', 'VT03', 'CAI', 1, 5, 5, 50000, 50000, 250000, 250000, '1522');
UPDATE dmct SET so_ct = '0002' WHERE ma_ct = 'LDC';
SELECT setval('stt_rec_seq', 2);
SELECT postio('LDC000000001'), postio('LDC000000002');
