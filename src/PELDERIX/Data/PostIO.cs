/*
 * Runs the database function postio for the current voucher and builds no data adapter of its own.
 */
using System;
using System.Data;

namespace PELDERIX.Data
{
	public class PostIO : DataTier
	{
		#region Constructors
		public PostIO( string tablename) : base(tablename)
		{
		}
		#endregion

        protected override void ConstructDataAdapter()
        {
        
        }

        #region Public static methods

        /// <summary>
        /// The voucher id comes from voucherlib.curVoucherID, with quotes doubled to fit the SQL
        /// string literal.
        /// </summary>
        public static void Post(DataTable dtPh)
        {
            FA.Global.Sql.SQLExecute(FA.Global.Public.cn, string.Format("SELECT postio('{0}')", Convert.ToString((object)voucherlib.voucherlib.curVoucherID).Replace("'", "''")));    
        }
        #endregion

    }
}
