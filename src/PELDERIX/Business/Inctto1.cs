/*
 * Loads the ph95 header table and the ct95 line table into one DataSet linked by stt_rec, and
 * saves edits back. ReadData filters headers with the base class Ph settings and adds lookup name
 * columns. It then limits lines to those same headers through a subquery. SaveData writes changed
 * headers, then changed lines, calls PostIO.Post when both succeed, and reports failure through
 * base.Exception instead of throwing.
 */
using System;
using System.Data;

namespace PELDERIX.Business
{
    public class Inctto1 : BusinessTier
    {
        public Inctto1()
        {
        }

        public override DataSet ReadData()
        {
            DataSet dsData = new DataSet("Inctto1");
            DataTable ph95;
            DataTable ct95;
            DataRelation drRelation;
            PELDERIX.Data.DataTier dtph95;
            PELDERIX.Data.DataTier dtct95;

            try
            {
                base.Exception = null;

                dtph95 = new PELDERIX.Data.Table("ph95");

                dtph95.Group = base.PhGroup;
                dtph95.Order = base.PhOrder;
                dtph95.Where = base.PhWhere;
                dtph95.First = base.First;

                // ten_gd is looked up in dmmagd by both ma_gd and ma_ct, limited to rows for the
                // current voucher code; single quotes are doubled so the code fits inside the SQL
                // literal.
                dtph95.SetDataRelation("ten_gd", "ten_gd", "dmmagd", "ma_gd, ma_ct", "dmmagd", "ma_gd, ma_ct", "Ph95", "ma_ct = '" + Convert.ToString((object)voucherlib.voucherlib.Ma_Ct).Replace("'", "''") + "'", null, true);
                dtph95.SetDataRelation("ten_kho", "ten_kho", "dmkho", "ma_kho", "dmkho", "ma_kho", "Ph95");
                // The dmkho lookup is joined a second time, on ma_khon, so the second store's name
                // appears as ten_khon.
                dtph95.SetDataRelation("ten_kho", "ten_khon", "dmkhon", "ma_kho", "dmkho", "ma_khon", "Ph95");
                dtph95.SetDataRelation("ten_kh", "ten_kh", "dmkh", "ma_kh", "dmkh", "ma_kh", "Ph95");

                ph95 = dtph95.ReadData();
                // A duplicate Stt_Rec would fail here and send control to the catch.
                ph95.PrimaryKey = new DataColumn[] { ph95.Columns["Stt_Rec"] };

                //read detail and set data relationship to dmvt table
                dtct95 = new PELDERIX.Data.Table("ct95");
                dtct95.Group = base.CtGroup;
                dtct95.Order = base.CtOrder;

                // When First is zero or more, the subquery repeats the header order and LIMIT so
                // lines belong exactly to the headers read. For example, First = 20 keeps only the
                // lines of the first 20 headers. The built filter is also stored in base.CtWhere.
                if (dtph95.First >= 0)
                    dtct95.Where = base.CtWhere = " stt_rec IN (SELECT stt_rec from ph95 where " + base.PhWhere +
                        " ORDER BY " + dtph95.Order + " LIMIT " + dtph95.First + ")";
                else
                    dtct95.Where = base.CtWhere = " stt_rec IN (SELECT stt_rec from ph95 where " + base.PhWhere + " ORDER BY " + dtph95.Order + ")";

                dtct95.SetDataRelation("ten_vt, gia_ton, sua_tk_vt, weight, volume, lo_yn", "ten_vt, gia_ton, sua_tk_vt, weight, volume, lo_yn", "dmvt", "ma_vt", "dmvt", "ma_vt", "ct95");

                ct95 = dtct95.ReadData();
                // Lines are keyed by voucher id plus Ln.
                ct95.PrimaryKey = new DataColumn[] { ct95.Columns["Stt_Rec"], ct95.Columns["Ln"] };

                dsData.Tables.Add(ct95);
                dsData.Tables.Add(ph95);
                
                // Ph_Ct makes each header the parent of its lines; adding it fails if any line's
                // stt_rec has no matching header.
                drRelation = new DataRelation("Ph_Ct", ph95.Columns["stt_rec"], ct95.Columns["stt_rec"]);
                dsData.Relations.Add(drRelation);

                // The count reported is the number of headers, not lines.
                base.AffectedRecords = dtph95.AffectedRecords;

                // Loaded rows are marked unchanged so that GetChanges in SaveData returns only
                // edits made after the read.
                dsData.AcceptChanges();

                return dsData;
            }
            catch (Exception Err)
            {
                base.Exception = Err;
                base.AffectedRecords = 0;
                // The partly filled DataSet is still returned, so callers must check
                // base.Exception.
                return dsData;
            }
            finally
            {
                dtct95 = null;
                ct95 = null;
                dtph95 = null;
                ph95 = null;
                drRelation = null;
            }
        }

        /// <summary>
        /// Save data for the voucher
        /// </summary>
        /// <param name="dsDataSet">Data changes to save</param>
        public override void SaveData(DataSet dsDataSet)
        {
            DataTable ph95;
            PELDERIX.Data.DataTier dtph95;
            DataTable ct95;
            PELDERIX.Data.DataTier dtct95;

            try
            {
                base.Exception = null;

                // A null DataSet, or one with nothing pending, does nothing and leaves
                // AffectedRecords as it was.
                if ((dsDataSet != null) && (dsDataSet.HasChanges()))
                {
                    // GetChanges gives null for a table with no changed rows, which the null
                    // checks below rely on.
                    ph95 = dsDataSet.Tables["ph95"].GetChanges();
                    ct95 = dsDataSet.Tables["ct95"].GetChanges();

                    if ((ct95 != null) || (ph95 != null)) 
                    {
                        dtct95 = new PELDERIX.Data.Table("ct95");
                        dtph95 = new PELDERIX.Data.Table("ph95");

                        if (ph95 != null) dtph95.SaveData(ph95);
                        if (ct95 != null) dtct95.SaveData(ct95);
                        
                        // Posting runs once both saves succeeded, also when only lines changed and
                        // ph95 is null, since it uses the current voucher id rather than the table.
                        if (dtct95.Exception == null && dtph95.Exception == null) PELDERIX.Data.PostIO.Post(ph95);

                        // A line error is reported ahead of a header error, and AffectedRecords
                        // ends up as the header count when headers were saved.
                        if (dtct95.Exception != null)
                        {
                            base.AffectedRecords = 0;
                            throw dtct95.Exception;
                        }
                        else
                            base.AffectedRecords = dtct95.AffectedRecords;

                        // Lines are accepted only after their save succeeded; a line error leaves
                        // both tables' changes pending.
                        dsDataSet.Tables["ct95"].AcceptChanges();

                        if (dtph95.Exception != null)
                        {
                            base.AffectedRecords = 0;
                            throw dtph95.Exception;
                        }
                        else if (ph95 != null)
                            base.AffectedRecords = dtph95.AffectedRecords;

                        // If the header save fails, the lines are already accepted while header
                        // changes stay pending.
                        dsDataSet.Tables["ph95"].AcceptChanges();
                    }
                }
            }
            catch (Exception Err)
            {
                // The error is kept, not rethrown, so callers must check base.Exception after
                // SaveData.
                base.Exception = Err;
            }
            finally
            {
                ph95 = null;
                dtph95 = null;
                ct95 = null;
                dtct95 = null;
            }
        }
    }
}
