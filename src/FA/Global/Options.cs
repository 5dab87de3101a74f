namespace FA.Global
{
    /// <summary>The named options of the database (table options).</summary>
    public static class Options
    {
        public static string Str(string name)
        {
            return Public.Get_String(Sql.SQLExecuteScalar(Public.syscn, "SELECT val FROM options WHERE lower(name) = lower(@p0)", name));
        }

        public static int Int(string name)
        {
            return Public.Get_Int(Str(name));
        }
    }

    /// <summary>The module's texts by id (table message), in the language M_LAN.</summary>
    public static class Message
    {
        public static string Str(string id)
        {
            return Text("message", id);
        }

        internal static string Text(string table, string id)
        {
            string column = Public.M_LAN == "E" ? "text_e" : "text_v";
            return Public.Get_String(Sql.SQLExecuteScalar(Public.syscn, "SELECT " + column + " FROM " + table + " WHERE id = @p0", id));
        }
    }

    /// <summary>The system's texts by id (table sysmessage), in the language M_LAN.</summary>
    public static class SysMessage
    {
        public static string Str(string id)
        {
            return Message.Text("sysmessage", id);
        }
    }
}
