/*
 * Typed database for this library: the constructor publishes itself in a static field and clears
 * the log, and AbcTrFam maps the dictionary table.
 */
using System.Data.Entity;
using System.Windows.Forms;

using CsApp;
using CsApp.model;
using Lib.model.db;
using Lib.study.files;

namespace Lib.model
{
    public class UserDb : CsApp.model.UserDb
    {
        public static UserDb userDb;
        public UserDb(string FileSqlite, string ConnectionStringFK) : base(FileSqlite, ConnectionStringFK)
        {
            userDb = this;
            LogClear();
        }

        public DbSet<TAbcTrFam> AbcTrFam { get; set; }
    }
}
