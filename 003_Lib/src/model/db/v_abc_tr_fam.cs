/*
 * Maps the v_abc_tr_fam dictionary table, formats its rows and adds bulk operations on it. Each
 * TAbcTrFam row is keyed by word, names its family word fword and fnum, and carries up to four
 * related words, each with six translation columns. FormatAbcTr copies each slot in turn into the
 * unmapped w_* properties through SetValues and builds one translation string from them. The
 * CAbcTrFam extension methods count rows, delete all of them with raw SQL and insert rows parsed
 * from the downloaded JSON, each going through Model.model.userDb.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Windows.Forms;
using Csgl.Ext;
using CsApp;
using CsApp.view;
using CsApp.model.db;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

using Lib.model.db;
using Lib.model;

namespace Lib.model.db
{
    #region Agreements
    /// <summary>
    /// The key is the word column, so each word has at most one row, while several rows may share
    /// one fword.
    /// </summary>
    [Table("v_abc_tr_fam")]
    public class TAbcTrFam : Base
    {
        [Key, Column("word")]
        public new string f_word { get; set; }
        [Column("fword")]
        public string f_fword { get; set; }

        [Column("fnum")]
        public Int64 f_fnum{ get; set; }

        /// <summary>
        /// Slot properties follow the pattern f_w{n}_{field} for n from 1 to 4. SetValues finds
        /// them by that name, so renaming one breaks it only at run time.
        /// </summary>
        [Column("w1_word")]
        public string f_w1_word { get; set; }
        [Column("w1_tr_main")]
        public string f_w1_tr_main { get; set; }
        [Column("w1_tr_name")]
        public string f_w1_tr_name { get; set; }
        [Column("w1_tr_derive")]
        public string f_w1_tr_derive { get; set; }
        [Column("w1_tr_detail")]
        public string f_w1_tr_detail { get; set; }
        [Column("w1_tr_add")]
        public string f_w1_tr_add { get; set; }

        [Column("w2_word")]
        public string f_w2_word { get; set; }
        [Column("w2_tr_main")]
        public string f_w2_tr_main { get; set; }
        [Column("w2_tr_name")]
        public string f_w2_tr_name { get; set; }
        [Column("w2_tr_derive")]
        public string f_w2_tr_derive { get; set; }
        [Column("w2_tr_detail")]
        public string f_w2_tr_detail { get; set; }
        [Column("w2_tr_add")]
        public string f_w2_tr_add { get; set; }

        [Column("w3_word")]
        public string f_w3_word { get; set; }
        [Column("w3_tr_main")]
        public string f_w3_tr_main { get; set; }
        [Column("w3_tr_name")]
        public string f_w3_tr_name { get; set; }
        [Column("w3_tr_derive")]
        public string f_w3_tr_derive { get; set; }
        [Column("w3_tr_detail")]
        public string f_w3_tr_detail { get; set; }
        [Column("w3_tr_add")]
        public string f_w3_tr_add { get; set; }

        [Column("w4_word")]
        public string f_w4_word { get; set; }
        [Column("w4_tr_main")]
        public string f_w4_tr_main { get; set; }
        [Column("w4_tr_name")]
        public string f_w4_tr_name { get; set; }
        [Column("w4_tr_derive")]
        public string f_w4_tr_derive { get; set; }
        [Column("w4_tr_detail")]
        public string f_w4_tr_detail { get; set; }
        [Column("w4_tr_add")]
        public string f_w4_tr_add { get; set; }

        /// <summary>
        /// Copies slot i into the w_* properties by reflection. For any i outside 1 to 4,
        /// GetProperty finds no property and returns null, so the GetValue call throws
        /// NullReferenceException.
        /// </summary>
        void SetValues(int i)
        {
            Type type = this.GetType();
            string prop = "f_w"+i.ToString();
            type.GetProperty("w_word").SetValue(this, type.GetProperty(prop + "_word").GetValue(this));
            type.GetProperty("w_tr_main").SetValue(this, type.GetProperty(prop + "_tr_main").GetValue(this));
            type.GetProperty("w_tr_name").SetValue(this, type.GetProperty(prop + "_tr_name").GetValue(this));
            type.GetProperty("w_tr_derive").SetValue(this, type.GetProperty(prop + "_tr_derive").GetValue(this));
            type.GetProperty("w_tr_detail").SetValue(this, type.GetProperty(prop + "_tr_detail").GetValue(this));
            type.GetProperty("w_tr_add").SetValue(this, type.GetProperty(prop + "_tr_add").GetValue(this));
        }

        /// <summary>
        /// Working copies of the current slot, filled by SetValues; NotMapped keeps them out of the
        /// table.
        /// </summary>
        [NotMapped]
        public string w_word { get; set; }
        [NotMapped]
        public string w_tr_main { get; set; }
        [NotMapped]
        public string w_tr_name { get; set; }
        [NotMapped]
        public string w_tr_derive { get; set; }
        [NotMapped]
        public string w_tr_detail { get; set; }
        [NotMapped]
        public string w_tr_add { get; set; }

        /// <summary>
        /// Builds the text that Translate appends after the word. The first slot's own word is not
        /// written, and each later slot that has a word adds ", word". Within a slot, the first
        /// translation part opens with " - " and later parts join with ", ". Only tr_main,
        /// tr_derive and tr_detail reach the text. Example: slot 1 with tr_main "бежать" and
        /// tr_derive "бег", and slot 2 with word "runner" and tr_main "бегун", gives " - бежать,
        /// бег, runner - бегун".
        /// </summary>
        public string FormatAbcTr()
        {
            string translate = "";
            // State is "" before any slot with a word, "new" right after a slot's word, and "c"
            // once a translation part has been written.
            string state = "";
            for (int i = 1; i < 5; i++) {
                SetValues(i);
                // A slot whose word fails ToBoolPerl is skipped as a whole, even if it holds
                // translations.
                if (w_word.ToBoolPerl()) {
                    if (state == "new") {
                        translate += ", " + w_word;
                    } else if (state == "c") {
                        translate += ", " + w_word;
                    } else {

                    }
                    state = "new";
                    if (w_tr_main.ToBoolPerl()) {
                        if (state == "new") {
                            translate += " - "; state = "c";
                        } else {
                            translate += ", ";
                        }
                        translate +=  w_tr_main;
                    }
                    if (w_tr_derive.ToBoolPerl()) {
                        if (state == "new") {
                            translate += " - ";
                            state = "c";
                        } else {
                            translate += ", ";
                        }
                        translate +=  w_tr_derive;
                    }
                    if (w_tr_detail.ToBoolPerl()) {
                        if (state == "new") {
                            translate += " - ";
                            state = "c";
                        } else {
                            translate += ", ";
                        }
                        translate +=  w_tr_detail;
                    }
                }
            }
            return translate;
        }

    }

    #endregion Agreements

    /// <summary>
    /// Extension methods on the AbcTrFam set; each one works through Model.model.userDb.
    /// </summary>
    static class CAbcTrFam
    {
        public static int CountAll(this DbSet<TAbcTrFam> MyAbc)
        {
            return Model.model.userDb.AbcTrFam.Count();
        }
        public static int CountFWord(this DbSet<TAbcTrFam> MyAbc)
        {
            // Gives the number of word families: rows are grouped by fword and the groups counted.
            return Model.model.userDb.AbcTrFam.GroupBy(p => p.f_fword).Select(t => t).Count();
        }
        public static void DeleteAll(this DbSet<TAbcTrFam> MyAbc)
        {
            SplashScreen.Progress1("Удаление старых данных", true);
            // This raw SQL runs directly on the database; DownloadAbc wraps it together with the
            // insert in one transaction.
            Model.model.userDb.Database.ExecuteSqlCommand("DELETE FROM v_abc_tr_fam");
        }
        public static void InsertJsonData(this DbSet<TAbcTrFam> MyAbc, string strJson)
        {
            SplashScreen.Progress1("Парсинг данных", true);
            // Expects an object whose data property is an array of row objects. If data is missing
            // or is not an array, the cast or the Count call throws.
            JObject json = JObject.Parse(strJson);
            JArray data = (JArray)json["data"];

            // There are 27 parameters: fnum, word and fword, then six for each of the four slots
            // (3 + 4×6).
            System.Data.SQLite.SQLiteParameter[] ps = new System.Data.SQLite.SQLiteParameter[27];

            SplashScreen.Progress1("Загрузка новых данных", true);
            int cnt_all = data.Count;
            int cnt_cur = 1;
            // Rows are inserted in word order. The parameter array is reused, and every entry is
            // replaced for each row.
            data.ToList().OrderBy(x => (string)x["word"]).ToList().ForEach((JToken word) =>
            {
                { // insert
                    // int.Parse throws on a missing or non-numeric fnum, which aborts the whole
                    // load.
                    ps[0] = new System.Data.SQLite.SQLiteParameter("@fnum", int.Parse((string)word["fnum"]));
                    ps[1] = new System.Data.SQLite.SQLiteParameter("@word", (string)word["word"]);
                    ps[2] = new System.Data.SQLite.SQLiteParameter("@fword", (string)word["fword"]);
                    for (int i=1; i<=4; i++) {
                        // Field k of slot i goes to index 3+(i-1)*6+k, so w2_tr_derive lands at
                        // 3+6+3 = 12, matching its place in the INSERT column list.
                        ps[3+(i-1)*6+0] = new System.Data.SQLite.SQLiteParameter("@w" + i + "_word", Abc.StrParam(word, "w" + i + "_word"));
                        ps[3+(i-1)*6+1] = new System.Data.SQLite.SQLiteParameter("@w" + i + "_tr_main", Abc.StrParam(word, "w" + i + "_tr_main"));
                        ps[3+(i-1)*6+2] = new System.Data.SQLite.SQLiteParameter("@w" + i + "_tr_name", Abc.StrParam(word, "w" + i + "_tr_name"));
                        ps[3+(i-1)*6+3] = new System.Data.SQLite.SQLiteParameter("@w" + i + "_tr_derive", Abc.StrParam(word, "w" + i + "_tr_derive"));
                        ps[3+(i-1)*6+4] = new System.Data.SQLite.SQLiteParameter("@w" + i + "_tr_detail", Abc.StrParam(word, "w" + i + "_tr_detail"));
                        ps[3+(i-1)*6+5] = new System.Data.SQLite.SQLiteParameter("@w" + i + "_tr_add", Abc.StrParam(word, "w" + i + "_tr_add"));
                    }
                    Model.model.userDb.Database.ExecuteSqlCommand(@"INSERT INTO v_abc_tr_fam ( fnum, word, fword, 
                                    w1_word, w1_tr_main, w1_tr_name, w1_tr_derive, w1_tr_detail, w1_tr_add, 
                                    w2_word, w2_tr_main, w2_tr_name, w2_tr_derive, w2_tr_detail, w2_tr_add, 
                                    w3_word, w3_tr_main, w3_tr_name, w3_tr_derive, w3_tr_detail, w3_tr_add, 
                                    w4_word, w4_tr_main, w4_tr_name, w4_tr_derive, w4_tr_detail, w4_tr_add) VALUES(
                                    @fnum, @word, @fword, 
                                    @w1_word, @w1_tr_main, @w1_tr_name, @w1_tr_derive, @w1_tr_detail, @w1_tr_add, 
                                    @w2_word, @w2_tr_main, @w2_tr_name, @w2_tr_derive, @w2_tr_detail, @w2_tr_add, 
                                    @w3_word, @w3_tr_main, @w3_tr_name, @w3_tr_derive, @w3_tr_detail, @w3_tr_add, 
                                    @w4_word, @w4_tr_main, @w4_tr_name, @w4_tr_derive, @w4_tr_detail, @w4_tr_add
                                );", ps);
                    // Shows text such as "1/500 run"; cnt_cur starts at 1 and is incremented after
                    // it is formatted.
                    SplashScreen.Progress2(string.Format("{0}/{1} {2}", cnt_cur++, cnt_all, (string)word["word"]));
                }
            });
            // The caller commits the inserted rows; DownloadAbc does so after this returns.
            SplashScreen.Progress1("Сохранение новых данных", true);
        }
    }
}
