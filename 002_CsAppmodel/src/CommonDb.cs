using CsApp.model.meta;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace CsApp.model
{
  public class CommonDb : DbContext
  {
    Dictionary<string, TTable> tables = new Dictionary<string, TTable>();
    public CommonDb(string FileSqlite, string ConnectionStringFK, bool init_static)
      : base("Name=MyDbCS")
    {
      Configuration.LazyLoadingEnabled = false;

      // The file path and foreign-key flag go straight into the string, so "a.db" and "True" give
      // "Data Source=a.db;foreign keys=True;".
      Database.Connection.ConnectionString = string.Format("Data Source={0};foreign keys={1};", FileSqlite, ConnectionStringFK);
      Database.Connection.Open();
      InitInfo();
      
      GetContext().ObjectMaterialized += new ObjectMaterializedEventHandler(UserDb_ObjectMaterialized);
    }
    void UserDb_ObjectMaterialized(object sender, ObjectMaterializedEventArgs e)
    {
      CsApp.model.db.Base t = e.Entity as CsApp.model.db.Base;
      if (t != null) { t.Created(); }
    }
    public ObjectContext GetContext() { return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext; }
    public void LogClear() { this.Database.Log = null; }
    public void LogSet() { this.Database.Log = Console.Write; }
    public CommonDb(string FileSqlite, string ConnectionStringFK)
      : this(FileSqlite, ConnectionStringFK, true) { }
    void InitInfo()
    {
      List<TTable> stats = this.Database.SqlQuery<TTable>("pragma stats").ToList();
      // Keeps rows whose index is null and whose name lacks the "sqlite" prefix, so only user
      // tables remain.
      List<TTable> userTables = stats.Where(x => !x.table.StartsWith("sqlite") && x.index == null).ToList();
      userTables.ForEach(x => x.Set(this.Database.SqlQuery<TColumn>(string.Format("pragma table_info({0});", x.table)).ToList()));
      // ToDictionary throws if two rows share a table name; Columns then throws for any table not
      // kept here.
      tables = userTables.ToDictionary(x => x.table, x => x);
    }
    public string Columns(string table, string prefix = "")
    {
      return tables[table].Columns(prefix);
    }
    public void Close()
    {
      // Pending changes are saved before the connection closes.
      this.SaveChanges();
      this.Database.Connection.Close();
    }
    public EntityState EntityState(object obj)
    {
      return this.Entry(obj).State;
    }
    // уменьшает объём базы
    public void Vacuum()
    {
      Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction, "VACUUM;");
    }
    public Database _Database { get { return this.Database; } }
  }
}
