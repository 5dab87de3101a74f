using FA.Global;
using Npgsql;

namespace PELDERIX.Data
{
    /// <summary>A table of the database, read with its looked-up columns and saved by its primary key.</summary>
    public class Table : DataTier
    {
        public Table(string tablename) : base(tablename)
        {
        }

        protected override void ConstructDataAdapter()
        {
            adapter = new NpgsqlDataAdapter(SelectText(), Public.cn);
        }
    }
}
