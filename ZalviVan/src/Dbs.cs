namespace ZalviVan
{
    /// <summary>
    /// Dialecto de la consulta: SQL Server o MySQL.
    /// </summary>
    public enum Dbs
    {
        Sql,
        MySql
    }
}
