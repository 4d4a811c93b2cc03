/*
 * Opens the user database, stores it in both this class's and the CsApp static slot, then calls
 * LogClear.
 */
using CsApp.model.db;
using Lib.model;

namespace Creator.model {
	public class UserDb : Lib.model.UserDb{
		static public UserDb userDb;

		public UserDb(string FileSqlite, string ConnectionStringFK) : base(FileSqlite, ConnectionStringFK) {
			userDb = this;
			CsApp.model.UserDb.userDb = userDb;
			LogClear();
		}
	}
}
