using System.IO;
using System.Windows.Forms;

namespace Creator {
    public class Const {

        /// <summary>
        /// Command codes; each value must stay unique across the whole class, since they share one
        /// integer space with the start and end codes below.
        /// </summary>
        public const int NEXT_REC = 1;
        public const int NEXT_REC_V2 = 8;
        public const int COPY_START = 2;
        public const int COPY_END = 3;
        public const int COPY_NEXT_COPY = 7;
        public const int PLAY = 4;
        public const int STOP = 5;
        public const int PLAY_PART = 6;
        public const int BACK_REC = 9;

        public const int BACK_SEC = 30;
        public const int COPY_END_STOP = 31;
        public const int PLAY_SIMPLE = 32;
        public const int STOP_SIMPLE = 33;

        public const int JOIN_NEXT = 34;


        /// <summary>
        /// обычный старт
        /// </summary>
        public const int START_2M = 10;
        /// <summary>
        /// обычный старт
        /// </summary>
        public const int START_1M = 11;
        /// <summary>
        /// для посл. повторения
        /// </summary>
        public const int START_1 = 12;
        /// <summary>
        /// для посл. повторения
        /// </summary>
        public const int START_2 = 13;


        /// <summary>
        /// для кнопки - отмена конец
        /// </summary>
        public const int END_2M = 20;
        /// <summary>
        /// для "запись не удалась"
        /// </summary>
        public const int END_1M = 21;

        /// <summary>
        /// для кнопки - отмена конец
        /// </summary>
        public const int END_1 = 22;
        /// <summary>
        /// для "запись не удалась"
        /// </summary>
        public const int END_2 = 23;

        public static string PathSqlite {
            get {
                var dbName = "\\english.creator.db3";
                // The database lives in the shared application data folder; on first run it is
                // seeded by copying the template from the data folder beside the executable. An
                // existing copy is never overwritten, so user data survives reinstalling.
                if (!File.Exists(Application.CommonAppDataPath + dbName))
                    File.Copy(Application.StartupPath + "\\data" + dbName, Application.CommonAppDataPath + dbName);
                return Application.CommonAppDataPath + dbName;
            }
        }

        /// <summary>
        /// Resolved against the startup folder on every read, not cached.
        /// </summary>
        public static string FileSound =>
            Application.StartupPath + "\\sound.wav";
    }
}
