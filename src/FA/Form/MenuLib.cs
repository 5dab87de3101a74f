using System;
using System.Data;
using System.Windows.Forms;
using FA.Global;

namespace FA.Form
{
    /// <summary>The module's functions as a menu on its form, from the menu rows of the module (table menu);
    /// each item calls the public method of the form that its row names.</summary>
    public class MenuLib
    {
        private readonly System.Windows.Forms.Form form;
        private readonly string sysid;

        public MenuLib(System.Windows.Forms.Form form, string sysid)
        {
            this.form = form;
            this.sysid = sysid;
        }

        public void AddMenuToForm()
        {
            DataTable rows = Sql.SQLExecute(Public.syscn, "SELECT * FROM menu WHERE sysid = @p0 ORDER BY ord", sysid);
            MenuItem top = new MenuItem(SysMessage.Str("M02"));
            foreach (DataRow row in rows.Rows)
            {
                string method = Public.Get_String(row["method"]);
                top.MenuItems.Add(new MenuItem(Public.Get_String(row[Public.M_LAN == "E" ? "bar_e" : "bar_v"]),
                    delegate { form.GetType().GetMethod(method).Invoke(form, null); }));
            }
            if (form.Menu == null) form.Menu = new MainMenu();
            form.Menu.MenuItems.Add(top);
        }
    }
}
