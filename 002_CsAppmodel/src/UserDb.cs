/*
 * Adds the application's four entity sets to CommonDb and publishes the most recently constructed
 * instance in the static userDb, which Base, Settings' callers and HotKeys read.
 */
using System;
using CsApp.model.db;
using System.Data.Entity;

namespace CsApp.model
{
  public class UserDb: CommonDb
  {
    public static UserDb userDb;
    public DbSet<TVar> Vars { get; set; }
    public DbSet<THotKey> HotKeys { get; set; }
    public DbSet<TFrmStyle> FrmStyle { get; set; }
    public DbSet<TStoreView> StoreView { get; set; }

    
    public UserDb(String FileSqlite, String ConnectionStringFK, bool init_static)
      : base(FileSqlite, ConnectionStringFK, init_static) { userDb = this; }
    public UserDb(String FileSqlite, String ConnectionStringFK)
      : this(FileSqlite, ConnectionStringFK, true) { }

  }
}
